using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>TLS specific extension of the CryptoServiceMapping. Defines additional key exchange algorithms.</para>
    /// </summary>
    public interface ITlsCryptoServiceMapping : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICryptoServiceMapping, IHasVariationPoint, ISystemMapping_CryptoServiceMapping
    {
        /// <summary>
        /// Gets the content of the KeyExchangeRefs subelement of the TLS_CRYPTO_SERVICE_MAPPING element.
        /// <para>Defines which key exchange methods may be used for establishing a session with this mapping. Can be omitted for SymmetricEncryption, SymmetricDecryption, RandomGeneration, SymmetricKeyWrap, SymmetricKeyUnwrap, AsymmetricEncryption, HashGeneration jobs.</para>
        /// </summary>
        ICryptoServicePrimitiveObjectRefCollection KeyExchangeRefs { get; }

        /// <summary>
        /// Gets the content of the TlsCipherSuites subelement of the TLS_CRYPTO_SERVICE_MAPPING element.
        /// <para>List of available TLS cipher suites. RFC 5246: cipher_suites is set of cryptographic options supported by the client, with the client's first preference first.</para>
        /// </summary>
        ITlsCryptoCipherSuiteCollection TlsCipherSuites { get; }

        /// <summary>
        /// Gets or sets the content of the UseClientAuthenticationRequest XML element, using a string value.
        /// <para>Defines if the client authentication is requested.</para>
        /// </summary>
        string UseClientAuthenticationRequest
        {
            // A boolean flag held as a string. The interface does not check the text.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the content of the UseSecurityExtensionRecordSizeLimit XML element, using a string value.
        /// <para>Allows negotiating Record Size Limit.</para>
        /// </summary>
        string UseSecurityExtensionRecordSizeLimit
        {
            // A string flag. When it is enabled, Record Size Limit can be negotiated in the
            // handshake.
            get;
            set;
        }
    }
}
