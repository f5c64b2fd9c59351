/*
 * Builds, on first request, metadata descriptors for five AUTOSAR V4xx interface types: two
 * remote-subject proxies, the IPsec configuration, its global settings, and the reference type
 * that points at those settings. Each helper class owns one static ITypeDescriptor field, and its
 * TypeDescriptor getter creates the descriptor, stores it in that field, and then fills in names,
 * lifecycle status, realized interface descriptors and one property descriptor per attribute.
 * Descriptors link to each other by calling other helpers' getters, so building one can build
 * others: IIpSecConfigHelper pulls in IIpSecConfigPropsObjectRefHelper, which pulls in
 * IIpSecConfigPropsHelper. Because the field is assigned before any of these calls, a getter that
 * is re-entered while it is still building returns the partly built instance instead of recursing
 * again.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IIpIamRemoteSubject = V4xx.IIpIamRemoteSubject;
    using IIpSecConfig = V4xx.IIpSecConfig;
    using IIpSecConfigProps = V4xx.IIpSecConfigProps;
    using IIpSecConfigPropsObjectRef = V4xx.IIpSecConfigPropsObjectRef;
    using IIpSecIamRemoteSubject = V4xx.IIpSecIamRemoteSubject;

    /// <summary>
    /// Holds the shared descriptor for IIpIamRemoteSubject; the class has no instance state, so
    /// every caller gets the one descriptor through the static getter.
    /// </summary>
    public class IIpIamRemoteSubjectHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; from then on it holds the single descriptor
        /// handed to every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// There is no setter, so only code inside this class can replace the cached descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy build: the first read sees null and runs the whole block, and later reads
                // skip it and return the same object. Any change a caller makes to the returned
                // descriptor is therefore seen by every other caller.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other helper is asked for its descriptor.
                    // This order is what makes the self-reference below, and any cycle through
                    // other helpers, stop at a non-null field instead of starting a new build.
                    _typeDescriptor = new TypeDescriptor(typeof(IIpIamRemoteSubject));
                    _typeDescriptor.XsdName = "IIpIamRemoteSubject";
                    _typeDescriptor.QualifiedName = "IpIamRemoteSubject";
                    _typeDescriptor.Description = "This meta-class defines the proxy information about the remote node in case of general IP communication.";
                    _typeDescriptor.IsInterface = true;
                    // Lifecycle status is a lowercase string; this type and its one property are
                    // marked candidate, while the IPsec configuration types further down are
                    // marked valid.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The descriptor lists itself first. This getter call re-enters this same
                    // property, finds _typeDescriptor already set, and returns it, so the list
                    // ends up holding a reference to its own owner.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpIamRemoteSubjectHelper.TypeDescriptor);
                    // Each further Add calls another helper's getter, which builds that descriptor
                    // right then if nothing has asked for it yet; the list keeps the entries in
                    // the order written here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractIamRemoteSubjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // The namespace is spelled out so the name resolves to the
                    // Foundation.Implementation helper rather than to a same-named type that the
                    // enclosing namespace would be searched for first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    // The object returned by AddNew is configured in place through this variable
                    // and is not added anywhere again afterwards.
                    var authenticConnectionPropsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is PascalCase, XsdName is the same words upper-cased and joined by
                    // hyphens, and QualifiedName is the meta-class name, a dot, and the attribute
                    // in camel case.
                    authenticConnectionPropsProperty.Name = "AuthenticConnectionPropss";
                    authenticConnectionPropsProperty.XsdName = "AUTHENTIC-CONNECTION-PROPSS";
                    authenticConnectionPropsProperty.QualifiedName = "IpIamRemoteSubject.authenticConnectionProps";
                    authenticConnectionPropsProperty.Description = "Definition of IP rules assigned to the IpIamRemoteSubject. [LifeCycleStatus = CANDIDATE!!!]";
                    // The element type of this collection is the authentic-connection-props
                    // descriptor, fetched from its helper's getter and built there on first use.
                    authenticConnectionPropsProperty.TypeDescriptors.Add(IIpIamAuthenticConnectionPropsHelper.TypeDescriptor);
                    // A lower bound of 0 allows an empty list; with the upper bound of
                    // int.MaxValue (2147483647) this describes an optional list whose cap no real
                    // model reaches.
                    authenticConnectionPropsProperty.LowerMultiplicity = 0;
                    authenticConnectionPropsProperty.UpperMultiplicity = int.MaxValue;
                    // The property status repeats the candidate status of the owning type,
                    // matching the CANDIDATE note in its description text.
                    authenticConnectionPropsProperty.LifeCycleStatus = "candidate";
                }

                return _typeDescriptor;
            }
        }
    }

    /// <summary>
    /// Describes IIpSecConfig with two properties: an optional single reference to the global
    /// settings and an unbounded list of rules. Its realized list holds only itself and the generic
    /// AUTOSAR object descriptor, much shorter than the lists of the element types in this file.
    /// </summary>
    public class IIpSecConfigHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IIpSecConfig));
                    _typeDescriptor.XsdName = "IIpSecConfig";
                    _typeDescriptor.QualifiedName = "IPSecConfig";
                    _typeDescriptor.Description = "IPsec is a protocol that is designed to provide \"end-to-end\" cryptographically-based security for IP network connections.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Same self-listing as in the remote-subject helper; it ends at the field
                    // assigned just above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    // The global settings are held through the object-reference descriptor, not
                    // the settings descriptor itself. Reading this getter therefore builds
                    // IIpSecConfigPropsObjectRefHelper's descriptor, which in turn builds
                    // IIpSecConfigPropsHelper's through its Dest property.
                    var ipSecConfigPropsRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    ipSecConfigPropsRefProperty.Name = "IpSecConfigPropsRef";
                    ipSecConfigPropsRefProperty.XsdName = "IP-SEC-CONFIG-PROPS-REF";
                    ipSecConfigPropsRefProperty.QualifiedName = "IPSecConfig.ipSecConfigProps";
                    ipSecConfigPropsRefProperty.Description = "Global IPsec configuration settings that are valid for all IPSecRules that are defined on the NetworkEndpoint.";
                    ipSecConfigPropsRefProperty.TypeDescriptors.Add(IIpSecConfigPropsObjectRefHelper.TypeDescriptor);
                    // The bounds 0..1 mean the reference may be absent or appear once.
                    ipSecConfigPropsRefProperty.LowerMultiplicity = 0;
                    ipSecConfigPropsRefProperty.UpperMultiplicity = 1;
                    ipSecConfigPropsRefProperty.LifeCycleStatus = "valid";
                    
                    var ipSecRulesProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    ipSecRulesProperty.Name = "IpSecRules";
                    ipSecRulesProperty.XsdName = "IP-SEC-RULES";
                    ipSecRulesProperty.QualifiedName = "IPSecConfig.ipSecRule";
                    ipSecRulesProperty.Description = "IPSec rules and filters that are defined in the IPSecConfig for a specific NetworkEndpoint.";
                    // Rules are described directly by IIpSecRuleHelper's descriptor, not through a
                    // reference type as the settings above are, so the rules are held by value in
                    // this configuration.
                    ipSecRulesProperty.TypeDescriptors.Add(IIpSecRuleHelper.TypeDescriptor);
                    ipSecRulesProperty.LowerMultiplicity = 0;
                    ipSecRulesProperty.UpperMultiplicity = int.MaxValue;
                    ipSecRulesProperty.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }

    /// <summary>
    /// Describes the global IPsec settings with twelve attributes. None of them gets an entry in
    /// TypeDescriptors, so only their names, description text and multiplicity describe their
    /// values.
    /// </summary>
    public class IIpSecConfigPropsHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IIpSecConfigProps));
                    _typeDescriptor.XsdName = "IIpSecConfigProps";
                    _typeDescriptor.QualifiedName = "IPSecConfigProps";
                    _typeDescriptor.Description = "This element holds all the attributes for configuration of IPsec that are independent of specific IPsec rules.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor);
                    // The design-element descriptor appears where the two remote-subject types
                    // list the deployment-element one. From the uploadable package element onward
                    // the chain matches theirs, though this type has no abstract remote-subject
                    // entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    // Plural names paired with an unbounded upper multiplicity, as here and for
                    // the ESP suites, mark lists; the singular names below are capped at one
                    // value.
                    var ahCipherSuiteNamesProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    ahCipherSuiteNamesProperty.Name = "AhCipherSuiteNames";
                    ahCipherSuiteNamesProperty.XsdName = "AH-CIPHER-SUITE-NAMES";
                    ahCipherSuiteNamesProperty.QualifiedName = "IPSecConfigProps.ahCipherSuiteName";
                    ahCipherSuiteNamesProperty.Description = "AH (Authentication Header) algorithm to be used for the connection, e.g. HMAC/SHA2-256";
                    // No TypeDescriptors entry is added here or for any later attribute of this
                    // type.
                    ahCipherSuiteNamesProperty.LowerMultiplicity = 0;
                    ahCipherSuiteNamesProperty.UpperMultiplicity = int.MaxValue;
                    ahCipherSuiteNamesProperty.LifeCycleStatus = "valid";
                    
                    var dpdActionProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    dpdActionProperty.Name = "DpdAction";
                    dpdActionProperty.XsdName = "DPD-ACTION";
                    dpdActionProperty.QualifiedName = "IPSecConfigProps.dpdAction";
                    // The restart default exists only as description text; nothing in this getter
                    // stores or applies a default value.
                    dpdActionProperty.Description = "This attribute defines what to do if the peer is considered dead. If not configured \"restart\" shall be assumed.";
                    dpdActionProperty.LowerMultiplicity = 0;
                    dpdActionProperty.UpperMultiplicity = 1;
                    dpdActionProperty.LifeCycleStatus = "valid";
                    
                    var dpdDelayProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    dpdDelayProperty.Name = "DpdDelay";
                    dpdDelayProperty.XsdName = "DPD-DELAY";
                    dpdDelayProperty.QualifiedName = "IPSecConfigProps.dpdDelay";
                    // The five-minute default is likewise only recorded in the text; the
                    // descriptor carries no value for it.
                    dpdDelayProperty.Description = "This attribute describes the interval to check the liveness of a peer actively using IKEv2 INFORMATIONAL exchanges. Active DPD checking is only enforced if no IKE or ESP/AH packet has been received for the configured DPD delay. In not configured the value \"5 minutes\" shall be assumed.";
                    dpdDelayProperty.LowerMultiplicity = 0;
                    dpdDelayProperty.UpperMultiplicity = 1;
                    dpdDelayProperty.LifeCycleStatus = "valid";
                    
                    var espCipherSuiteNamesProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    espCipherSuiteNamesProperty.Name = "EspCipherSuiteNames";
                    espCipherSuiteNamesProperty.XsdName = "ESP-CIPHER-SUITE-NAMES";
                    espCipherSuiteNamesProperty.QualifiedName = "IPSecConfigProps.espCipherSuiteName";
                    espCipherSuiteNamesProperty.Description = "ESP (Encapsulating Security Payload) algorithm that provides encryption and optional authentication for the connection, e.g. AES-128+SHA2-256.";
                    espCipherSuiteNamesProperty.LowerMultiplicity = 0;
                    espCipherSuiteNamesProperty.UpperMultiplicity = int.MaxValue;
                    espCipherSuiteNamesProperty.LifeCycleStatus = "valid";
                    
                    var ikeCipherSuiteNameProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    ikeCipherSuiteNameProperty.Name = "IkeCipherSuiteName";
                    ikeCipherSuiteNameProperty.XsdName = "IKE-CIPHER-SUITE-NAME";
                    ikeCipherSuiteNameProperty.QualifiedName = "IPSecConfigProps.ikeCipherSuiteName";
                    ikeCipherSuiteNameProperty.Description = "IKE encryption/authentication algorithms to be used for the connection.";
                    ikeCipherSuiteNameProperty.LowerMultiplicity = 0;
                    ikeCipherSuiteNameProperty.UpperMultiplicity = 1;
                    ikeCipherSuiteNameProperty.LifeCycleStatus = "valid";
                    
                    var ikeOverTimeProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    ikeOverTimeProperty.Name = "IkeOverTime";
                    ikeOverTimeProperty.XsdName = "IKE-OVER-TIME";
                    ikeOverTimeProperty.QualifiedName = "IPSecConfigProps.ikeOverTime";
                    // Per this text the hard deadline is a percentage applied to the larger of the
                    // reauth and rekey times. With the quoted 10% and times of 3600 s and 1800 s,
                    // it comes out 360 s past 3600 s. Nothing here computes it.
                    ikeOverTimeProperty.Description = "This attribute describes the hard deadline when an SA becomes invalid in percentage. Example: ikeOverTime of max(ikeReauthTime, ikeRekeyTime). Default: 10 %";
                    ikeOverTimeProperty.LowerMultiplicity = 0;
                    ikeOverTimeProperty.UpperMultiplicity = 1;
                    ikeOverTimeProperty.LifeCycleStatus = "valid";
                    
                    var ikeRandTimeProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    ikeRandTimeProperty.Name = "IkeRandTime";
                    ikeRandTimeProperty.XsdName = "IKE-RAND-TIME";
                    ikeRandTimeProperty.QualifiedName = "IPSecConfigProps.ikeRandTime";
                    // Read per this text, an ikeRekeyTime of 3600 s with the default 10% lets
                    // rekeying start up to 360 s before expiry.
                    ikeRandTimeProperty.Description = "This attribute defines in percentage by how long before the expiration of ikeReauthTime and ikeRekeyTime will be rekeyed/reauthenticated. Default: 10%";
                    ikeRandTimeProperty.LowerMultiplicity = 0;
                    ikeRandTimeProperty.UpperMultiplicity = 1;
                    ikeRandTimeProperty.LifeCycleStatus = "valid";
                    
                    var ikeReauthTimeProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    ikeReauthTimeProperty.Name = "IkeReauthTime";
                    ikeReauthTimeProperty.XsdName = "IKE-REAUTH-TIME";
                    ikeReauthTimeProperty.QualifiedName = "IPSecConfigProps.ikeReauthTime";
                    // The rule that 0 disables reauthentication lives in the text only. Because
                    // the lower bound is 0, the attribute may also be omitted altogether, and the
                    // descriptor alone does not say how that case is treated.
                    ikeReauthTimeProperty.Description = "This attribute defines the absolute time after which an IKE SA will be reauthenticated. 0 means reauthentication is disabled.";
                    ikeReauthTimeProperty.LowerMultiplicity = 0;
                    ikeReauthTimeProperty.UpperMultiplicity = 1;
                    ikeReauthTimeProperty.LifeCycleStatus = "valid";
                    
                    var ikeRekeyTimeProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    ikeRekeyTimeProperty.Name = "IkeRekeyTime";
                    ikeRekeyTimeProperty.XsdName = "IKE-REKEY-TIME";
                    ikeRekeyTimeProperty.QualifiedName = "IPSecConfigProps.ikeRekeyTime";
                    ikeRekeyTimeProperty.Description = "This attribute defines the absolute time after which an IKE SA will be rekeyed. 0 means rekey is disabled.";
                    ikeRekeyTimeProperty.LowerMultiplicity = 0;
                    ikeRekeyTimeProperty.UpperMultiplicity = 1;
                    ikeRekeyTimeProperty.LifeCycleStatus = "valid";
                    
                    var saOverTimeProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    saOverTimeProperty.Name = "SaOverTime";
                    saOverTimeProperty.XsdName = "SA-OVER-TIME";
                    saOverTimeProperty.QualifiedName = "IPSecConfigProps.saOverTime";
                    // Per the text, the hard deadline is saOverTime times saRekeyTime. With the
                    // default 110% and a saRekeyTime of 1000 s, the IPsec SA becomes invalid at
                    // 1100 s.
                    saOverTimeProperty.Description = "This attribute describes the hard deadline when an IPsec SA becomes invalid in percentage. Example: saOverTime * saRekeyTime. Default: 110%";
                    saOverTimeProperty.LowerMultiplicity = 0;
                    saOverTimeProperty.UpperMultiplicity = 1;
                    saOverTimeProperty.LifeCycleStatus = "valid";
                    
                    var saRandTimeProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    saRandTimeProperty.Name = "SaRandTime";
                    saRandTimeProperty.XsdName = "SA-RAND-TIME";
                    saRandTimeProperty.QualifiedName = "IPSecConfigProps.saRandTime";
                    // Unlike the IKE rand time, this text states no percentage and no default, so
                    // the descriptor gives no unit for the value.
                    saRandTimeProperty.Description = "This attribute defines by how long before the expiration of saRekeyTime will be rekeyed.";
                    saRandTimeProperty.LowerMultiplicity = 0;
                    saRandTimeProperty.UpperMultiplicity = 1;
                    saRandTimeProperty.LifeCycleStatus = "valid";
                    
                    var saRekeyTimeProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    saRekeyTimeProperty.Name = "SaRekeyTime";
                    saRekeyTimeProperty.XsdName = "SA-REKEY-TIME";
                    saRekeyTimeProperty.QualifiedName = "IPSecConfigProps.saRekeyTime";
                    saRekeyTimeProperty.Description = "This attribute defines the absolute time after which an IPsec SA will be rekeyed. 0 means rekey is disabled.";
                    saRekeyTimeProperty.LowerMultiplicity = 0;
                    saRekeyTimeProperty.UpperMultiplicity = 1;
                    saRekeyTimeProperty.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }

    /// <summary>
    /// Describes the reference type that points at IPsec settings. Unlike the other helpers here,
    /// it realizes the reference descriptors and has one required Dest property.
    /// </summary>
    public class IIpSecConfigPropsObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IIpSecConfigPropsObjectRef));
                    _typeDescriptor.XsdName = "IIpSecConfigPropsObjectRef";
                    _typeDescriptor.QualifiedName = "IpSecConfigPropsRef";
                    // The valid target named in this text matches the single type descriptor
                    // attached to Dest below.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     IpSecConfigProps";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecConfigPropsObjectRefHelper.TypeDescriptor);
                    // The namespace is spelled out for the same name-resolution reason as with
                    // IAutosarObjectHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    var destProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    destProperty.Name = "Dest";
                    destProperty.XsdName = "DEST";
                    destProperty.Description = "Attribute DEST.";
                    // This Add makes reading the reference descriptor also build the settings
                    // descriptor if it has not been built yet; the settings helper does not call
                    // back here, so this link is one-way.
                    destProperty.TypeDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor);
                    // Bounds 1..1 require exactly one target, so a reference without a destination
                    // falls outside this description.
                    destProperty.LowerMultiplicity = 1;
                    destProperty.UpperMultiplicity = 1;
                    destProperty.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }

    /// <summary>
    /// Same shape, candidate status and realized list as IIpIamRemoteSubjectHelper, but its one
    /// property is a list of references to local IPsec rules rather than a contained collection.
    /// </summary>
    public class IIpSecIamRemoteSubjectHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IIpSecIamRemoteSubject));
                    _typeDescriptor.XsdName = "IIpSecIamRemoteSubject";
                    _typeDescriptor.QualifiedName = "IPSecIamRemoteSubject";
                    _typeDescriptor.Description = "This meta-class defines the proxy information about the remote node in case of IPsec.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecIamRemoteSubjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractIamRemoteSubjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    // The variable name drops the Refs suffix, but Name and XsdName keep it, while
                    // QualifiedName names the target attribute localIpSecRule.
                    var localIpSecRulesProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    localIpSecRulesProperty.Name = "LocalIpSecRuleRefs";
                    localIpSecRulesProperty.XsdName = "LOCAL-IP-SEC-RULE-REFS";
                    localIpSecRulesProperty.QualifiedName = "IPSecIamRemoteSubject.localIpSecRule";
                    localIpSecRulesProperty.Description = "This reference is used to describe theRemoteSubjects local IPSecRules. [LifeCycleStatus = CANDIDATE!!!]";
                    // Elements use the rule reference descriptor from IIpSecRuleObjectRefHelper,
                    // whereas IIpSecConfig holds rule descriptors from IIpSecRuleHelper, so this
                    // subject points at rules instead of owning them.
                    localIpSecRulesProperty.TypeDescriptors.Add(IIpSecRuleObjectRefHelper.TypeDescriptor);
                    localIpSecRulesProperty.LowerMultiplicity = 0;
                    localIpSecRulesProperty.UpperMultiplicity = int.MaxValue;
                    localIpSecRulesProperty.LifeCycleStatus = "candidate";
                }

                // Every call after the first gets this same instance, and a call made while the
                // block above is still running gets the partly built one.
                return _typeDescriptor;
            }
        }
    }
}
