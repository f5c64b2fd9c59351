/*
 * Builds and caches the metadata for IIeee1722TpAcfBus_AcfPart, the interface that marks elements
 * allowed in the ACF bus part choice collection. The descriptor realizes itself, the bus part
 * interface and the identifiable chain, and it registers no properties. The static TypeDescriptor
 * getter builds the descriptor on first access and returns the cached instance after that.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;

	/// <summary>
	/// Static-only holder for the choice interface descriptor.
	/// </summary>
	public class IIeee1722TpAcfBus_AcfPartHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static  ITypeDescriptor TypeDescriptor 
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before the lists are filled, so the self-reference below returns this
					// instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722TpAcfBus_AcfPart));
					_typeDescriptor.XsdName = "IIeee1722TpAcfBus_AcfPart";
					_typeDescriptor.QualifiedName = "IIeee1722TpAcfBus_AcfPart";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     Ieee1722TpAcfCanPart     Ieee1722TpAcfLinPart";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists itself first, then the bus part interface, so code walking the
					// realized list sees both the choice interface and the part interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBus_AcfPartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusPartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
