using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoProviderObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest names the referenced provider subtype.
        /// </summary>
        CryptoProviderSubtypesEnum Dest
        {
          get;
          set;
        }

        /// <summary>
        /// Target carries a setter so the provider can be reassigned through the typed interface.
        /// </summary>
        new ICryptoProvider Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // ICryptoProviderObjectRef
} // torneTec.DomainClasses.Autosar V4xx
