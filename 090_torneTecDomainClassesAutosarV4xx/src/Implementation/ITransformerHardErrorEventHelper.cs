/*
 * Describes the ITransformerHardErrorEvent interface through a TypeDescriptor created on first
 * access and cached in a static field. The getter sets names and status, lists twelve realized
 * interface descriptors with the type itself first, and adds three instance-reference properties.
 * Two properties point at an operation and a required trigger. The third, a trigger reference, is
 * kept but marked removed. Each property is optional and single-valued.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   /// <summary>
   /// This event is raised when data are received which should trigger a Client/Server operation or an external Trigger but during transformation of the data a hard transformer error occurred.
   /// </summary>
   public class ITransformerHardErrorEventHelper
   {
      
      /// <summary>
      /// Cached descriptor; null until the first read of TypeDescriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read builds the descriptor; every later read returns the stored one.
            if ((_typeDescriptor == null))
            {
               // Assigned before the self-reference below, so the nested read of TypeDescriptor
               // returns this object instead of re-entering the block.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITransformerHardErrorEvent));
               _typeDescriptor.XsdName = "ITransformerHardErrorEvent";
               _typeDescriptor.QualifiedName = "TransformerHardErrorEvent";
               _typeDescriptor.Description = "This event is raised when data are received which should trigger a Client/Server operation or an external Trigger but during transformation of the data a hard transformer error occurred.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Returns the descriptor under construction, so the type lists itself as its first
               // realized interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformerHardErrorEventHelper.TypeDescriptor);
               // The remaining eleven realized interfaces are taken from other helpers'
               // TypeDescriptor properties.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor OperationIref = _typeDescriptor.PropertyDescriptors.AddNew();
               OperationIref.Name = "OperationIref";
               OperationIref.XsdName = "OPERATION-IREF";
               OperationIref.QualifiedName = "TransformerHardErrorEvent.operation";
               OperationIref.Description = "This represents the ClientServerOperation for which the transformer can raise this TransformerHardErrorEvent.";
               // OperationIref is an instance reference described by the
               // IPOperationInAtomicSwcInstanceRefHelper descriptor and is optional and
               // single-valued (0..1).
               OperationIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPOperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
               OperationIref.LowerMultiplicity = 0;
               OperationIref.UpperMultiplicity = 1;
               OperationIref.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor RequiredTriggerIref = _typeDescriptor.PropertyDescriptors.AddNew();
               RequiredTriggerIref.Name = "RequiredTriggerIref";
               RequiredTriggerIref.XsdName = "REQUIRED-TRIGGER-IREF";
               RequiredTriggerIref.QualifiedName = "TransformerHardErrorEvent.requiredTrigger";
               RequiredTriggerIref.Description = "This represents the Trigger for which the transformer can raise this TransformerHardErrorEvent.";
               // RequiredTriggerIref uses the R-trigger instance-reference descriptor.
               RequiredTriggerIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRTriggerInAtomicSwcInstanceRefHelper.TypeDescriptor);
               RequiredTriggerIref.LowerMultiplicity = 0;
               RequiredTriggerIref.UpperMultiplicity = 1;
               RequiredTriggerIref.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TriggerIref = _typeDescriptor.PropertyDescriptors.AddNew();
               TriggerIref.Name = "TriggerIref";
               TriggerIref.XsdName = "TRIGGER-IREF";
               TriggerIref.QualifiedName = "TransformerHardErrorEvent.trigger";
               TriggerIref.Description = "Trigger for which the transformer can trigger this TransformerHardErrorEvent [LifeCycleStatus = REMOVED!!!]";
               // TriggerIref uses a different descriptor, the P-trigger type instance reference,
               // and is marked removed.
               TriggerIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPTriggerInAtomicSwcTypeInstanceRefHelper.TypeDescriptor);
               TriggerIref.LowerMultiplicity = 0;
               TriggerIref.UpperMultiplicity = 1;
               // The property stays registered with the same 0..1 multiplicity; only its status is
               // "removed", matching the note in its description.
               TriggerIref.LifeCycleStatus = "removed";
            }
            // Returns the cached descriptor built on the first call.
            return _typeDescriptor;
         }
      }
   }
}
