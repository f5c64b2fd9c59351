/*
 * Declares a crypto key slot design and a collection of them looked up by shortName. Settings are
 * plain strings. Owner and user links are get-only collections of usage-design references.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoKeySlotDesign : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        string CryptoAlgorithmId
        {
          get;
          set;
        }

        string CryptoObjectType
        {
          get;
          set;
        }

        /// <summary>
        /// Get-only, so add links with the collection's AddNew() and set each new ref's Target
        /// rather than swapping the collection.
        /// </summary>
        ICryptoKeySlotUsageDesignObjectRefCollection OwnerRefs
        { get; }

        string Shared
        {
          get;
          set;
        }

        /// <summary>
        /// Typed as string, so no numeric range is checked here and callers must parse it
        /// themselves.
        /// </summary>
        string SlotCapacity
        {
          get;
          set;
        }

        ICryptoKeySlotUsageDesignObjectRefCollection UserRefs
        { get; }

    } // ICryptoKeySlotDesign

    // Collection interface. 
    public partial interface ICryptoKeySlotDesignCollection : IAutosarObjectCollection<ICryptoKeySlotDesign>
    {
        /// <summary>
        /// Redeclared with new to return the specific element type and to add a setter.
        /// </summary>
        new ICryptoKeySlotDesign this[string shortName]
        { get; set; }

        /// <summary>
        /// Creates a new element of 'CryptoKeySlotDesign' in this collection.
        /// </summary>
        ICryptoKeySlotDesign AddNew(string shortName = null);

    } // ICryptoKeySlotDesignCollection

} // torneTec.DomainClasses.Autosar V4xx
