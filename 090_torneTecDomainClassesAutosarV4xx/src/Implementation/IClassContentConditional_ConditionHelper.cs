/*
 * Lazily builds and caches the descriptor for the choice-collection interface of condition
 * elements. The descriptor has no properties of its own and realizes itself, the
 * abstract-condition descriptor and the AutosarObject descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClassContentConditional_ConditionHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IClassContentConditional_Condition));
                    _typeDescriptor.XsdName = "IClassContentConditional_Condition";
                    _typeDescriptor.QualifiedName = "IClassContentConditional_Condition";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AggregationCondition     InvertCondition     PrimitiveAttributeCondition     ReferenceCondition     TextualCondition";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Safe only because _typeDescriptor was assigned first; otherwise this read
                    // would re-enter the getter endlessly.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Builds the abstract-condition descriptor on demand if no earlier read has.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
