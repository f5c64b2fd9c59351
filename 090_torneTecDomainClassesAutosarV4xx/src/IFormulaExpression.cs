using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFormulaExpression of the AUTOSAR model.
    /// </summary>
    public interface IFormulaExpression : IAutosarObject
    {
    }
}
