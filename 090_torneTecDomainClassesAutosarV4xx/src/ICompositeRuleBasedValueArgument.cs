using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICompositeRuleBasedValueArgument of the AUTOSAR model.
    /// </summary>
    public interface ICompositeRuleBasedValueArgument : IValueSpecification, IAutosarObject, IHasVariationPoint
    {
    }
}
