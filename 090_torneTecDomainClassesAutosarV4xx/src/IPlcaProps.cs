/*
 * Settings for PLCA: local node id, maximum burst count and maximum burst timer, all held as
 * strings.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPlcaProps : IAutosarObject, IXmlFormat
    {
        string  PlcaLocalNodeId { get; set; }
        string  PlcaMaxBurstCount { get; set; }
        string  PlcaMaxBurstTimer { get; set; }
    }
}
