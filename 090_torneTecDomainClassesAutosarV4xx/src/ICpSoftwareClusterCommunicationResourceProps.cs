using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Communication properties for cross cluster communication.
    /// </summary>
    public interface ICpSoftwareClusterCommunicationResourceProps : IAutosarObject
    {
    }
}
