using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// CYREVIK FIBEX elements specifying Communication and Topology.
    /// </summary>
    public interface IFibexElement : IAutosarObject
    {
    }
}
