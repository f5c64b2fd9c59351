using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to indicate that a software-component is interested in the results of the hardware test and will establish a PortPrototype to query the hardware test manager.
	/// </summary>
	public class IHardwareTestNeedsHelper
	{
		#region OMG Type: HardwareTestNeeds
		/// <summary>
		/// Gets the TypeDescriptor which describe this element.
		/// The TypeDescriptor can be used to get informations of this element the Attributes, ...
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// This type has no properties of its own. Its descriptor only lists the interfaces it
		/// realizes.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IHardwareTestNeeds));
					_typeDescriptor.XsdName = "IHardwareTestNeeds";
					_typeDescriptor.QualifiedName = "HardwareTestNeeds";
					_typeDescriptor.Description = @"This meta-class represents the ability to indicate that a software-component is interested in the results of the hardware test and will establish a PortPrototype to query the hardware test manager.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The first entry is this descriptor itself, which the getter returns from the
					// already-assigned field, with no recursion.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The realized interfaces go from most specific to the AutosarObject root.
					// Each helper is built on first access here if nobody has read it yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
