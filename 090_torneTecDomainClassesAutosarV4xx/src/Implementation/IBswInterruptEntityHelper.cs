/*
 * Lazily builds and caches the descriptor for IBswInterruptEntity, recording its XML and qualified
 * names, the module-entity, executable-entity, referrable and variation-point interfaces it
 * realizes, and two optional properties. The first read of TypeDescriptor creates the object,
 * stores it in the static field and fills it, and every later read returns the same instance.
 * Building it reads the TypeDescriptor of each listed helper, so those descriptors are created on
 * demand along the way.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IBswInterruptEntityHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswInterruptEntity));
               _typeDescriptor.XsdName = "IBswInterruptEntity";
               _typeDescriptor.QualifiedName = "BswInterruptEntity";
               _typeDescriptor.Description = "BSW module entity, which is designed to be triggered by an interrupt.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The field is already set, so this self-read returns the descriptor under
               // construction instead of recursing, which makes the type its own first realized
               // interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInterruptEntityHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;
               // Each AddNew starts a fresh property descriptor and the local variable is then
               // pointed at it, so the two properties are filled in strictly one after the other.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "InterruptCategory";
               propertyDescriptor.XsdName = "INTERRUPT-CATEGORY";
               propertyDescriptor.QualifiedName = "BswInterruptEntity.interruptCategory";
               propertyDescriptor.Description = "Category of the interrupt";
               // Neither InterruptCategory nor InterruptSource gets a TypeDescriptors entry here,
               // and both are optional with at most one value.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "InterruptSource";
               propertyDescriptor.XsdName = "INTERRUPT-SOURCE";
               propertyDescriptor.QualifiedName = "BswInterruptEntity.interruptSource";
               propertyDescriptor.Description = "Allows a textual documentation of the intended interrupt source.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
