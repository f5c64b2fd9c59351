/*
 * Builds, on first read, the shared descriptor for the IDdsSecureGovernance interface, the DDS
 * Security settings applied to a set of DDS domains. The TypeDescriptor getter creates the object
 * once and lists itself and eleven base-interface descriptors as realized interfaces. It then adds
 * eight properties in alphabetical order of Name. Three of those properties are typed by other
 * helpers' descriptors, so the first read also builds the IDdsDomainRangeHelper and
 * ICryptoCertificateObjectRefHelper descriptors if they are still null.
 * IDdsSecureGovernanceObjectRefHelper reads this getter for the type of its Dest.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsSecureGovernanceHelper
    {
        /// <summary>
        /// Cached descriptor. It is null until the first read of TypeDescriptor and is not reset in
        /// this class, so every caller gets the same instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor; later reads skip to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before configuration so that the nested read of
                    // TypeDescriptor two lines down returns this object instead of recursing into
                    // this branch without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsSecureGovernance));
                    _typeDescriptor.XsdName = "IDdsSecureGovernance";
                    _typeDescriptor.QualifiedName = "DdsSecureGovernance";
                    _typeDescriptor.Description = "Configuration of DDS Security for all applications joining a specific set of DDS Domains.";
                    _typeDescriptor.IsInterface = true;
                    // Candidate status here matches every property below. Unlike
                    // IDdsSecureComProps, nothing in this descriptor is marked valid.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The descriptor adds itself as its own first realized interface, because the
                    // getter call returns the field that was just set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The base list from here to IHasVariationPointHelper matches the one in
                    // IDdsSecureComPropsHelper, minus ISecureComPropsHelper. Each entry builds
                    // that helper's descriptor on demand.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
                    // Properties
                    IPropertyDescriptor iAllowUnauthenticatedParticipantsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // AllowUnauthenticatedParticipants gets no TypeDescriptors entry. Only names,
                    // description, a 0..1 range and status are recorded, as for
                    // EnableJoinAccessControl below.
                    iAllowUnauthenticatedParticipantsDescriptor.Name = "AllowUnauthenticatedParticipants";
                    iAllowUnauthenticatedParticipantsDescriptor.XsdName = "ALLOW-UNAUTHENTICATED-PARTICIPANTS";
                    iAllowUnauthenticatedParticipantsDescriptor.QualifiedName = "DdsSecureGovernance.allowUnauthenticatedParticipants";
                    iAllowUnauthenticatedParticipantsDescriptor.Description = "Defines whether unauthenticated participants can join this domain. [LifeCycleStatus = CANDIDATE!!!]";
                    iAllowUnauthenticatedParticipantsDescriptor.LowerMultiplicity = 0;
                    iAllowUnauthenticatedParticipantsDescriptor.UpperMultiplicity = 1;
                    iAllowUnauthenticatedParticipantsDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iDiscoveryProtectionKindDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The three ProtectionKind properties (discovery, liveliness and RTPS) share
                    // this untyped 0..1 shape and differ only in their names and descriptions.
                    iDiscoveryProtectionKindDescriptor.Name = "DiscoveryProtectionKind";
                    iDiscoveryProtectionKindDescriptor.XsdName = "DISCOVERY-PROTECTION-KIND";
                    iDiscoveryProtectionKindDescriptor.QualifiedName = "DdsSecureGovernance.discoveryProtectionKind";
                    iDiscoveryProtectionKindDescriptor.Description = "Defines the kind of cryptographic transformation to apply in DDS discovery communication. [LifeCycleStatus = CANDIDATE!!!]";
                    iDiscoveryProtectionKindDescriptor.LowerMultiplicity = 0;
                    iDiscoveryProtectionKindDescriptor.UpperMultiplicity = 1;
                    iDiscoveryProtectionKindDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iDomainIdsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // DomainIds is the only collection in this descriptor. Name and XsdName are
                    // plural, but QualifiedName keeps the singular DdsSecureGovernance.domainId,
                    // so a search by qualified name would need domainId, not domainIds.
                    iDomainIdsDescriptor.Name = "DomainIds";
                    iDomainIdsDescriptor.XsdName = "DOMAIN-IDS";
                    iDomainIdsDescriptor.QualifiedName = "DdsSecureGovernance.domainId";
                    iDomainIdsDescriptor.Description = "Set of domains to be covered by this property set. [LifeCycleStatus = CANDIDATE!!!]";
                    // Each element is described by IDdsDomainRangeHelper's descriptor; reading it
                    // here builds that descriptor if needed.
                    iDomainIdsDescriptor.TypeDescriptors.Add(IDdsDomainRangeHelper.TypeDescriptor);
                    iDomainIdsDescriptor.LowerMultiplicity = 0;
                    // int.MaxValue serves as the unbounded upper limit. With lower 0, the list may
                    // be empty or hold any number of domain-range entries.
                    iDomainIdsDescriptor.UpperMultiplicity = int.MaxValue;
                    iDomainIdsDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iEnableJoinAccessControlDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iEnableJoinAccessControlDescriptor.Name = "EnableJoinAccessControl";
                    iEnableJoinAccessControlDescriptor.XsdName = "ENABLE-JOIN-ACCESS-CONTROL";
                    iEnableJoinAccessControlDescriptor.QualifiedName = "DdsSecureGovernance.enableJoinAccessControl";
                    iEnableJoinAccessControlDescriptor.Description = "Defines whether access control is to be enforced upon joining this domain. [LifeCycleStatus = CANDIDATE!!!]";
                    iEnableJoinAccessControlDescriptor.LowerMultiplicity = 0;
                    iEnableJoinAccessControlDescriptor.UpperMultiplicity = 1;
                    iEnableJoinAccessControlDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iIdentityCertificateAuthorityDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The Ref suffix on Name and XsdName is dropped from the QualifiedName, which
                    // ends in identityCertificateAuthority.
                    iIdentityCertificateAuthorityDescriptor.Name = "IdentityCertificateAuthorityRef";
                    iIdentityCertificateAuthorityDescriptor.XsdName = "IDENTITY-CERTIFICATE-AUTHORITY-REF";
                    iIdentityCertificateAuthorityDescriptor.QualifiedName = "DdsSecureGovernance.identityCertificateAuthority";
                    iIdentityCertificateAuthorityDescriptor.Description = "Certificate representing the identity certificate authority applicable to the domain(s) specified by domainsIds. [LifeCycleStatus = CANDIDATE!!!]";
                    // Typed by the crypto certificate reference descriptor, so the property holds
                    // a reference to a certificate rather than a certificate object.
                    iIdentityCertificateAuthorityDescriptor.TypeDescriptors.Add(ICryptoCertificateObjectRefHelper.TypeDescriptor);
                    iIdentityCertificateAuthorityDescriptor.LowerMultiplicity = 0;
                    iIdentityCertificateAuthorityDescriptor.UpperMultiplicity = 1;
                    iIdentityCertificateAuthorityDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iLivelinessProtectionKindDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iLivelinessProtectionKindDescriptor.Name = "LivelinessProtectionKind";
                    iLivelinessProtectionKindDescriptor.XsdName = "LIVELINESS-PROTECTION-KIND";
                    iLivelinessProtectionKindDescriptor.QualifiedName = "DdsSecureGovernance.livelinessProtectionKind";
                    iLivelinessProtectionKindDescriptor.Description = "Defines the kind of cryptographic transformation to apply in DDS liveliness communication. [LifeCycleStatus = CANDIDATE!!!]";
                    iLivelinessProtectionKindDescriptor.LowerMultiplicity = 0;
                    iLivelinessProtectionKindDescriptor.UpperMultiplicity = 1;
                    iLivelinessProtectionKindDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iPermissionCertificateAuthorityDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Same shape as the identity authority above: reference-typed, optional,
                    // single and candidate. Only the names and description differ.
                    iPermissionCertificateAuthorityDescriptor.Name = "PermissionCertificateAuthorityRef";
                    iPermissionCertificateAuthorityDescriptor.XsdName = "PERMISSION-CERTIFICATE-AUTHORITY-REF";
                    iPermissionCertificateAuthorityDescriptor.QualifiedName = "DdsSecureGovernance.permissionCertificateAuthority";
                    iPermissionCertificateAuthorityDescriptor.Description = "Certificate representing the permissions certificate authority applicable to the domain(s) specified by domainsIds. [LifeCycleStatus = CANDIDATE!!!]";
                    iPermissionCertificateAuthorityDescriptor.TypeDescriptors.Add(ICryptoCertificateObjectRefHelper.TypeDescriptor);
                    iPermissionCertificateAuthorityDescriptor.LowerMultiplicity = 0;
                    iPermissionCertificateAuthorityDescriptor.UpperMultiplicity = 1;
                    iPermissionCertificateAuthorityDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iRtpsProtectionKindDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iRtpsProtectionKindDescriptor.Name = "RtpsProtectionKind";
                    iRtpsProtectionKindDescriptor.XsdName = "RTPS-PROTECTION-KIND";
                    iRtpsProtectionKindDescriptor.QualifiedName = "DdsSecureGovernance.rtpsProtectionKind";
                    iRtpsProtectionKindDescriptor.Description = "Defines the kind of cryptographic transformation to apply to whole DDS RTPS. [LifeCycleStatus = CANDIDATE!!!]";
                    iRtpsProtectionKindDescriptor.LowerMultiplicity = 0;
                    iRtpsProtectionKindDescriptor.UpperMultiplicity = 1;
                    iRtpsProtectionKindDescriptor.LifeCycleStatus = "candidate";
                }
                // On the first call this returns the object just configured; later calls return it
                // unchanged.
                return _typeDescriptor;
            }
        }
    }
}
