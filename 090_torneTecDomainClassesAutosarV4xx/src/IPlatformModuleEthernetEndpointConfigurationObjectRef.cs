/*
 * Typed reference to an endpoint configuration, with Dest for the subtype and a Target typed as
 * IPlatformModuleEndpointConfiguration.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPlatformModuleEthernetEndpointConfigurationObjectRef : IAutosarObjectRef
    {
        PlatformModuleEthernetEndpointConfigurationSubtypesEnum Dest { get; set; }
        new IPlatformModuleEndpointConfiguration Target { get; set; }
    }
}
