/*
 * Lazily builds and caches the descriptor for IBswInternalTriggeringPointPolicy, which realizes
 * the BSW API options interface plus the shared AutosarObject and variation-point interfaces and
 * holds one optional reference to a triggering point. The first read of TypeDescriptor creates,
 * stores and fills the object, and every later read returns that same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IBswInternalTriggeringPointPolicyHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswInternalTriggeringPointPolicy));
               _typeDescriptor.XsdName = "IBswInternalTriggeringPointPolicy";
               _typeDescriptor.QualifiedName = "BswInternalTriggeringPointPolicy";
               _typeDescriptor.Description = "The internal triggering point for which the BSW Scheduler using this policy.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The field is already assigned, so this read returns the descriptor being built
               // instead of recursing, which puts the type first in its own realized-interface
               // list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalTriggeringPointPolicyHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswApiOptionsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "BswInternalTriggeringPointRef";
               propertyDescriptor.XsdName = "BSW-INTERNAL-TRIGGERING-POINT-REF";
               propertyDescriptor.QualifiedName = "BswInternalTriggeringPointPolicy.bswInternalTriggeringPoint";
               propertyDescriptor.Description = "The BswInternalTriggeringPoint for which the BSW Scheduler using this policy.";
               // The property's type is the reference descriptor, not the triggering-point
               // descriptor itself, so the policy holds a reference whose Dest leads to the
               // triggering point.
               propertyDescriptor.TypeDescriptors.Add(IBswInternalTriggeringPointObjectRefHelper.TypeDescriptor);
               // Multiplicity 0..1 lets a policy leave out the triggering-point reference.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
