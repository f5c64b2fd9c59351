using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoKeySlotObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest names the referenced key slot subtype; it should agree with the Target that is set.
        /// </summary>
        CryptoKeySlotSubtypesEnum Dest
        {
          get;
          set;
        }

        /// <summary>
        /// The setter is added here so the reference can be repointed through the typed interface.
        /// </summary>
        new ICryptoKeySlot Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // ICryptoKeySlotObjectRef
    public partial interface ICryptoKeySlotObjectRefCollection: IAutosarObjectCollection<ICryptoKeySlotObjectRef>
    {
        /// <summary>
        /// Creates a new element of 'CryptoKeySlotObjectRef' in this collection.
        /// </summary>
        ICryptoKeySlotObjectRef AddNew();
    } // ICryptoKeySlotObjectRefCollection

} // torneTec.DomainClasses.Autosar V4xx
