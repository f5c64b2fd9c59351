/*
 * Builds, once and on demand, the metadata record for the
 * IPhmAbstractRecoveryNotificationInterface type: its schema and qualified names, description,
 * interface flag, life-cycle status and the list of realized interface descriptors, each taken
 * from another helper. The static TypeDescriptor property is the only entry point. Its first read
 * fills the cached field, and every later read returns that same object. No property descriptors
 * are added, so the record lists no members of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Class containing helper method and properties for implementations of Interface IPhmAbstractRecoveryNotificationInterface.
   /// </summary>
   public class IPhmAbstractRecoveryNotificationInterfaceHelper 
   {

      /// <summary>
      /// Cached descriptor. It stays null until TypeDescriptor is first read and is then shared by
      /// all callers.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// ITypeDescriptor based metadata for interface 'IPhmAbstractRecoveryNotificationInterface'.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before anything is added. The self-reference at the head of
               // the realized list re-enters this getter, finds the field non-null and gets back
               // this partly built object, so it does not recurse without end.
               _typeDescriptor = new TypeDescriptor(typeof(IPhmAbstractRecoveryNotificationInterface));

               _typeDescriptor.XsdName = "IPhmAbstractRecoveryNotificationInterface";
               // The qualified name is the interface name without its leading I.
               _typeDescriptor.QualifiedName = "PhmAbstractRecoveryNotificationInterface";
               _typeDescriptor.Description = "This abstract meta-class provides the abstract ability to define a PortInterface for the Recovery Notification by Platform Health Management.";
               _typeDescriptor.IsInterface = true;               
               _typeDescriptor.LifeCycleStatus = "valid";

               // The descriptor lists itself first, then the descriptors supplied by the other
               // helpers.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               // The full namespace fixes which IAutosarObjectHelper is read, whatever else by
               // that name is in scope.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
         return _typeDescriptor;
         }
      }
   }
}
