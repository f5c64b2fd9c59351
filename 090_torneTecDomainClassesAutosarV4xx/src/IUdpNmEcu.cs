using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Udp NM specific ECU attributes.
    /// </summary>
    public interface IUdpNmEcu : IBusspecificNmEcu, IAutosarObject, INmEcu_BusSpecificNmEcu, INmEcu_BusDependentNmEcu
    {
    }
}
