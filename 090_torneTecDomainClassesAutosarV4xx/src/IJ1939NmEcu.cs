using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IJ1939NmEcu of the AUTOSAR model.
    /// </summary>
    public interface IJ1939NmEcu : IBusspecificNmEcu, INmEcu_BusDependentNmEcu, INmEcu_BusSpecificNmEcu, IAutosarObject, IAutosarObjectBase, IXmlFormat
    {
    }
}
