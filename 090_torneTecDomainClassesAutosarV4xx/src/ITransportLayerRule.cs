/*
 * Transport layer rule with checksum verification and min/max source and destination port bounds,
 * all typed as strings rather than numbers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransportLayerRule : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        string ChecksumVerification { get; set; }
        string MaxDestinationPortNumber { get; set; }
        string MaxSourcePortNumber { get; set; }
        string MinDestinationPortNumber { get; set; }
        string MinSourcePortNumber { get; set; }
    }
}
