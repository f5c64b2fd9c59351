/*
 * Builds the metadata descriptor for the SoftwareClusterDiagnosticDeploymentProps interface and
 * caches it after the first build. The descriptor holds the XSD and qualified names, the interface
 * descriptors it realizes, and six property descriptors with their element types, multiplicities
 * and life-cycle status. It is created lazily by the TypeDescriptor getter, kept in a static
 * field, and returned as that same instance on later reads. Building it pulls in descriptors from
 * other helpers, and some of those, such as the object-reference helper, point back at this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

public class ISoftwareClusterDiagnosticDeploymentPropsHelper {
    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the built descriptor, which
    /// later reads return unchanged.
    /// </summary>
    private static ITypeDescriptor? _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor {
        get {
            if (_typeDescriptor is not null) {
                return _typeDescriptor;
            }

            // The field is assigned before anything is filled in. Reentrant reads, such as the
            // self-entry below or a referencing helper's DEST property, then get this partly built
            // instance instead of starting the build again and recursing without end.
            _typeDescriptor = new TypeDescriptor(typeof(ISoftwareClusterDiagnosticDeploymentProps));

            _typeDescriptor.XsdName = "ISoftwareClusterDiagnosticDeploymentProps";
            _typeDescriptor.QualifiedName = "SoftwareClusterDiagnosticDeploymentProps";
            _typeDescriptor.Description = "This meta-class acts as the owner of all deployment-related diagnostic properties of a SoftwareCluster.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            // Because the field is already set, this read returns the descriptor under
            // construction, so the interface lists itself first among the interfaces it realizes.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor);
            // The ancestor interfaces are listed flat here. Each one is read from that helper's
            // cached getter, which builds it on first use.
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

            // One variable is reused for each entry obtained from AddNew, and the following
            // assignments configure that entry before the next AddNew replaces the variable.
            IPropertyDescriptor propertyDescriptor;


            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DiagnosticAddresss";
            propertyDescriptor.XsdName = "DIAGNOSTIC-ADDRESSS";
            propertyDescriptor.QualifiedName = "SoftwareClusterDiagnosticDeploymentProps.diagnosticAddress";
            propertyDescriptor.Description = "This aggregation represents the collection of diagnostic addresses that apply for the SoftwareCluster. [LifeCycleStatus = REMOVED!!!]";
            // Three element types are allowed in this list, the DoIP, SOVD and UDS address
            // variants, so an entry may be any one of them.
            propertyDescriptor.TypeDescriptors.Add(ISoftwareClusterDoipDiagnosticAddressHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(ISoftwareClusterSovdAddressHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(ISoftwareClusterUdsDiagnosticAddressHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // Lower 0 and upper int.MaxValue mark an optional, unbounded collection, unlike the
            // 0..1 properties that follow.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsSplitable = true;
            // Only this property is marked splitable, with diagnosticAddress as its split key.
            propertyDescriptor.Splitkey = "diagnosticAddress";
            // Marked removed, as its description notes; ExternalAuthentications below carries the
            // same status.
            propertyDescriptor.LifeCycleStatus = "removed";

            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DiagnosticExtractRef";
            propertyDescriptor.XsdName = "DIAGNOSTIC-EXTRACT-REF";
            propertyDescriptor.QualifiedName = "SoftwareClusterDiagnosticDeploymentProps.diagnosticExtract";
            propertyDescriptor.Description = "This reference identifies the DiagnosticContributionSet that is applicable for the referencing SoftwareCluster.";
            // The extract is held through a reference object rather than the contribution set
            // itself, with at most one per props element.
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticContributionSetObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";

            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ExternalAuthentications";
            propertyDescriptor.XsdName = "EXTERNAL-AUTHENTICATIONS";
            propertyDescriptor.QualifiedName = "SoftwareClusterDiagnosticDeploymentProps.externalAuthentication";
            propertyDescriptor.Description = "This aggregation supports the configuration of the authentication of diagnostic clients. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticExternalAuthenticationIdentificationHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "removed";

            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "MaxConversations";
            propertyDescriptor.XsdName = "MAX-CONVERSATIONS";
            propertyDescriptor.QualifiedName = "SoftwareClusterDiagnosticDeploymentProps.maxConversations";
            propertyDescriptor.Description = "Maximum number of diagnostic Conversations supported by the Diagnostic Server Instance. This attribute has no relation to the definition of the maximum number of clients in DoIP context, configured by means of DoIpNetworkConfiguration.maxTesterConnections.";
            // No type descriptor is added for MaxConversations or PowerDownTime, unlike the
            // aggregated and referenced properties; both are optional single values.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";

            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "PowerDownTime";
            propertyDescriptor.XsdName = "POWER-DOWN-TIME";
            propertyDescriptor.QualifiedName = "SoftwareClusterDiagnosticDeploymentProps.powerDownTime";
            propertyDescriptor.Description = "This attribute indicates the minimum time of the stand-by sequence the server will remain in the power-down sequence. The unit is seconds.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";

            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ValidationConfiguration";
            propertyDescriptor.XsdName = "VALIDATION-CONFIGURATION";
            propertyDescriptor.QualifiedName = "SoftwareClusterDiagnosticDeploymentProps.validationConfiguration";
            propertyDescriptor.Description = "This aggregation represents the ability to define the order of manufacturer and supplier validations in diagnostic management.";
            // This is an optional single aggregation whose type comes from the validation
            // configuration helper's descriptor.
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticServiceValidationConfigurationHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";

            // This first build returns the same instance that the cache returns on every later
            // read.
            return _typeDescriptor;
        }
    }
}
