/*
 * Declares the CAN cluster element, which mixes in the referrable, packageable, variation-point
 * and communication-cluster interfaces and adds one read-only collection of conditional cluster
 * variants.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanClusters Interface
    /// </summary>
    public partial interface ICanCluster : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, ICommunicationCluster, IAbstractCanCluster, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the CanClusterVariants collection object which is associated
        /// </summary>
        ICanClusterConditionalCollection CanClusterVariants
        {
            // There is no setter, so callers change the variants through the returned collection,
            // for example with its AddNew, and cannot swap in a different collection.
            get;
        }
    }
}
