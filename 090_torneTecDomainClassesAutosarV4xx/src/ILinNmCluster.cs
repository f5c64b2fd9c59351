using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILinNmCluster of the AUTOSAR model.
    /// </summary>
    public interface ILinNmCluster : INmCluster, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, INmConfig_NmCluster
    {
    }
}
