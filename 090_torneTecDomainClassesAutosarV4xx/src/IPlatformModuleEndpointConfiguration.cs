using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPlatformModuleEndpointConfiguration of the AUTOSAR model.
    /// </summary>
    public interface IPlatformModuleEndpointConfiguration : IPlatformModuleEthernetEndpointConfiguration, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
