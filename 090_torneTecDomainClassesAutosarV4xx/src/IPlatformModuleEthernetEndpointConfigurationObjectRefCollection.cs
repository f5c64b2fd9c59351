/*
 * Collection of endpoint configuration references; the parameterless AddNew returns a new
 * reference of this typed kind.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPlatformModuleEthernetEndpointConfigurationObjectRefCollection : IAutosarObjectCollection<IPlatformModuleEthernetEndpointConfigurationObjectRef>
    {
        new IPlatformModuleEthernetEndpointConfigurationObjectRef AddNew();
    }
}
