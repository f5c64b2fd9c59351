/*
 * Builds the metadata descriptor for the IRecoveryNotification interface on the first read and
 * returns that same instance on every later read. The descriptor holds XSD and qualified names, a
 * description, the interface descriptors it realizes and one optional property. Other helpers
 * reach it through the static TypeDescriptor property; for example, the Dest property of the
 * recovery-notification reference uses it as its target type.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IRecoveryNotificationHelper
   {
      /// <summary>
      /// Holds the descriptor once it is built. It stays null until the first read of
      /// TypeDescriptor, and the null check below alone decides whether to build it.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before any list is filled. The self-reference a few steps
               // below then finds a non-null field and gets back this same, partly built instance
               // instead of recursing without end.
               _typeDescriptor = new TypeDescriptor(typeof(IRecoveryNotification));
               _typeDescriptor.XsdName = "IRecoveryNotification";
               _typeDescriptor.QualifiedName = "RecoveryNotification";
               _typeDescriptor.Description = "This meta-class represents a PHM action that can trigger a recovery operation inside a piece of StateManagement software.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The type lists itself first among its realized interfaces, then its base
               // descriptors. Reading each base helper builds that helper's descriptor if it has
               // not been built yet.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRecoveryNotificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // The timeout property gets no value type descriptor. It has only names, text, a
               // 0..1 multiplicity (absent or once) and a status.
               IPropertyDescriptor descriptor_RecoveryNotificationTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_RecoveryNotificationTimeout.Name = "RecoveryNotificationTimeout";
               descriptor_RecoveryNotificationTimeout.XsdName = "RECOVERY-NOTIFICATION-TIMEOUT";
               descriptor_RecoveryNotificationTimeout.QualifiedName = "RecoveryNotification.recoveryNotificationTimeout";
               descriptor_RecoveryNotificationTimeout.Description = "The maximum acceptable amount of time (in seconds), Platform Health Management waits for an acknowledgement by State Management after sending the notification.";
               descriptor_RecoveryNotificationTimeout.LowerMultiplicity = 0;
               descriptor_RecoveryNotificationTimeout.UpperMultiplicity = 1;
               descriptor_RecoveryNotificationTimeout.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
        }

      }
   }
}
