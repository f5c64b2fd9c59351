using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoServiceCertificateObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest names the referenced certificate subtype.
        /// </summary>
        CryptoServiceCertificateSubtypesEnum Dest
        {
          get;
          set;
        }

        /// <summary>
        /// Target carries a setter so the certificate can be reassigned through the typed
        /// interface.
        /// </summary>
        new ICryptoServiceCertificate Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // ICryptoServiceCertificateObjectRef
    public partial interface ICryptoServiceCertificateObjectRefCollection: IAutosarObjectCollection<ICryptoServiceCertificateObjectRef>
    {
        /// <summary>
        /// Creates a new element of 'CryptoServiceCertificateObjectRef' in this collection.
        /// </summary>
        ICryptoServiceCertificateObjectRef AddNew();
    } // ICryptoServiceCertificateObjectRefCollection
} // torneTec.DomainClasses.Autosar V4xx
