/*
 * Builds and caches the descriptor for ISupervisedEntityCheckpointNeedsObjectRef, a reference
 * interface with a single Dest property. Dest points at a supervised entity checkpoint needs
 * object. The descriptor realizes itself, the object-reference interface, the generic reference
 * interface and the base object interface. ISupervisedEntityCheckpointNeedsRefConditionalHelper
 * uses this descriptor as the type of its reference property. Building that descriptor therefore
 * builds this one and, through Dest, the checkpoint needs descriptor too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines a typed Helper containing all meta-attributes of ISupervisedEntityCheckpointNeedsObjectRef 
   /// </summary>
   public class ISupervisedEntityCheckpointNeedsObjectRefHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Defines all meta-attributes of ISupervisedEntityCheckpointNeedsObjectRef
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (null == _typeDescriptor)
            {
               // Assigning the field before filling it lets the self-reference below return this
               // instance rather than recurse.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISupervisedEntityCheckpointNeedsObjectRef));
               _typeDescriptor.XsdName = "ISupervisedEntityCheckpointNeedsObjectRef";
               _typeDescriptor.QualifiedName = "SupervisedEntityCheckpointNeedsRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SupervisedEntityCheckpointNeeds";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityCheckpointNeedsObjectRefHelper.TypeDescriptor);
               // The object-reference interface comes from the Foundation helpers; the generic
               // reference interface comes from this namespace.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               {
                  // Dest sets no QualifiedName, unlike the other properties in these helpers, so
                  // that value stays at whatever the descriptor starts with.
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "Dest";
                  descriptor.XsdName = "DEST";
                  descriptor.Description = "Attribute DEST.";
                  // The target type is the checkpoint needs helper's descriptor; reading it here
                  // builds that descriptor if it does not exist yet.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityCheckpointNeedsHelper.TypeDescriptor);
                  // With lower and upper limits both 1, Dest is required and single-valued:
                  // exactly one destination per reference.
                  descriptor.LowerMultiplicity = 1;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
