using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Udp attributes that are valid for each of the referenced (coupled) UdpNm clusters.
    /// </summary>
    public interface IUdpNmClusterCoupling : INmClusterCoupling, IAutosarObject, IHasVariationPoint, INmConfig_NmClusterCoupling
    {
    }
}
