/*
 * Builds and caches the metadata descriptor for IReferenceCondition, a condition type that
 * realizes the attribute-condition, multiplicity-restriction and abstract-condition interfaces.
 * The first read of TypeDescriptor fills in names, realized interfaces and one mandatory reference
 * property, and later reads return the cached instance.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// The ReferenceCondition evaluates to true, if the referenced reference is accepted by all rules of this condition.
   /// </summary>
   public class IReferenceConditionHelper
   {
      /// <summary>
      /// Null until the first read, then holds the descriptor that all callers share.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The descriptor is set before the self-add below, so that nested read returns this
               // instance instead of recursing again.
               _typeDescriptor = new TypeDescriptor(typeof(IReferenceCondition));
               _typeDescriptor.XsdName = "IReferenceCondition";
               _typeDescriptor.QualifiedName = "ReferenceCondition";
               _typeDescriptor.Description = "The ReferenceCondition evaluates to true, if the referenced reference is accepted by all rules of this condition.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Realized interfaces run from the type itself up through its condition bases to
               // IAutosarObject. Each base helper read here builds its own descriptor on first
               // use.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceConditionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeConditionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor descriptor_ReferenceRef = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_ReferenceRef.Name = "ReferenceRef";
               descriptor_ReferenceRef.XsdName = "REFERENCE-REF";
               descriptor_ReferenceRef.QualifiedName = "ReferenceCondition.reference";
               descriptor_ReferenceRef.Description = "The reference that has to be accepted by the restrictions of this ReferenceCondition";
               // The ReferenceRef value type comes from IReferenceTailoringObjectRefHelper and is
               // built on first access. The 1..1 below means exactly one reference is required.
               descriptor_ReferenceRef.TypeDescriptors.Add(IReferenceTailoringObjectRefHelper.TypeDescriptor);
               descriptor_ReferenceRef.LowerMultiplicity = 1;
               descriptor_ReferenceRef.UpperMultiplicity = 1;
               descriptor_ReferenceRef.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
        }

      }
   }
}
