/*
 * Maps a crypto key slot user design to a process design through two get-only reference objects.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoKeySlotUserDesignMapping : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Retarget it by setting Target, and Dest if needed, on the returned ref; the ref object
        /// itself is fixed.
        /// </summary>
        ICryptoKeySlotUserDesignObjectRef CryptoKeySlotUserDesignRef
        { get; }

        IProcessDesignObjectRef ProcessDesignRef
        { get; }

    } // ICryptoKeySlotUserDesignMapping
} // torneTec.DomainClasses.Autosar V4xx
