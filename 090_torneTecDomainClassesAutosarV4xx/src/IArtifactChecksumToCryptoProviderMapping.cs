/*
 * Packageable mapping that links a list of artifact checksum references to one crypto provider
 * reference. Both reference properties are get-only, so callers edit the returned objects rather
 * than replacing them.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArtifactChecksumToCryptoProviderMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element
    {
        IArtifactChecksumObjectRefCollection ArtifactChecksumRefs { get; }

        ICryptoProviderObjectRef CryptoProviderRef { get; }
    }
}
