using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INmEcu_BusSpecificNmEcu of the AUTOSAR model.
    /// </summary>
    public interface INmEcu_BusSpecificNmEcu : IAutosarObject
    {
    }
}
