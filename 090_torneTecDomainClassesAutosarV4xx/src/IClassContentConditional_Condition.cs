using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: AggregationCondition InvertCondition PrimitiveAttributeCondition ReferenceCondition TextualCondition
    /// </summary>
    public interface IClassContentConditional_Condition : IAutosarObject
    {
    }
}
