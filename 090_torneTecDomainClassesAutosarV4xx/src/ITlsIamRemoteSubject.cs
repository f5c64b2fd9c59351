using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Extends the IAMRemoteSubject by properties specific to TLS. This allows representing additional properties like X509 certificate subjects or pre-shared keys on another machine.</para>
    /// </summary>
    public interface ITlsIamRemoteSubject : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IAbstractIamRemoteSubject, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the content of the AcceptedCryptoCipherSuiteWithPskRefs subelement of the TLS_IAM_REMOTE_SUBJECT element.
        /// <para>Defines Accepted Crypto Cipher Suite With Pre-Shared Key.</para>
        /// </summary>
        ITlsCryptoCipherSuiteObjectRefCollection AcceptedCryptoCipherSuiteWithPskRefs { get; }

        /// <summary>
        /// Gets the content of the AcceptedRemoteCertificateRefs subelement of the TLS_IAM_REMOTE_SUBJECT element.
        /// </summary>
        ICryptoServiceCertificateObjectRefCollection AcceptedRemoteCertificateRefs { get; }

        /// <summary>
        /// Gets or sets the content of the CertCommonName XML element, using a string value.
        /// <para>The CertCommonName is equal to the X509 certificate subject field name </para>
        /// </summary>
        string CertCommonName
        {
            // Compared with the subject field of the X509 certificate that the remote peer
            // presents.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the content of the DerivedCertificateAccepted XML element, using a string value.
        /// <para>When this flag is accepted then a remote peer X509 derived certificates are accepted for the given accepted certificate. Default value: false</para>
        /// </summary>
        string DerivedCertificateAccepted
        {
            // Stored as a string, and the documented default is false. When it is true,
            // certificates derived from an accepted certificate are also accepted.
            get;
            set;
        }

        /// <summary>
        /// Gets the content of the IamRelevantTlsSecureComPropsRefs subelement of the TLS_IAM_REMOTE_SUBJECT element.
        /// <para>Only TlsSecureComProps which are available in the given remote subject environment are relevant (valid).</para>
        /// </summary>
        ITlsSecureComPropsObjectRefCollection IamRelevantTlsSecureComPropsRefs { get; }
    }
}
