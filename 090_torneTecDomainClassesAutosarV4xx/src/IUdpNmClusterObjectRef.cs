using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUdpNmClusterObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IUdpNmClusterObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
