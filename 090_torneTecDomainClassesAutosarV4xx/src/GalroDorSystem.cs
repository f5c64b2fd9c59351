/*
 * Exposes a system description: documentation chapters, client-id and interpolation-mapping set
 * references, communication elements, mappings, root compositions, software clusters and version
 * strings. Every collection property is get-only, so callers change its contents rather than
 * replacing it, while the scalar values have setters.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface GalroDorSystem : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IAtpClassifier, IAtpFeature, IAtpStructureElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        IChapterCollection SystemDocumentations { get; }

        IClientIdDefinitionSetObjectRefCollection ClientIdDefinitionSetRefs { get; }

        /// <summary>
        /// The byte order has a separate settable Has flag, and nothing in this interface keeps the
        /// two in step, so a caller setting one should set the other as well.
        /// </summary>
        ByteOrderEnum ContainerIPduHeaderByteOrder { get; set; }

         bool HasContainerIPduHeaderByteOrder { get; set; }

        string EcuExtractVersion { get; set; }

        IFibexElementRefConditionalCollection FibexElements { get; }

        IInterpolationRoutineMappingSetObjectRefCollection InterpolationRoutineMappingSetRefs { get; }

        IJ1939SharedAddressClusterCollection J1939SharedAddressClusters { get; }

        ISystemMappingCollection Mappings { get; }

        /// <summary>
        /// Vector length and offset are typed as strings, so no numeric type or range is enforced
        /// here and callers parse them.
        /// </summary>
        string PncVectorLength { get; set; }

        string PncVectorOffset { get; set; }

        IRootSwCompositionPrototypeCollection RootSoftwareCompositions { get; }

        ICpSoftwareClusterRefConditionalCollection SwClusters { get; }

        string SystemVersion { get; set; }
    }
}
