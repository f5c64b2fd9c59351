using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUdpNmEcu of the AUTOSAR model.
    /// </summary>
    public interface IUdpNmEcu : IBusspecificNmEcu, IAutosarObject, INmEcu_BusSpecificNmEcu, INmEcu_BusDependentNmEcu
    {
    }
}
