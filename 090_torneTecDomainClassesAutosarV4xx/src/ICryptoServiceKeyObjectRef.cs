using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoServiceKeyObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest names the referenced service key subtype.
        /// </summary>
        CryptoServiceKeySubtypesEnum Dest
        {
          get;
          set;
        }

        /// <summary>
        /// Target carries a setter so the key can be reassigned through the typed interface.
        /// </summary>
        new ICryptoServiceKey Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // ICryptoServiceKeyObjectRef
} // torneTec.DomainClasses.Autosar V4xx
