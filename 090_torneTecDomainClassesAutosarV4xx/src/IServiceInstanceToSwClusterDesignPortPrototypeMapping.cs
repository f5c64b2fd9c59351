using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IServiceInstanceToSwClusterDesignPortPrototypeMapping of the AUTOSAR model.
    /// </summary>
    public interface IServiceInstanceToSwClusterDesignPortPrototypeMapping : GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
