using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INmEcu_BusDependentNmEcu of the AUTOSAR model.
    /// </summary>
    public interface INmEcu_BusDependentNmEcu : IAutosarObject
    {
    }
}
