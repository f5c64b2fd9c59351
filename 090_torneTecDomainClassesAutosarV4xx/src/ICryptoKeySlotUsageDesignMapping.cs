/*
 * Maps one crypto key slot usage design to an R-port prototype, each held through its own get-only
 * reference object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoKeySlotUsageDesignMapping : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Get-only, so retarget it by setting Target on the returned ref, not by replacing the
        /// ref.
        /// </summary>
        ICryptoKeySlotUsageDesignObjectRef CryptoKeySlotUsageDesignRef
        { get; }

        IRPortPrototypeObjectRef PortPrototypeRef
        { get; }

    } // ICryptoKeySlotUsageDesignMapping
} // torneTec.DomainClasses.Autosar V4xx
