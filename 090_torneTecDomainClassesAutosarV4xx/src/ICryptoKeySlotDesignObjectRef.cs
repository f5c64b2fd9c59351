using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoKeySlotDesignObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest names the subtype the reference points at and is written with the reference.
        /// </summary>
        CryptoKeySlotDesignSubtypesEnum Dest
        {
          get;
          set;
        }

        /// <summary>
        /// Target is redeclared here so a typed slot design can be both read and assigned.
        /// </summary>
        new ICryptoKeySlotDesign Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // ICryptoKeySlotDesignObjectRef
} // torneTec.DomainClasses.Autosar V4xx
