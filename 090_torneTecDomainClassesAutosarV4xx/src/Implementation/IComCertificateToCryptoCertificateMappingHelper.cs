/*
 * Builds the descriptor for IComCertificateToCryptoCertificateMapping once and caches it. This
 * type pairs two optional references: one to a crypto certificate and one to a crypto service
 * certificate. The realized-interface list has thirteen entries: itself, then a mapping interface,
 * then two uploadable element interfaces, then the same nine ancestor entries used by the
 * collection descriptor. The first read builds every helper descriptor it names, including the two
 * object-ref helpers used as property types.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{    
    /// <summary>
    /// This meta-class maps the CryptoServiceCertificate defined in AdaptiveModuleInstantiation (see [ARTraceRefExt{TPS_MANI_01458}]) to the Crypto Certificate defined in the Crypto Stack.
    /// </summary>
    public class IComCertificateToCryptoCertificateMappingHelper
    {
        /// <summary>
        /// Null until the first read. After that it holds the one descriptor that every caller
        /// receives.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type descriptor for type IComCertificateToCryptoCertificateMapping.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the field is still null, so all the Add calls below
                // run at most once.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any helper is read, so a helper that reads this
                    // descriptor back during the build gets the partly built instance rather than
                    // recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IComCertificateToCryptoCertificateMapping));
                    _typeDescriptor.XsdName = "IComCertificateToCryptoCertificateMapping";
                    _typeDescriptor.QualifiedName = "ComCertificateToCryptoCertificateMapping";
                    _typeDescriptor.Description = "This meta-class maps the CryptoServiceCertificate defined in AdaptiveModuleInstantiation (see [ARTraceRefExt{TPS_MANI_01458}]) to the Crypto Certificate defined in the Crypto Stack.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor includes itself among its own realized interfaces before
                    // listing its ancestors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    // These three entries set this type apart. From GalroDorElementHelper onward,
                    // the list matches the one in ICollectionHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "CryptoCertificateRef";
                    propertyDescriptor1.XsdName = "CRYPTO-CERTIFICATE-REF";
                    propertyDescriptor1.QualifiedName = "ComCertificateToCryptoCertificateMapping.cryptoCertificate";
                    propertyDescriptor1.Description = "Reference to the CryptoCertifcate in the Crypto Stack.";
                    // The certificate reference is typed by an ObjectRef helper rather than by the
                    // target's own helper. This is the same approach as the collection's element
                    // references.
                    propertyDescriptor1.TypeDescriptors.Add(ICryptoCertificateObjectRefHelper.TypeDescriptor);
                    // Bounds of 0 and 1 leave this end of the mapping optional and single.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "CryptoServiceCertificateRef";
                    propertyDescriptor2.XsdName = "CRYPTO-SERVICE-CERTIFICATE-REF";
                    propertyDescriptor2.QualifiedName = "ComCertificateToCryptoCertificateMapping.cryptoServiceCertificate";
                    propertyDescriptor2.Description = "Reference to the CryptoServiceCertificate in eligible AdaptiveModuleInstantiation (see [ARTraceRefExt{TPS_MANI_01458}]).";
                    // The service certificate side mirrors the certificate side, with the same
                    // bounds. A mapping with neither reference still fits these bounds.
                    propertyDescriptor2.TypeDescriptors.Add(ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
