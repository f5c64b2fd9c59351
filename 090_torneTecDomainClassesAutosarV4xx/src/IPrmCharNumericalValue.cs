using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPrmCharNumericalValue of the AUTOSAR model.
    /// </summary>
    public interface IPrmCharNumericalValue : IAutosarObject
    {
    }
}
