using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoSignatureSchemeObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest names the referenced signature scheme subtype.
        /// </summary>
        CryptoSignatureSchemeSubtypesEnum Dest
        {
          get;
          set;
        }

        /// <summary>
        /// Target carries a setter so the scheme can be reassigned through the typed interface.
        /// </summary>
        new ICryptoSignatureScheme Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // ICryptoSignatureSchemeObjectRef
    public partial interface ICryptoSignatureSchemeObjectRefCollection: IAutosarObjectCollection<ICryptoSignatureSchemeObjectRef>
    {
        /// <summary>
        /// Creates a new element of 'CryptoSignatureSchemeObjectRef' in this collection.
        /// </summary>
        ICryptoSignatureSchemeObjectRef AddNew();
    } // ICryptoSignatureSchemeObjectRefCollection
} // torneTec.DomainClasses.Autosar V4xx
