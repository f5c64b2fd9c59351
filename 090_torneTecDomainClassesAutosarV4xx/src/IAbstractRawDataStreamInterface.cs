using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class serves as an abstract base class for PortInterfaces related to raw data streams.
    /// </summary>
    public interface IAbstractRawDataStreamInterface : IPortInterface, IAtpType, GalroDorElement, IAtpBlueprint, IPackageableElement, IAtpBlueprintable, ICollectableElement, IHasVariationPoint, IAtpClassifier, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
