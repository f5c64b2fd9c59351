/*
 * Builds, on first read, the metadata descriptor for the IBswInternalBehaviorObjectRef interface
 * and caches it in a static field, so every later read returns that same object. Filling it reads
 * the TypeDescriptor of several other helper classes, and each of those builds its own descriptor
 * lazily in the same way.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IBswInternalBehaviorObjectRefHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before anything else, and this is what keeps the
               // self-reference below from recursing endlessly.
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswInternalBehaviorObjectRef));
               _typeDescriptor.XsdName = "IBswInternalBehaviorObjectRef";
               _typeDescriptor.QualifiedName = "BswInternalBehaviorRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BswInternalBehavior";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The getter is re-entered here, finds the field already set and returns the
               // half-built descriptor, so the type lists itself first among its realized
               // interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalBehaviorObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "Dest";
               propertyDescriptor.XsdName = "DEST";
               propertyDescriptor.Description = "Attribute DEST.";
               propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswInternalBehaviorHelper.TypeDescriptor);
               // Multiplicity 1..1 makes Dest required and single-valued.
               propertyDescriptor.LowerMultiplicity = 1;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
