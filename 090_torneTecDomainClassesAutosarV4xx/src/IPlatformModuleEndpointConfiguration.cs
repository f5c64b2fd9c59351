using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class defines the abstract attributes for the configuration of a network for a specific CommunicationConnector.
    /// </summary>
    public interface IPlatformModuleEndpointConfiguration : IPlatformModuleEthernetEndpointConfiguration, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
