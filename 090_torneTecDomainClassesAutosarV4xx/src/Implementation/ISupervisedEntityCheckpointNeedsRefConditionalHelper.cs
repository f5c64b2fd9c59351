/*
 * Builds and caches the descriptor for ISupervisedEntityCheckpointNeedsRefConditional, which pairs
 * one checkpoint needs reference with a variation point. Its single property is typed by the
 * object-reference helper, is required exactly once, and is flagged as an identity contributor.
 * ISupervisedEntityNeedsHelper uses this descriptor as the element type of its Checkpointss list.
 * Building this descriptor therefore happens when that list is set up, if not earlier.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines a typed Helper containing all meta-attributes of ISupervisedEntityCheckpointNeedsRefConditional 
   /// </summary>
   public class ISupervisedEntityCheckpointNeedsRefConditionalHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Defines all meta-attributes of ISupervisedEntityCheckpointNeedsRefConditional
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (null == _typeDescriptor)
            {
               // Storing the descriptor before filling it makes the self-reference below return
               // this instance.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISupervisedEntityCheckpointNeedsRefConditional));
               _typeDescriptor.XsdName = "ISupervisedEntityCheckpointNeedsRefConditional";
               _typeDescriptor.QualifiedName = "SupervisedEntityCheckpointNeedsRefConditional";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityCheckpointNeedsRefConditionalHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // The realized variation-point interface matches the variationPoint.shortLabel part
               // of the split key on the owning Checkpointss list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               {
                  // This block adds the only property descriptor for this type.
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "SupervisedEntityCheckpointNeedsRef";
                  descriptor.XsdName = "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF";
                  // This QualifiedName is the bare target name with no "Class.role" prefix. The
                  // owner's split key refers to this role as supervisedEntityCheckpointNeeds.
                  descriptor.QualifiedName = "SupervisedEntityCheckpointNeeds";
                  // The property holds an object reference, not the checkpoint needs object
                  // itself.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityCheckpointNeedsObjectRefHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 1;
                  descriptor.UpperMultiplicity = 1;
                  // The reference is flagged IsIdentityContributor, and it is also the first part
                  // of the owner's split key, next to the variation point short label.
                  descriptor.IsIdentityContributor = true;
                  descriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
