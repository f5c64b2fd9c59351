/*
 * Builds and caches the descriptor for ISupervisionCheckpoint on first request. It lists six
 * realized interfaces starting with itself and adds three optional single-valued properties: a
 * checkpoint id, an instance reference to a health management checkpoint, and a process reference.
 * The first read may build the instance-reference and process-reference helpers' descriptors.
 * ISupervisionCheckpointObjectRefHelper uses this descriptor as the target of its Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines a typed Helper containing all meta-attributes of ISupervisionCheckpoint 
   /// </summary>
   public class ISupervisionCheckpointHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Defines all meta-attributes of ISupervisionCheckpoint
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (null == _typeDescriptor)
            {
               // The field is assigned first so the self-reference among the realized interfaces
               // returns this instance instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISupervisionCheckpoint));
               _typeDescriptor.XsdName = "ISupervisionCheckpoint";
               _typeDescriptor.QualifiedName = "SupervisionCheckpoint";
               _typeDescriptor.Description = "This element contains an instance reference to a RPortPrototype representing a checkpoint for Platform Health Management.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Six realized interfaces are recorded: itself, identifiable, multilanguage
               // referrable, referrable, referrable object and base object.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisionCheckpointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // CheckpointId adds no TypeDescriptors entry, so its numeric type is stated only
                  // in the description. It is optional (0..1) even though the description ties
                  // reporting to it.
                  descriptor.Name = "CheckpointId";
                  descriptor.XsdName = "CHECKPOINT-ID";
                  descriptor.QualifiedName = "SupervisionCheckpoint.checkpointId";
                  descriptor.Description = @"Defines the numeric value which is used to identify the reporting of this SupervisionCheckpoint to the Phm.";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // This property is typed by an instance-reference helper, while ProcessRef below
                  // uses an object-reference helper.
                  descriptor.Name = "PhmCheckpointIref";
                  descriptor.XsdName = "PHM-CHECKPOINT-IREF";
                  descriptor.QualifiedName = "SupervisionCheckpoint.phmCheckpoint";
                  descriptor.Description = @"Instance reference to the PhmCheckpoint defined in the context of a PortInterface.";
                  // Reading IPhmCheckpointInExecutableInstanceRefHelper here builds its descriptor
                  // if no caller has done so yet.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPhmCheckpointInExecutableInstanceRefHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "ProcessRef";
                  descriptor.XsdName = "PROCESS-REF";
                  descriptor.QualifiedName = "SupervisionCheckpoint.process";
                  descriptor.Description = @"Reference to the Process this checkoint shall be monitored.";
                  // ProcessRef goes through IProcessObjectRefHelper and, like the other two
                  // properties, has limits 0..1, so a checkpoint may name no process.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessObjectRefHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
