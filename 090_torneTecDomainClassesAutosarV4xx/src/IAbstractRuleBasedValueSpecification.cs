using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents an abstract base class for all rule-based value specifications.
    /// </summary>
    public interface IAbstractRuleBasedValueSpecification : IValueSpecification, IAutosarObject, IHasVariationPoint
    {
    }
}
