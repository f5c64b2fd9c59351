using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>(Corresponds to a CRYPTO-KEY-MATERIAL in terms of using a list of pre shared keys.) Currently it is important that all TLS_CRYPTO_CIPHER_SUITEs have assigned the same PSK. During TLS handshake it is negotiated/matched the given PSK index with the right TLS_CRYPTO_CIPHER_SUITE. In case the PSK "not in list" or "not fulfill all rules" is negotiated, the TLS handshake simply aborts all together.</para>
    /// </summary>
    public interface ITlsPskIdentity : IAutosarObject
    {
        /// <summary>
        /// Gets the content of the PreSharedKeyRef subelement of the TLS_PSK_IDENTITY element.
        /// </summary>
        ICryptoServiceKeyObjectRef PreSharedKeyRef { get; }

        /// <summary>
        /// Gets or sets the content of the PskIdentity XML element, using a string value.
        /// </summary>
        string PskIdentity
        {
            // The identity string that is negotiated in the handshake. If it is not found in the
            // list, the handshake aborts.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the content of the PskIdentityHint XML element, using a string value.
        /// </summary>
        string PskIdentityHint
        {
            // The hint is kept apart from PskIdentity. Both are plain strings with no validation
            // here.
            get;
            set;
        }
    }
}
