/*
 * Lazily builds and caches the descriptor for IBswInternalTriggeringPointRefConditional, which
 * realizes only the AutosarObject and variation-point interfaces and carries a single required
 * triggering-point reference. The first read of TypeDescriptor creates, stores and fills the
 * object, and later reads return it unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IBswInternalTriggeringPointRefConditionalHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswInternalTriggeringPointRefConditional));
               _typeDescriptor.XsdName = "IBswInternalTriggeringPointRefConditional";
               _typeDescriptor.QualifiedName = "BswInternalTriggeringPointRefConditional";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The field is set above, so this read returns the descriptor in progress rather
               // than recursing.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalTriggeringPointRefConditionalHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "BswInternalTriggeringPointRef";
               propertyDescriptor.XsdName = "BSW-INTERNAL-TRIGGERING-POINT-REF";
               propertyDescriptor.QualifiedName = "BswInternalTriggeringPoint";
               // This uses the same reference descriptor as the policy and trigger-occurred event
               // types.
               propertyDescriptor.TypeDescriptors.Add(IBswInternalTriggeringPointObjectRefHelper.TypeDescriptor);
               // Multiplicity 1..1 makes the reference required, unlike the optional one on the
               // policy type.
               propertyDescriptor.LowerMultiplicity = 1;
               propertyDescriptor.UpperMultiplicity = 1;
               // Among the properties in these helpers, only this one is flagged as an identity
               // contributor.
               propertyDescriptor.IsIdentityContributor = true;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
