using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractExecutionContext of the AUTOSAR model.
    /// </summary>
    public interface IAbstractExecutionContext : IProcess, IUploadableDeploymentElement, IUploadablePackageElement, IAtpClassifier, GalroDorElement, IPackageableElement, ICollectableElement, IHasVariationPoint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
