using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Lin specific NmCluster attributes.
    /// </summary>
    public interface ILinNmCluster : INmCluster, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, INmConfig_NmCluster
    {
    }
}
