using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractNumericalVariationPoint of the AUTOSAR model.
    /// </summary>
    public interface IAbstractNumericalVariationPoint : IAttributeValueVariationPoint, IFormulaExpression, IAutosarObject
    {
    }
}
