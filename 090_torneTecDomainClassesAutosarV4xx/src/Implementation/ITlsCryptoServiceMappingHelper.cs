/*
 * Lazily builds and caches the descriptor for the TLS crypto service mapping type, which
 * aggregates a list of cipher suites. Besides the referrable interfaces, it realizes the general
 * crypto service mapping interface and the variation point interface. Its four properties are a
 * shared key exchange reference list, the aggregated cipher suites and two optional flags. The
 * first read can pull in the cipher suite descriptor, and through it the props descriptor.
 */
#pragma warning disable CS1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class has the ability to represent a crypto service mapping for the socket-based configuration of Transport Layer Security (TLS).
    /// </summary>
    public class ITlsCryptoServiceMappingHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor; after that every read returns this
        /// instance.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;
        
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before it is filled so that the self-entry on the
                    // realized-interface list returns this instance instead of starting a
                    // recursive build.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ITlsCryptoServiceMapping));
                    _typeDescriptor.XsdName = "ITlsCryptoServiceMapping";
                    _typeDescriptor.QualifiedName = "TlsCryptoServiceMapping";
                    _typeDescriptor.Description = "This meta-class has the ability to represent a crypto service mapping for the socket-based configuration of Transport Layer Security (TLS).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsCryptoServiceMappingHelper.TypeDescriptor);
                    // Compared with the cipher suite descriptor's list, this one adds the general
                    // crypto service mapping interface here and the variation point interface at
                    // the end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This is the shared KeyExchangeRefs. The cipher suite descriptor has a
                    // property with the same Name and XSD name, and only the QualifiedName prefix
                    // tells the two apart.
                    propertyDescriptor.Name = "KeyExchangeRefs";
                    propertyDescriptor.XsdName = "KEY-EXCHANGE-REFS";
                    propertyDescriptor.QualifiedName = "TlsCryptoServiceMapping.keyExchange";
                    propertyDescriptor.Description = "This reference identifies the shared(i.e. applicable for each of the aggregated cipher suites) crypto service primitive for the execution of key exchange during the handshake phase.";
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "TlsCipherSuites";
                    propertyDescriptor2.XsdName = "TLS-CIPHER-SUITES";
                    propertyDescriptor2.QualifiedName = "TlsCryptoServiceMapping.tlsCipherSuite";
                    propertyDescriptor2.Description = "This aggregation represents the collection of supported cipher suites.";
                    // Cipher suites are aggregated through their own descriptor, not through a
                    // reference descriptor. The list may be empty or hold any number of suites,
                    // since its bounds are 0 and int.MaxValue.
                    propertyDescriptor2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoCipherSuiteHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This flag and UseSecurityExtensionRecordSizeLimit below carry no type
                    // descriptor and are optional single values.
                    propertyDescriptor3.Name = "UseClientAuthenticationRequest";
                    propertyDescriptor3.XsdName = "USE-CLIENT-AUTHENTICATION-REQUEST";
                    propertyDescriptor3.QualifiedName = "TlsCryptoServiceMapping.useClientAuthenticationRequest";
                    propertyDescriptor3.Description = "Defines if client authentication shall be applied for this TLS connection.";
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "UseSecurityExtensionRecordSizeLimit";
                    propertyDescriptor4.XsdName = "USE-SECURITY-EXTENSION-RECORD-SIZE-LIMIT";
                    propertyDescriptor4.QualifiedName = "TlsCryptoServiceMapping.useSecurityExtensionRecordSizeLimit";
                    propertyDescriptor4.Description = "Defines if the security extension for max_fragment_length shall be supported as defined in IETF RFC 8449, chapter 4.1.";
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    propertyDescriptor4.LifeCycleStatus = "valid";
                }
                // Returns the cached instance, whether this call built it or an earlier one did.
                return _typeDescriptor;
            }
        }
    }
}
