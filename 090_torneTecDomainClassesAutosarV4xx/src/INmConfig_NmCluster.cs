using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INmConfig_NmCluster of the AUTOSAR model.
    /// </summary>
    public interface INmConfig_NmCluster : IAutosarObject, IAutosarReferrableObject
    {
    }
}
