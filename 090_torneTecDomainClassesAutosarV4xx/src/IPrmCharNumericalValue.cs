using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This metaclass represents a numercial parameter characteristics.
    /// </summary>
    public interface IPrmCharNumericalValue : IAutosarObject
    {
    }
}
