using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class acts as a base class for entities that execute code on different levels, e.g. container, process, thread, fiber.
    /// </summary>
    public interface IAbstractExecutionContext : IProcess, IUploadableDeploymentElement, IUploadablePackageElement, IAtpClassifier, GalroDorElement, IPackageableElement, ICollectableElement, IHasVariationPoint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
