using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Extension of the SecureComProps by TLS specific configuration properties. This Meta-Type allows creation of so called TLS Cipher Suite Sets. The concept of TLS Cipher Suite Sets reduces redundant configuration efforts.</para>
    /// </summary>
    public interface ITlsSecureComProps : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, ISecureComProps, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the content of the KeyExchangeRefs subelement of the TLS_SECURE_COM_PROPS element.
        /// <para>Defines which key exchange methods may be used for establishing a session with this mapping. Can be omitted for SymmetricEncryption, SymmetricDecryption, RandomGeneration, SymmetricKeyWrap, SymmetricKeyUnwrap, AsymmetricEncryption, HashGeneration jobs.</para>
        /// </summary>
        ICryptoServicePrimitiveObjectRefCollection KeyExchangeRefs { get; }

        /// <summary>
        /// Gets the content of the TlsCipherSuites subelement of the TLS_SECURE_COM_PROPS element.
        /// <para>List of available TLS cipher suites. RFC 5246: cipher_suites is set of cryptographic options supported by the client, with the client's first preference first.</para>
        /// </summary>
        ITlsCryptoCipherSuiteCollection TlsCipherSuites { get; }
    }
}
