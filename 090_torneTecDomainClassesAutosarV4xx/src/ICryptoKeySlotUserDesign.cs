/*
 * Describes a user of crypto key slots that owns its key slot usage designs as a child collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoKeySlotUserDesign : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Get-only; new usages are created through the collection's AddNew, which takes an
        /// optional shortName.
        /// </summary>
        ICryptoKeySlotUsageDesignCollection KeySlotUsages
        { get; }

    } // ICryptoKeySlotUserDesign
} // torneTec.DomainClasses.Autosar V4xx
