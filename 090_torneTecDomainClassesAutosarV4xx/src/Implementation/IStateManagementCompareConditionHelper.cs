/*
 * Lazily builds the descriptor for the compare condition interface, an atomic condition linked to
 * the compare formula part descriptor. It realizes itself, the formula part descriptor and the
 * base object descriptor. It declares two optional single-valued draft properties: the comparison
 * type and the value compared against. The value property lists twelve value-specification
 * descriptors as allowed types, each fetched from its own helper, so the first read here also
 * triggers construction of all of them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #pragma warning disable 1591
   ///<summary>
   ///StateManagementCompareConditions are atomic conditions. They are based 
   ///on the idea of a comparison at runtime of some variable data with something 
   ///constant. The type of the comparison (==, !=, &lt;, &lt;=, ...) is specified 
   ///in StateManagementCompareCondition.compareType.
   ///</summary>
	public class IStateManagementCompareConditionHelper
	{
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         { 
            if (_typeDescriptor == null)
            {
               // Assigned before the getter reads itself below, so that read returns this instance
               // instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IStateManagementCompareCondition));
               _typeDescriptor.XsdName = "IStateManagementCompareCondition";
               _typeDescriptor.QualifiedName = "StateManagementCompareCondition";
               _typeDescriptor.Description = "StateManagementCompareConditions are atomic conditions. They are based on the idea of a comparison at runtime of some variable data with something constant. The type of the comparison (==, !=, &lt;, &lt;=, ...) is specified in StateManagementCompareCondition.compareType.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = TypeLifeCycleStatus.draft.ToString();
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Links this condition to the formula part descriptor, which is built lazily if not
               // cached yet.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareFormulaPartHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // CompareType gets no entry in TypeDescriptors, so apart from its names only its
               // multiplicity and status describe it.
               IPropertyDescriptor propertyCompareType = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyCompareType.Name = "CompareType";
               propertyCompareType.XsdName = "COMPARE-TYPE";
               propertyCompareType.QualifiedName = "StateManagementCompareCondition.compareType";
               propertyCompareType.Description = "This attributes represents the concrete type of the comparison. [LifeCycleStatus = DRAFT!!!]";
               // Bounds 0..1: the comparison type may be omitted and never repeats.
               propertyCompareType.LowerMultiplicity = 0;
               propertyCompareType.UpperMultiplicity = 1;
               propertyCompareType.LifeCycleStatus = PropertyLifeCycleStatus.draft.ToString();
               IPropertyDescriptor propertyCompareValue = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyCompareValue.Name = "CompareValue";
               propertyCompareValue.XsdName = "COMPARE-VALUE";
               propertyCompareValue.QualifiedName = "StateManagementCompareCondition.compareValue";
               propertyCompareValue.Description = "This aggregation represents the reference value against which the value obtained from request shall be compared to. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = DRAFT!!!]";
               // The twelve Add calls that follow list every value-specification kind the compare
               // value may hold, each taken from its own helper's cached descriptor.
               propertyCompareValue.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
               propertyCompareValue.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
               // Twelve types are allowed, but the upper bound of 1 permits only one compare
               // value, of one of those types.
               propertyCompareValue.LowerMultiplicity = 0;
               propertyCompareValue.UpperMultiplicity = 1;
               propertyCompareValue.LifeCycleStatus = PropertyLifeCycleStatus.draft.ToString();
            }
            return _typeDescriptor;
         }
      }
   }
   #pragma warning restore 1591
}
