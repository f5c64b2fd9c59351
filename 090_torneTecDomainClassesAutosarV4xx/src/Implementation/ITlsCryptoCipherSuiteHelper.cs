/*
 * Builds a metadata descriptor for the TLS cipher suite interface on the first read and caches it
 * in a static field for every later read. The getter creates the descriptor and sets its names,
 * description and lifecycle status. It then lists the interfaces the type realizes and appends one
 * property descriptor for each model attribute, with multiplicity bounds. Reference and aggregated
 * properties also get the descriptor of their allowed target type. The getter reads other helpers'
 * TypeDescriptor properties along the way, so the first read here can also trigger their lazy
 * builds.
 */
#pragma warning disable CS1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a cipher suite for describing cryptographic operations in the context of establishing a connection of ApplicationEndpoints that is protected by TLS.
    /// </summary>
    public class ITlsCryptoCipherSuiteHelper
    {
        /// <summary>
        /// Stays null until TypeDescriptor is first read; after that the getter returns this
        /// instance and nothing here resets it.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Every read returns the same object, so any change a caller makes to the descriptor is
        /// seen by all later callers.
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // This null check is the only guard: the first read runs the whole build below,
                // and later reads go straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before it is filled for a reason. The self-entry added
                    // to the realized-interface list reads TypeDescriptor again. Because the field
                    // is already non-null, that read returns this same half-built instance instead
                    // of starting another build that would recurse without end.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ITlsCryptoCipherSuite));
                    // XsdName keeps the I-prefixed interface name, while QualifiedName on the next
                    // line uses the model name without it. Each property QualifiedName below is
                    // that model name, a dot, and the lower-camel attribute name.
                    _typeDescriptor.XsdName = "ITlsCryptoCipherSuite";
                    _typeDescriptor.QualifiedName = "TlsCryptoCipherSuite";
                    _typeDescriptor.Description = "This meta-class represents a cipher suite for describing cryptographic operations in the context of establishing a connection of ApplicationEndpoints that is protected by TLS.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The type lists itself first among its realized interfaces, and thanks to the
                    // early assignment this call returns _typeDescriptor itself. The other five
                    // entries come from their own helpers, each built lazily on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew creates the property descriptor inside PropertyDescriptors, and the
                    // local is only used to configure it. The AddNew calls in this getter run in
                    // alphabetical order of Name.
                    Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "AuthenticationRef";
                    propertyDescriptor.XsdName = "AUTHENTICATION-REF";
                    propertyDescriptor.QualifiedName = "TlsCryptoCipherSuite.authentication";
                    propertyDescriptor.Description = "This reference identifies the crypto service primitive for the generation and verification of MACs.";
                    // The allowed target is the crypto service primitive reference descriptor, the
                    // same one EncryptionRef, KeyExchangeAuthenticationRefs and KeyExchangeRefs
                    // use below.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the property optional with at most one value; every
                    // property here whose Name does not end in Refs uses this pair.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "CertificateRef";
                    propertyDescriptor2.XsdName = "CERTIFICATE-REF";
                    propertyDescriptor2.QualifiedName = "TlsCryptoCipherSuite.certificate";
                    propertyDescriptor2.Description = "This reference identifies the applicable local certificate.";
                    // CertificateRef and RemoteCertificateRef share this target descriptor; only
                    // their names and descriptions tell them apart.
                    propertyDescriptor2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "CipherSuiteId";
                    propertyDescriptor3.XsdName = "CIPHER-SUITE-ID";
                    propertyDescriptor3.QualifiedName = "TlsCryptoCipherSuite.cipherSuiteId";
                    propertyDescriptor3.Description = "Identification of the CipherSuite according to the IANA assignments list.";
                    // No type descriptor is added here, nor for CipherSuiteShortLabel, Priority or
                    // Version. In this type, only properties that reference or aggregate another
                    // model element get one.
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "CipherSuiteShortLabel";
                    propertyDescriptor4.XsdName = "CIPHER-SUITE-SHORT-LABEL";
                    propertyDescriptor4.QualifiedName = "TlsCryptoCipherSuite.cipherSuiteShortLabel";
                    propertyDescriptor4.Description = "Name of the CipherSuite according to the IANA assignments list.";
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    propertyDescriptor4.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor5.Name = "EllipticCurveRefs";
                    propertyDescriptor5.XsdName = "ELLIPTIC-CURVE-REFS";
                    propertyDescriptor5.QualifiedName = "TlsCryptoCipherSuite.ellipticCurve";
                    propertyDescriptor5.Description = "This references point to the properties of elliptic curves.";
                    propertyDescriptor5.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoEllipticCurvePropsObjectRefHelper.TypeDescriptor);
                    propertyDescriptor5.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue marks a list with no practical limit, and
                    // every property here whose Name ends in Refs uses it. EllipticCurveRefs, for
                    // example, may hold zero, one or many curve references.
                    propertyDescriptor5.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor5.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor6.Name = "EncryptionRef";
                    propertyDescriptor6.XsdName = "ENCRYPTION-REF";
                    propertyDescriptor6.QualifiedName = "TlsCryptoCipherSuite.encryption";
                    propertyDescriptor6.Description = "This reference identifies the crypto service primitive for the execution of encryption.";
                    propertyDescriptor6.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor);
                    propertyDescriptor6.LowerMultiplicity = 0;
                    propertyDescriptor6.UpperMultiplicity = 1;
                    propertyDescriptor6.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor7.Name = "KeyExchangeAuthenticationRefs";
                    propertyDescriptor7.XsdName = "KEY-EXCHANGE-AUTHENTICATION-REFS";
                    propertyDescriptor7.QualifiedName = "TlsCryptoCipherSuite.keyExchangeAuthentication";
                    propertyDescriptor7.Description = "This reference identifies the crypto service primitives for the generation and verification of signatures during the key exchange algorithm.";
                    propertyDescriptor7.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor);
                    propertyDescriptor7.LowerMultiplicity = 0;
                    propertyDescriptor7.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor7.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor8.Name = "KeyExchangeRefs";
                    propertyDescriptor8.XsdName = "KEY-EXCHANGE-REFS";
                    // This per-suite KeyExchangeRefs has the same Name and XSD name as the
                    // KeyExchangeRefs on the service mapping descriptor; only the QualifiedName
                    // prefix separates the two.
                    propertyDescriptor8.QualifiedName = "TlsCryptoCipherSuite.keyExchange";
                    propertyDescriptor8.Description = "This reference identifies the individual (i.e. per cipher suite) crypto service primitive for the execution of key exchange during the handshake phase.";
                    propertyDescriptor8.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor);
                    propertyDescriptor8.LowerMultiplicity = 0;
                    propertyDescriptor8.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor8.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor9.Name = "PreSharedKeyRef";
                    propertyDescriptor9.XsdName = "PRE-SHARED-KEY-REF";
                    propertyDescriptor9.QualifiedName = "TlsCryptoCipherSuite.preSharedKey";
                    propertyDescriptor9.Description = "This reference identifies the applicable cryptographic key if the handshake is based on the existence of a pre-shared key (PSK) [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor9.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceKeyObjectRefHelper.TypeDescriptor);
                    propertyDescriptor9.LowerMultiplicity = 0;
                    propertyDescriptor9.UpperMultiplicity = 1;
                    // The property stays registered in the property list like the others, and only
                    // this status string and the note in its description mark it as removed.
                    propertyDescriptor9.LifeCycleStatus = "removed";
                    Foundation.IPropertyDescriptor propertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor10.Name = "Priority";
                    propertyDescriptor10.XsdName = "PRIORITY";
                    propertyDescriptor10.QualifiedName = "TlsCryptoCipherSuite.priority";
                    // The 1..65535 range and the rule that lower means higher priority appear only
                    // in the description text. The descriptor records no numeric bound, and its
                    // multiplicity only limits how many values may be present.
                    propertyDescriptor10.Description = "This attribute identifies the priority of the cipher suite. Range: 1..65535. Lower values represent higher priorities.";
                    propertyDescriptor10.LowerMultiplicity = 0;
                    propertyDescriptor10.UpperMultiplicity = 1;
                    propertyDescriptor10.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor11.Name = "Props";
                    propertyDescriptor11.XsdName = "PROPS";
                    propertyDescriptor11.QualifiedName = "TlsCryptoCipherSuite.props";
                    propertyDescriptor11.Description = "The aggregated TlsCryptoCipherSuiteProps provide details for the TLS Cipher Suite.";
                    // Props targets the props descriptor itself rather than a reference
                    // descriptor, so this line triggers that helper's lazy build if nothing has
                    // read it yet.
                    propertyDescriptor11.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoCipherSuitePropsHelper.TypeDescriptor);
                    propertyDescriptor11.LowerMultiplicity = 0;
                    propertyDescriptor11.UpperMultiplicity = 1;
                    propertyDescriptor11.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor12 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor12.Name = "PskIdentity";
                    propertyDescriptor12.XsdName = "PSK-IDENTITY";
                    propertyDescriptor12.QualifiedName = "TlsCryptoCipherSuite.pskIdentity";
                    propertyDescriptor12.Description = "Pre-shared key identity shared during the handshake among the communication parties, to establish a TLS connection if the handshake is based on the existence of a pre-shared key.";
                    // Like Props, PskIdentity targets the element's own descriptor rather than a
                    // reference descriptor.
                    propertyDescriptor12.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlsPskIdentityHelper.TypeDescriptor);
                    propertyDescriptor12.LowerMultiplicity = 0;
                    propertyDescriptor12.UpperMultiplicity = 1;
                    propertyDescriptor12.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor13 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor13.Name = "RemoteCertificateRef";
                    propertyDescriptor13.XsdName = "REMOTE-CERTIFICATE-REF";
                    propertyDescriptor13.QualifiedName = "TlsCryptoCipherSuite.remoteCertificate";
                    propertyDescriptor13.Description = "This reference identifies the applicable remote certificate.";
                    propertyDescriptor13.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
                    propertyDescriptor13.LowerMultiplicity = 0;
                    propertyDescriptor13.UpperMultiplicity = 1;
                    propertyDescriptor13.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor14 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor14.Name = "SignatureSchemeRefs";
                    propertyDescriptor14.XsdName = "SIGNATURE-SCHEME-REFS";
                    propertyDescriptor14.QualifiedName = "TlsCryptoCipherSuite.signatureScheme";
                    propertyDescriptor14.Description = "This reference points to the properties of a TLS Signature Scheme.";
                    propertyDescriptor14.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoSignatureSchemeObjectRefHelper.TypeDescriptor);
                    propertyDescriptor14.LowerMultiplicity = 0;
                    propertyDescriptor14.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor14.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor15 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor15.Name = "Version";
                    propertyDescriptor15.XsdName = "VERSION";
                    propertyDescriptor15.QualifiedName = "TlsCryptoCipherSuite.version";
                    propertyDescriptor15.Description = "This attribute supports the definition of the applicable version of TLS.";
                    propertyDescriptor15.LowerMultiplicity = 0;
                    propertyDescriptor15.UpperMultiplicity = 1;
                    propertyDescriptor15.LifeCycleStatus = "valid";
                }
                // Returns the cached instance, whether this call built it or an earlier one did.
                return _typeDescriptor;
            }
        }
    }
}
