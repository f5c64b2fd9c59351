/*
 * Supplies the lazily built descriptor for the IIeee1722TpAcfCan bus interface. After the new
 * object is cached, it is named and described, and then linked to eight realized interfaces, among
 * them itself and the generic IIeee1722TpAcfBus descriptor. Its only property is the optional
 * MessageType. Because the field is set first, any descriptor chain that leads back to this getter
 * during the build receives this partly filled object rather than a second one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIeee1722TpAcfCanHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722TpAcfCan));
					_typeDescriptor.XsdName = @"IIeee1722TpAcfCan";
					_typeDescriptor.QualifiedName = @"IEEE1722TpAcfCan";
					_typeDescriptor.Description = @"ACF IEEE1722Tp bus used for CAN transport.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfCanHelper.TypeDescriptor);
					// Reading IIeee1722TpAcfBusHelper.TypeDescriptor may start that helper's own
					// lazy build before this list continues.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					// MessageType is optional (0..1), and no type descriptor is attached to it.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"MessageType";
					pd.XsdName = @"MESSAGE-TYPE";
					pd.QualifiedName = @"IEEE1722TpAcfCan.messageType";
					pd.Description = @"Definition of the ACF CAN stream message type.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
