using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICpSoftwareClusterCommunicationResource_CommunicationResourceProps of the AUTOSAR model.
    /// </summary>
    public interface ICpSoftwareClusterCommunicationResource_CommunicationResourceProps : IAutosarObject
    {
    }
}
