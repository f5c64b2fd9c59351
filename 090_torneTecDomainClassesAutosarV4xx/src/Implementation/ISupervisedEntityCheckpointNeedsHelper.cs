/*
 * Builds and caches the descriptor for ISupervisedEntityCheckpointNeeds on first request. It
 * records names and description and lists seven realized interface descriptors: itself, service
 * needs, identifiable, multilanguage referrable, referrable, referrable object and base object. No
 * property descriptors are added. The first read may build each of those other helpers'
 * descriptors. ISupervisedEntityCheckpointNeedsObjectRefHelper uses this descriptor as the target
 * type of its Dest property, so reading that helper builds this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines a typed Helper containing all meta-attributes of ISupervisedEntityCheckpointNeeds 
   /// </summary>
   public class ISupervisedEntityCheckpointNeedsHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Defines all meta-attributes of ISupervisedEntityCheckpointNeeds
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (null == _typeDescriptor)
            {
               // The field is set before the lists are filled, so the self-reference on the
               // realized-interface list resolves to this instance instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISupervisedEntityCheckpointNeeds));
               _typeDescriptor.XsdName = "ISupervisedEntityCheckpointNeeds";
               _typeDescriptor.QualifiedName = "SupervisedEntityCheckpointNeeds";
               _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Watchdog Manager to support a Checkpoint for a Supervised Entity.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The first realized entry is this descriptor itself, read back through its own
               // getter.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityCheckpointNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               // The order of entries follows the order of these Add calls.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
