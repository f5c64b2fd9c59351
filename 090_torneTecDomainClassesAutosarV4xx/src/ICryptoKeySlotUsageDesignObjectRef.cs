using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoKeySlotUsageDesignObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest records which usage design subtype the reference names when it is serialized.
        /// </summary>
        CryptoKeySlotUsageDesignSubtypesEnum Dest
        {
          get;
          set;
        }

        /// <summary>
        /// Target is redeclared with a setter, so the reference can be retargeted through the typed
        /// interface.
        /// </summary>
        new ICryptoKeySlotUsageDesign Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // ICryptoKeySlotUsageDesignObjectRef
    public partial interface ICryptoKeySlotUsageDesignObjectRefCollection: IAutosarObjectCollection<ICryptoKeySlotUsageDesignObjectRef>
    {
        /// <summary>
        /// Creates a new element of 'CryptoKeySlotUsageDesignObjectRef' in this collection.
        /// </summary>
        ICryptoKeySlotUsageDesignObjectRef AddNew();
    } // ICryptoKeySlotUsageDesignObjectRefCollection

} // torneTec.DomainClasses.Autosar V4xx
