/*
 * Builds and caches the descriptor for ISupervisionCheckpointObjectRef, a reference interface with
 * one required Dest property that targets a supervision checkpoint. It realizes itself, the
 * object-reference interface, the generic reference interface and the base object interface, the
 * same set as the checkpoint needs object reference helper. Reading it also builds the supervision
 * checkpoint descriptor through Dest.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines a typed Helper containing all meta-attributes of ISupervisionCheckpointObjectRef 
   /// </summary>
   public class ISupervisionCheckpointObjectRefHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Defines all meta-attributes of ISupervisionCheckpointObjectRef
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (null == _typeDescriptor)
            {
               // Storing the new descriptor before filling it lets the self-reference below
               // resolve to this instance.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISupervisionCheckpointObjectRef));
               _typeDescriptor.XsdName = "ISupervisionCheckpointObjectRef";
               _typeDescriptor.QualifiedName = "SupervisionCheckpointRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SupervisionCheckpoint";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisionCheckpointObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               {
                  // Dest is the only property. As in the other object reference helper, it sets no
                  // QualifiedName.
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "Dest";
                  descriptor.XsdName = "DEST";
                  descriptor.Description = "Attribute DEST.";
                  // The target is ISupervisionCheckpointHelper's descriptor. Getting it here
                  // builds that descriptor, together with the helpers it reads, if it is not
                  // cached yet.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisionCheckpointHelper.TypeDescriptor);
                  // Lower and upper limits of 1 make Dest required and single, so each reference
                  // has exactly one destination.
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
