using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDdsSecureComProps'.
    /// </summary>
    /// <remarks>
    /// The class is used to define a security level that can be used for specific communications. A typical use would be to define a signed and encrypted security level.
    /// </remarks>
    public interface IDdsSecureComProps : IAutosarObject, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, ISecureComProps, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the object 'GovernanceRef' of type 'DdsSecureGovernance'.
        /// </summary>
        /// <value>
        /// A relative reference to an instance of DdsSecureGovernance.
        /// </value>
        IDdsSecureGovernanceObjectRef GovernanceRef { get; }

        /// <summary>
        /// Gets the object 'IdentityRef' of type 'CryptoCertificate'.
        /// </summary>
        /// <value>
        /// Identifies the authenticated identity of a Node, specified inside a CryptoCertificate. The CA that was used to generate this CryptoCertificate shall exist in the access control policies enforced by this SecureCommunicationProps.
        /// </value>
        ICryptoCertificateObjectRef IdentityRef { get; }
    }

    /// <summary>
    /// Defines the object 'IDdsSecureComPropsObjectRef'.
    /// Refers to any type of a specific class defined in subclasses.
    /// </summary>
    /// <remarks>
    /// This meta-class represents the ability to descript a reference to an object making use of the class DdsSecureComProps
    /// </remarks>
    public interface IDdsSecureComPropsObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the object referred to by IDdsSecureComPropsObjectRef.
        /// </summary>
        DdsSecureComPropsSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the object referred to by IDdsSecureComPropsObjectRef.
        /// </summary>
        IDdsSecureComProps Target { get; set; }
    }

    /// <summary>
    /// Defines the object of class 'IDdsSecureGovernance'.
    /// </summary>
    /// <remarks>
    /// This defines the reference of the Governance Documents independent of a specific DDS-Domain. This is separated into its own Island as all ECUs should share the same Governance Documents.
    /// </remarks>
    public interface IDdsSecureGovernance : GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element 
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'AllowUnauthenticatedParticipants'.
        /// </summary>
        /// <value>
        /// true : Use exclusively secure endpoints. false : Determine per endpoint.
        /// </value>
        string AllowUnauthenticatedParticipants { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'DiscoveryProtectionKind'.
        /// </summary>
        /// <value>
        /// Level of RTPS message protection. If this attribute is not defined, it means None. Valid values are: NONE - no protection. SIGN - the Gmac signature is present. ENCRYPT - no signature.
        /// </value>
        DdsProtectionKindEnum DiscoveryProtectionKind { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'DiscoveryProtectionKind' is set (or not).
        /// </summary>
        bool HasDiscoveryProtectionKind { get; set; }

        /// <summary>
        /// Gets the collection of attributes 'DomainIds'.
        /// </summary>
        /// <value>
        /// ID range for allowed DomainIds.
        /// </value>
        IDdsDomainRangeCollection DomainIds { get; }

        /// <summary>
        /// Gets or sets the value of the attribute 'EnableJoinAccessControl'.
        /// </summary>
        /// <value>
        /// true : Perform a check of the Subject Name in the Permissions document versus the Subject Name in the the public certificate of the participant. false : Checks will not be performed.
        /// </value>
        string EnableJoinAccessControl { get; set; }

        /// <summary>
        /// Gets the object 'IdentityCertificateAuthorityRef' of type 'CryptoCertificate'.
        /// </summary>
        /// <value>
        /// Could contains multiple CA Certs, such that you could join/domain's using different CAs. Allows participant to properly authenticate remote peers.
        /// </value>
        ICryptoCertificateObjectRef IdentityCertificateAuthorityRef { get; }

        /// <summary>
        /// Gets or sets the value of the attribute 'LivelinessProtectionKind'.
        /// </summary>
        /// <value>
        /// Level of RTPS message protection. If this attribute is not defined, it means None. Valid values are: NONE - no protection. SIGN - the Gmac signature is present. ENCRYPT - no signature.
        /// </value>
        DdsProtectionKindEnum LivelinessProtectionKind { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'LivelinessProtectionKind' is set (or not).
        /// </summary>
        bool HasLivelinessProtectionKind { get; set; }

        /// <summary>
        /// Gets the object 'PermissionCertificateAuthorityRef' of type 'CryptoCertificate'.
        /// </summary>
        /// <value>
        /// Contains a single CA Cert shared among all domains. Allows participant to determine the Governance & Permissions documents are valid.
        /// </value>
        ICryptoCertificateObjectRef PermissionCertificateAuthorityRef { get; }

        /// <summary>
        /// Gets or sets the value of the attribute 'RtpsProtectionKind'.
        /// </summary>
        /// <value>
        /// Level of RTPS message protection. If this attribute is not defined, it means None. Valid values are: NONE - no protection. SIGN - the Gmac signature is present. ENCRYPT - no signature.
        /// </value>
        DdsProtectionKindEnum RtpsProtectionKind { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'RtpsProtectionKind' is set (or not).
        /// </summary>
        bool HasRtpsProtectionKind { get; set; }
    }

    /// <summary>
    /// Defines the object 'IDdsSecureGovernanceObjectRef'.
    /// Refers to any type of a specific class defined in subclasses.
    /// </summary>
    public interface IDdsSecureGovernanceObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the object referred to by IDdsSecureGovernanceObjectRef.
        /// </summary>
        DdsSecureGovernanceSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the object referred to by IDdsSecureGovernanceObjectRef.
        /// </summary>
        IDdsSecureGovernance Target { get; set; }
    }
}
