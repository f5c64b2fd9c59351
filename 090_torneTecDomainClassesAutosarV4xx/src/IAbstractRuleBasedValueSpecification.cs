using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractRuleBasedValueSpecification of the AUTOSAR model.
    /// </summary>
    public interface IAbstractRuleBasedValueSpecification : IValueSpecification, IAutosarObject, IHasVariationPoint
    {
    }
}
