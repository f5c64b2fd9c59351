/*
 * Crypto key slot port interface with algorithm id, object type, capacity, slot type, shadow-copy
 * setting, and allowed modification and usage settings.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractCryptoKeySlotInterface : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, ICryptoInterface
    {
        /// <summary>
        /// AllocateShadowCopy, CryptoAlgId and SlotCapacity are strings, so this interface imposes
        /// no format on their contents.
        /// </summary>
        string AllocateShadowCopy { get; set; }

        string CryptoAlgId { get; set; }

        /// <summary>
        /// CryptoObjectType and SlotType are non-nullable enums, and each is followed by its own
        /// Has flag.
        /// </summary>
        CryptoObjectTypeEnum CryptoObjectType { get; set; }

        bool HasCryptoObjectType { get; set; }

        ICryptoKeySlotAllowedModification KeySlotAllowedModification { get; set; }

        /// <summary>
        /// KeySlotContentAllowedUsages is get-only, so callers work with the returned collection
        /// and cannot replace it through this interface.
        /// </summary>
        ICryptoKeySlotContentAllowedUsageCollection KeySlotContentAllowedUsages { get; }

        string SlotCapacity { get; set; }

        CryptoKeySlotTypeEnum SlotType { get; set; }

        bool HasSlotType { get; set; }

        ICryptoKeySlotAllowedModification CreateKeySlotAllowedModification();
    }
}
