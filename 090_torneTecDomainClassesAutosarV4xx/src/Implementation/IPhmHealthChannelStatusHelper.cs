/*
 * Lazily builds the shared type descriptor for IPhmHealthChannelStatus. It holds names, a
 * description, a "valid" life-cycle status, the realized interface chain and two optional property
 * descriptors, StatusId and TriggersRecoveryNotification. The first read of TypeDescriptor does
 * the work and caches the result in the static field, and later reads return that object. Each
 * property is created with PropertyDescriptors.AddNew and then filled in through the reused
 * property variable.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>This is the public helper class of the Autosar IPhmHealthChannelStatus interface.
    /// <para>
    /// <para>
    ///	<para>Description:</para>
    ///	<para>The PhmHealthChannelStatus specifies one possible 
    /// status of the health channel.<para>
    /// </para>
    /// </summary>
	public class IPhmHealthChannelStatusHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the self-reference below so that the nested getter call sees a
					// non-null field and returns this instance rather than building another.
					_typeDescriptor = new TypeDescriptor(typeof(IPhmHealthChannelStatus));
					_typeDescriptor.XsdName = "IPhmHealthChannelStatus";
					_typeDescriptor.QualifiedName = "PhmHealthChannelStatus";
					_typeDescriptor.Description = "The PhmHealthChannelStatus specifies one possible status of the health channel.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists itself among the realized interfaces, followed by the feature,
					// identifiable and referrable descriptors down to IAutosarObject.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// One local is reused for both properties. Each block of assignments must come
					// after its own AddNew, or the settings would land on the previous property.
					IPropertyDescriptor property;
					//statusId
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "StatusId";
					property.XsdName = "STATUS-ID";
					property.QualifiedName = "PhmHealthChannelStatus.statusId";
					property.Description = "Defines the numeric value which is used to indicate the indication of this status the Phm.";
					// Multiplicity 0..1 means the status id may be absent or given once.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					//triggersRecoveryNotification
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "TriggersRecoveryNotification";
					property.XsdName = "TRIGGERS-RECOVERY-NOTIFICATION";
					property.QualifiedName = "PhmHealthChannelStatus.triggersRecoveryNotification";
					// How a true or false value is read is stated only in this text. No type
					// descriptor is added for this property, nor for StatusId.
					property.Description = "Defines whether this PhmHealthChannelStatus shall cause the Phm to trigger the Health Channel recovery notification. * true: Indicates unhealthy state. Phm to trigger the Health Channel recovery notification when the Health channel status changes to this state. * false: Indicates healthy state. Phm not to trigger the Health Channel recovery notification when the Health channel status changes to this state.";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
