using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcContainerElementDef of the AUTOSAR model.
    /// </summary>
    public interface IApmcContainerElementDef
    {
    }
}
