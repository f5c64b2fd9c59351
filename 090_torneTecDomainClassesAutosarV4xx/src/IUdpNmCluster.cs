using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUdpNmCluster of the AUTOSAR model.
    /// </summary>
    public interface IUdpNmCluster : INmCluster, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, INmConfig_NmCluster
    {
    }
}
