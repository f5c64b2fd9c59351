using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICommunicationClusterContent_PhysicalChannel of the AUTOSAR model.
    /// </summary>
    public interface ICommunicationClusterContent_PhysicalChannel : IAutosarObject, IAutosarReferrableObject
    {
    }
}
