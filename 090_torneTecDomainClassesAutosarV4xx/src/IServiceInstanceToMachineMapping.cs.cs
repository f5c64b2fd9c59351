#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This element allows the integrator to instantiate ProvidedServiceInstances and ConsumedServiceInstance from ServiceInstanceCollectionSet or FIBEX iCluster in relation to intended machines and Executables (processes).  Moreover, it contains additional information such as e.g. SecureCommunicationLinkProps.  Tags: atp.recommendedPackage=ServiceInstanceToMachineMappings
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceManifest_00234</remarks>
    public interface IServiceInstanceToMachineMapping :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        GalroDorElement,
        IUploadablePackageElement,
        IUploadableDesignElement
    {
        ICommunicationConnectorObjectRef CommunicationConnectorRef
        {
            // Read-only reference to the connector the instances communicate through.
            get;
        }

        ISecOcSecureComPropsObjectRefCollection SecOcComPropsForMulticastRefs
        {
            // Unlike the single TCP and UDP references, multicast security props form a
            // collection, so several can apply at once.
            get;
        }

        ISecureComPropsObjectRef SecureComPropsForTcpRef
        {
            // Security props used for TCP traffic. They are kept apart from the UDP setting below.
            get;
        }

        ISecureComPropsObjectRef SecureComPropsForUdpRef
        {
            // Security props used for UDP traffic.
            get;
        }

        IAdaptivePlatformServiceInstanceObjectRefCollection ServiceInstanceRefs
        {
            // A collection, so one mapping can place several service instances on the same
            // machine.
            get;
        }
    }
}
