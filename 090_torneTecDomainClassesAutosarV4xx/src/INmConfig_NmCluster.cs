using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: CanNmCluster FlexrayNmCluster J1939NmCluster LinNmCluster UdpNmCluster
    /// </summary>
    public interface INmConfig_NmCluster : IAutosarObject, IAutosarReferrableObject
    {
    }
}
