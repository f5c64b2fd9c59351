/*
 * Instantiates a crypto module that owns three child collections: certificates,
 * certificate-to-key-slot mappings and providers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoModuleInstantiation : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation, IMachine_ModuleInstantiation
    {
        ICryptoCertificateToCryptoKeySlotMappingCollection CertificateToKeySlotMappings
        { get; }

        ICryptoCertificateCollection CryptoCertificates
        { get; }

        /// <summary>
        /// Get-only; providers are added by AddNew on the collection, which also indexes them by
        /// shortName with a setter.
        /// </summary>
        ICryptoProviderCollection CryptoProviders
        { get; }

    } // ICryptoModuleInstantiation
} // torneTec.DomainClasses.Autosar V4xx
