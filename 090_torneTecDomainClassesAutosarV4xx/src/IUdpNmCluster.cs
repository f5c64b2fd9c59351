using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Udp specific NmCluster attributes
    /// </summary>
    public interface IUdpNmCluster : INmCluster, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, INmConfig_NmCluster
    {
    }
}
