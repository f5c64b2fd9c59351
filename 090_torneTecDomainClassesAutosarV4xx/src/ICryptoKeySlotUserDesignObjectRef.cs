using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoKeySlotUserDesignObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest names the referenced user design subtype.
        /// </summary>
        CryptoKeySlotUserDesignSubtypesEnum Dest
        {
          get;
          set;
        }

        /// <summary>
        /// The setter lets a caller assign the user design this reference points at.
        /// </summary>
        new ICryptoKeySlotUserDesign Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // ICryptoKeySlotUserDesignObjectRef
} // torneTec.DomainClasses.Autosar V4xx
