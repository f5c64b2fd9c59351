/*
 * Top-level DDS configuration element that owns two collections: domains and QoS profiles.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration specific to the Data Distribution Service (DDS).
    /// </summary>
    public interface IDdsCpConfig : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Get-only, so entries are added or replaced through the collection, never by swapping the
        /// collection itself.
        /// </summary>
        IDdsCpDomainCollection DdsDomains { get; }
        IDdsCpQosProfileCollection DdsQosProfiles { get; }
    }
}
