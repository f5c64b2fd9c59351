/*
 * Describes a service certificate: algorithm family, format, maximum length, server name
 * identification and a link to the next higher certificate in a chain.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoServiceCertificate : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        CryptoCertificateAlgorithmFamilyEnum AlgorithmFamily
        {
          get;
          set;
        }

        /// <summary>
        /// An enum value cannot be null, so this flag is the declared place to say whether
        /// AlgorithmFamily holds a set value.
        /// </summary>
        bool HasAlgorithmFamily
        {
          get;
          set;
        }

        CryptoCertificateFormatEnum Format
        {
          get;
          set;
        }

        /// <summary>
        /// Plays the same role for Format that HasAlgorithmFamily plays for AlgorithmFamily.
        /// </summary>
        bool HasFormat
        {
          get;
          set;
        }

        string MaximumLength
        {
          get;
          set;
        }

        /// <summary>
        /// Get-only; set Target on the returned ref to another ICryptoServiceCertificate.
        /// </summary>
        ICryptoServiceCertificateObjectRef NextHigherCertificateRef
        { get; }

        string ServerNameIdentification
        {
          get;
          set;
        }

    } // ICryptoServiceCertificate
} // torneTec.DomainClasses.Autosar V4xx
