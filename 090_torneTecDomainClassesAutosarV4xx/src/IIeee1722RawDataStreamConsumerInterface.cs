using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the necessary capabilities for IEEE1722 raw data streaming on the consumer side, i.e. the streaming of data that do not undergo any serialization.
    /// </summary>
    public interface IIeee1722RawDataStreamConsumerInterface : IAbstractRawDataStreamInterface, IPortInterface, IAtpType, GalroDorElement, IAtpBlueprint, IPackageableElement, IAtpBlueprintable, ICollectableElement, IHasVariationPoint, IAtpClassifier, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
