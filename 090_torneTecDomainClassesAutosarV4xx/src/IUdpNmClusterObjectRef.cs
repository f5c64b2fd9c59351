using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for object reference. Valid target types are: UdpNmCluster
    /// </summary>
    public interface IUdpNmClusterObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
