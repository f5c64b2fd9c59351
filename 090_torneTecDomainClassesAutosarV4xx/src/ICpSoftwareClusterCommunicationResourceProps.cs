using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICpSoftwareClusterCommunicationResourceProps of the AUTOSAR model.
    /// </summary>
    public interface ICpSoftwareClusterCommunicationResourceProps : IAutosarObject
    {
    }
}
