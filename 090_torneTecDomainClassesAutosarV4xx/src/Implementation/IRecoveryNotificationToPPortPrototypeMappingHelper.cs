/*
 * Builds and caches the metadata descriptor for IRecoveryNotificationToPPortPrototypeMapping,
 * which links a recovery notification, a process and a port prototype instance reference. On the
 * first read of TypeDescriptor the descriptor is created, stored in the static field and linked to
 * itself and its base interface descriptors. It then gets three optional properties, each taking
 * its value type from another helper's descriptor. That first read can therefore also build the
 * descriptors in IProcessObjectRefHelper, IPPortPrototypeInExecutableInstanceRefHelper and
 * IRecoveryNotificationObjectRefHelper, and later reads return the stored instance.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to associate a RecoveryNotification to a PPortPrototype while also being able to identify the respective Process in which the actual recovery executes.
   /// </summary>
   public class IRecoveryNotificationToPPortPrototypeMappingHelper
   {
      /// <summary>
      /// Null until the first read of TypeDescriptor. After that it holds the one descriptor that
      /// every caller shares.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set before the self-referencing Add below, because that Add reads
               // this same property. If the field were still null, the read would start building
               // again and recurse without end.
               _typeDescriptor = new TypeDescriptor(typeof(IRecoveryNotificationToPPortPrototypeMapping));
               _typeDescriptor.XsdName = "IRecoveryNotificationToPPortPrototypeMapping";
               _typeDescriptor.QualifiedName = "RecoveryNotificationToPPortPrototypeMapping";
               _typeDescriptor.Description = "This meta-class represents the ability to associate a RecoveryNotification to a PPortPrototype while also being able to identify the respective Process in which the actual recovery executes.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Its own descriptor comes first, then the bases, in the same sequence used by the
               // IRecoveryNotification descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRecoveryNotificationToPPortPrototypeMappingHelper.TypeDescriptor);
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
               // Each property descriptor is appended with AddNew and filled in place. The three
               // properties end up in the collection in the order ProcessRef, RecoveryActionIref,
               // RecoveryNotificationRef.
               IPropertyDescriptor descriptor_ProcessRef = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_ProcessRef.Name = "ProcessRef";
               descriptor_ProcessRef.XsdName = "PROCESS-REF";
               descriptor_ProcessRef.QualifiedName = "RecoveryNotificationToPPortPrototypeMapping.process";
               descriptor_ProcessRef.Description = "Reference to the process which represents the State Management instance that the recovery notification shall be applied to.";
               descriptor_ProcessRef.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
               // 0..1 means the process reference may be left out or given once.
               descriptor_ProcessRef.LowerMultiplicity = 0;
               descriptor_ProcessRef.UpperMultiplicity = 1;
               descriptor_ProcessRef.LifeCycleStatus = "valid";
               IPropertyDescriptor descriptor_RecoveryActionIref = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_RecoveryActionIref.Name = "RecoveryActionIref";
               descriptor_RecoveryActionIref.XsdName = "RECOVERY-ACTION-IREF";
               descriptor_RecoveryActionIref.QualifiedName = "RecoveryNotificationToPPortPrototypeMapping.recoveryAction";
               descriptor_RecoveryActionIref.Description = "This reference identifies the PortPrototype to be addressed as part of a PHM recovery.";
               // The value type is the descriptor from
               // IPPortPrototypeInExecutableInstanceRefHelper, which is built on this read if it
               // does not exist yet.
               descriptor_RecoveryActionIref.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
               descriptor_RecoveryActionIref.LowerMultiplicity = 0;
               descriptor_RecoveryActionIref.UpperMultiplicity = 1;
               descriptor_RecoveryActionIref.LifeCycleStatus = "valid";
               IPropertyDescriptor descriptor_RecoveryNotificationRef = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_RecoveryNotificationRef.Name = "RecoveryNotificationRef";
               descriptor_RecoveryNotificationRef.XsdName = "RECOVERY-NOTIFICATION-REF";
               descriptor_RecoveryNotificationRef.QualifiedName = "RecoveryNotificationToPPortPrototypeMapping.recoveryNotification";
               descriptor_RecoveryNotificationRef.Description = "This reference identifies the applicable RecoveryNotification to be mapped.";
               // Reading IRecoveryNotificationObjectRefHelper.TypeDescriptor here in turn reads
               // IRecoveryNotificationHelper.TypeDescriptor through its Dest property. One first
               // read of this mapping descriptor can therefore build three descriptors in a chain.
               descriptor_RecoveryNotificationRef.TypeDescriptors.Add(IRecoveryNotificationObjectRefHelper.TypeDescriptor);
               descriptor_RecoveryNotificationRef.LowerMultiplicity = 0;
               descriptor_RecoveryNotificationRef.UpperMultiplicity = 1;
               descriptor_RecoveryNotificationRef.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
        }

      }
   }
}
