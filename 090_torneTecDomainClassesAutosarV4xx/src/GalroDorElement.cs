using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// An element that can be defined stand-alone, i.e. without being part of another element (except for packages of course).
    /// </summary>
    public interface GalroDorElement : IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
