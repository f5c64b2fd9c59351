using System;
using System.Linq;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Supported Cipher suites according to RFC TLS 1.2/1.3.</para>
    /// </summary>
    public interface ITlsCryptoCipherSuite : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Gets the content of the AuthenticationRef subelement of the TLS_CRYPTO_CIPHER_SUITE element.
        /// <para>This signature scheme is the authentication method during the handshake between peers.</para>
        /// </summary>
        ICryptoServicePrimitiveObjectRef AuthenticationRef { get; }

        /// <summary>
        /// Gets the content of the CertificateRef subelement of the TLS_CRYPTO_CIPHER_SUITE element.
        /// </summary>
        ICryptoServiceCertificateObjectRef CertificateRef { get; }

        /// <summary>
        /// Gets or sets the content of the CipherSuiteId XML element, using a string value.
        /// <para>The cipher-suite-id defined by the TLS RFC ( TLS 1.2: https://www.rfc-editor.org/rfc/rfc5246.html#appendix-A.5 and TLS 1.3: https://www.rfc-editor.org/rfc/rfc8446.html#appendix-B.4 ).</para>
        /// </summary>
        string CipherSuiteId
        {
            // A string that holds the identifier from the TLS cipher suite registry. The interface
            // applies no format check to it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the content of the CipherSuiteShortLabel XML element, using a string value.
        /// <para>The cipherSuiteShortLabel is read out from the cipherSuite table in rfc8446 and rfc5246.</para>
        /// </summary>
        string CipherSuiteShortLabel
        {
            // The label is read from the cipher suite tables in rfc8446 and rfc5246. Keep it in
            // step with CipherSuiteId, because nothing here links the two.
            get;
            set;
        }

        /// <summary>
        /// Gets the content of the EllipticCurveRefs subelement of the TLS_CRYPTO_CIPHER_SUITE element.
        /// <para>Elliptic Curve identifiers: the ordered list is used for key share selection in the context of prime fields ( TLS 1.3) negotiation and for point format negotiation in the context of prime fields ( prime field and ECC negotiation; TLS 1.2). In case of prime fields this property applies to negotiated groups (see Section 4 of rfc7919).</para>
        /// </summary>
        ICryptoEllipticCurvePropsObjectRefCollection EllipticCurveRefs { get; }

        /// <summary>
        /// Gets the content of the EncryptionRef subelement of the TLS_CRYPTO_CIPHER_SUITE element.
        /// <para>This primitive is the encryption scheme.</para>
        /// </summary>
        ICryptoServicePrimitiveObjectRef EncryptionRef { get; }

        /// <summary>
        /// Gets the content of the KeyExchangeAuthenticationRefs subelement of the TLS_CRYPTO_CIPHER_SUITE element.
        /// <para>This is the signature scheme which supports the Key Exchange.</para>
        /// </summary>
        ICryptoServicePrimitiveObjectRefCollection KeyExchangeAuthenticationRefs { get; }

        /// <summary>
        /// Gets the content of the KeyExchangeRefs subelement of the TLS_CRYPTO_CIPHER_SUITE element.
        /// </summary>
        ICryptoServicePrimitiveObjectRefCollection KeyExchangeRefs { get; }

        /// <summary>
        /// Gets the content of the PreSharedKeyRef subelement of the TLS_CRYPTO_CIPHER_SUITE element.
        /// <para>Basic reference, which defines if pre shared keys are used. Only valid in combination with pskIdentity.</para>
        /// </summary>
        ICryptoServiceKeyObjectRef PreSharedKeyRef { get; }

        /// <summary>
        /// Gets or sets the content of the Priority XML element, using a string value.
        /// <para>The Priority defines the order in which the cipher suites are offered/selected by CLIENTHELLO/SERVERHELLO (as far as the TLS versions configured allow).</para>
        /// </summary>
        string Priority
        {
            // The value is held as a string, not a number, so ordering between suites depends on
            // how consumers parse it. It affects the order of suites offered in CLIENTHELLO or
            // selected in SERVERHELLO.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the content of the Props XML element.
        /// <para>This aggregation relationship allows to define cipher suite specific properties.</para>
        /// </summary>
        ITlsCryptoCipherSuiteProps Props
        {
            // CreateProps replaces this value with a new element. TlsCryptoCipherSuiteOptions is
            // the only concrete kind listed.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the content of the PskIdentity XML element.
        /// </summary>
        ITlsPskIdentity PskIdentity
        {
            // Only meaningful together with PreSharedKeyRef, according to that property's doc.
            // CreatePskIdentity replaces any existing value.
            get;
            set;
        }

        /// <summary>
        /// Gets the content of the RemoteCertificateRef subelement of the TLS_CRYPTO_CIPHER_SUITE element.
        /// </summary>
        ICryptoServiceCertificateObjectRef RemoteCertificateRef { get; }

        /// <summary>
        /// Gets the content of the SignatureSchemeRefs subelement of the TLS_CRYPTO_CIPHER_SUITE element.
        /// <para>(SIGNATURE_SCHEME) In TLS 1.2 defines the authentication performed via a digital signature; multiple occurrences: an ordered list maps to the order in which the schemes are ranked in SIGNATURE_ALGORITHMS in the TLS 1.2 handshake.</para>
        /// </summary>
        ICryptoSignatureSchemeObjectRefCollection SignatureSchemeRefs { get; }

        /// <summary>
        /// Gets or sets the content of the Version XML element, using enumeration values.
        /// </summary>
        TlsVersionEnum Version
        {
            // Read this only when HasVersion is true. Otherwise the Version element is treated as
            // absent.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the content of the Version XML element, using a boolean value.
        /// </summary>
        bool HasVersion
        {
            // Presence flag for the Version element. Setting it to false is how the element is
            // left out of the XML.
            get;
            set;
        }

        /// <summary>
        /// Creates a new instance of one of the elements that can be stored in the Props XML element. This is one of:
        /// <ul><li>TlsCryptoCipherSuiteOptions</li></ul> Sets it to the Props property.
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>Instance of the created element.</returns>
        ITlsCryptoCipherSuiteProps CreateProps(string shortName = null);

        /// <summary>
        /// Creates a new element of type TlsPskIdentity and assigns it to the PskIdentity property, replacing the old value (if any).
        /// </summary>
        /// <returns>The new element.</returns>
        ITlsPskIdentity CreatePskIdentity();
    }
}
