/*
 * Builds and caches the descriptor for the IIeee1722TpAcfConnection_AcfTransportedBus choice
 * interface, whose description lists the CAN and LIN bus types as its allowed elements. The
 * descriptor sets only names, a description, a status and eight realized interfaces, including the
 * generic bus descriptor. It defines no property descriptors of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIeee1722TpAcfConnection_AcfTransportedBusHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722TpAcfConnection_AcfTransportedBus));
					_typeDescriptor.XsdName = @"IIeee1722TpAcfConnection_AcfTransportedBus";
					// Here the qualified name is the same as the XSD name, whereas the other
					// descriptors use a separate IEEE1722Tp or Ieee1722Tp name.
					_typeDescriptor.QualifiedName = @"IIeee1722TpAcfConnection_AcfTransportedBus";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     Ieee1722TpAcfCan     Ieee1722TpAcfLin";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// The unqualified TypeDescriptor is this class's own static property, so this
					// self-reference returns the object just stored in the field.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
