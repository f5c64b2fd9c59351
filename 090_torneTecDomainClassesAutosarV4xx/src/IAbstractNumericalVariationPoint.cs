using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is an abstract NumericalValueVariationPoint. It is introduced to support the case that additional attributes are required for particular purposes.
    /// </summary>
    public interface IAbstractNumericalVariationPoint : IAttributeValueVariationPoint, IFormulaExpression, IAutosarObject
    {
    }
}
