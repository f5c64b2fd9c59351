/*
 * Builds on first read, and then caches, the metadata descriptor for IHealthChannel, which
 * IHealthChannelExternalStatusHelper lists among its realized interfaces. It realizes itself plus
 * the identifiable, multilanguage-referrable, referrable and AUTOSAR-object descriptors, in that
 * order. It defines one list property that holds recovery-notification references.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element defines the source of a health channel.
	/// </summary>
	public class IHealthChannelHelper
	{
		#region OMG Type: HealthChannel
		/// <summary>
		/// Gets the TypeDescriptor which describe this element.
		/// The TypeDescriptor can be used to get informations of this element the Attributes, ...
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IHealthChannel));
					_typeDescriptor.XsdName = "IHealthChannel";
					_typeDescriptor.QualifiedName = "HealthChannel";
					_typeDescriptor.Description = "This element defines the source of a health channel.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor propdescr_RecoveryNotificationRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_RecoveryNotificationRefs.Name = "RecoveryNotificationRefs";
					propdescr_RecoveryNotificationRefs.XsdName = "RECOVERY-NOTIFICATION-REFS";
					propdescr_RecoveryNotificationRefs.QualifiedName = "HealthChannel.recoveryNotification";
					propdescr_RecoveryNotificationRefs.Description = @"Defines the RecoveryNotification for this HealthChannel.";
					// The value type comes from IRecoveryNotificationObjectRefHelper, whose
					// descriptor is built on demand during this call if it does not exist yet.
					propdescr_RecoveryNotificationRefs.TypeDescriptors.Add(IRecoveryNotificationObjectRefHelper.TypeDescriptor);
					propdescr_RecoveryNotificationRefs.LowerMultiplicity = 0;
					// With a lower bound of 0 and an upper bound of int.MaxValue, the property is
					// an optional list that may hold any number of references, including none.
					propdescr_RecoveryNotificationRefs.UpperMultiplicity = int.MaxValue;
					propdescr_RecoveryNotificationRefs.LifeCycleStatus = "valid";

				}
				// Returns the cached descriptor on every call after the first build.
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
