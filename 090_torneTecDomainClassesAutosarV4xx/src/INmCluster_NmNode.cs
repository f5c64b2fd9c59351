using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INmCluster_NmNode of the AUTOSAR model.
    /// </summary>
    public interface INmCluster_NmNode : IAutosarObject, IAutosarReferrableObject
    {
    }
}
