/*
 * Two static helper classes each build, cache and return one type descriptor for an interface of
 * the domain model. The descriptor holds the interface's XSD name, qualified name, description,
 * life-cycle status and the interface descriptors it realizes; for the reference interface it also
 * holds the allowed target types of its Dest property. On the first read of a TypeDescriptor
 * getter, the descriptor is created and stored in the static field at once, and only then filled
 * in from the TypeDescriptor properties of other helper classes. Because the field is set before
 * filling starts, any read that comes back to the same getter during construction gets the
 * instance being built instead of starting a second build. Later reads skip all of this and return
 * the cached object.
 */
using System;
using System.Xml.XPath;
using System.ComponentModel;
using torneTec.DomainClasses;
using A = torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Static holder for the descriptor of the uploadable design element reference interface. It
	/// has no instance members, so callers only read the static TypeDescriptor property.
	/// </summary>
	public class IUploadableDesignElementObjectRefHelper
	{
		/// <summary>
		/// Cache for the descriptor. It stays null until the first read of TypeDescriptor and
		/// afterwards holds the same object, which every later read returns.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;
		/// <summary>
		/// Returns the type descriptor that describes &lt;see cref=&quot;IUploadableDesignElementObjectRef&quot;/&gt;.
		/// </summary>
		static public ITypeDescriptor TypeDescriptor
		{
			// Builds the descriptor on first access and returns the cached one on every later
			// access. The returned object is shared, so a change one caller makes to it is seen by
			// every other caller.
			get
			{
				// Null is the only sign that construction has not started. Once the field is
				// assigned below, a re-entrant read skips this block and goes straight to the
				// return, even though filling is still under way.
				if (_typeDescriptor == null)
				{
					// The field is assigned before any other helper is consulted. Every later step
					// may read other helpers' TypeDescriptor properties, and if one of those reads
					// leads back here, it gets this object instead of building a new one.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IUploadableDesignElementObjectRef));
					// XsdName and QualifiedName are set separately and hold different strings, so
					// changing one leaves the other as it is.
					_typeDescriptor.XsdName = "IUploadableDesignElementObjectRef";
					_typeDescriptor.QualifiedName = "UploadableDesignElementRef";
					// This text is stored as documentation only, and nothing in this getter reads
					// it. The permitted targets are recorded as descriptors on the Dest property
					// below, so a change to the targets has to be made there as well as in this
					// text.
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CanCluster     CanXlProps     ContainerIPdu     CryptoKeySlotUsageDesignMapping     CryptoKeySlotUserDesign     CryptoKeySlotUserDesignMapping     CryptoServiceCertificate     CryptoServiceKey     CryptoServicePrimitive     DcmIPdu     DdsProvidedServiceInstance     DdsRequiredServiceInstance     DdsSecureComProps     DdsSecureGovernance     DdsServiceInstanceToMachineMapping     DdsServiceInterfaceDeployment     DdsTopicAccessRule     DltContext     DltEcu     Documentation     E2EProfileCompatibilityProps     E2EProfileConfigurationSet     EthIpProps     EthTcpIpIcmpProps     EthTcpIpProps     EthernetCluster     Executable     FirewallRule     FlexrayCluster     FunctionGroupSet     GeneralPurposeIPdu     GeneralPurposePdu     GenericTpConnection     GlobalTimeDomain     ISignal     ISignalGroup     ISignalIPdu     IdsDesign     IdsmInstance     IdsmProperties     IpSecConfigProps     J1939Cluster     J1939DcmIPdu     J1939ProtectedIPdu     LinCluster     LogAndTraceMessageCollectionSet     MacSecGlobalKayProps     MacSecParticipantSet     MachineDesign     ModeDeclarationGroup     MultiplexedIPdu     NPdu     NmConfig     NmPdu     ProvidedSomeipServiceInstance     ProvidedUserDefinedServiceInstance     RequiredSomeipServiceInstance     RequiredUserDefinedServiceInstance     SecOcSecureComProps     SecuredIPdu     SecurityEventContextDataDefinition     SecurityEventContextMappingApplication     SecurityEventContextMappingBswModule     SecurityEventContextMappingCommConnector     SecurityEventContextMappingFunctionalCluster     SecurityEventDefinition     SecurityEventFilterChain     SecurityEventReportInstanceDefinition     SecurityEventReportInstanceValue     SecurityEventReportToSecurityEventDefinitionMapping     ServiceInstanceToPortPrototypeMapping     ServiceInstanceToSignalMapping     SignalServiceTranslationPropsSet     SocketConnectionIpduIdentifierSet     SomeipDataPrototypeTransformationProps     SomeipRemoteMulticastConfig     SomeipRemoteUnicastConfig     SomeipSdClientEventGroupTimingConfig     SomeipSdClientServiceInstanceConfig     SomeipSdServerEventGroupTimingConfig     SomeipSdServerServiceInstanceConfig     SomeipServiceInstanceToMachineMapping     SomeipServiceInterfaceDeployment     StateDependentFirewall     ArSystem     TlsSecureComProps     TlvDataIdDefinitionSet     TransformationPropsSet     TransformationPropsToServiceInterfaceElementMapping     TtcanCluster     UserDefinedCluster     UserDefinedIPdu     UserDefinedPdu     UserDefinedServiceInstanceToMachineMapping     UserDefinedServiceInterfaceDeployment     XcpPdu";
					// Flags the described type as an interface; the second helper below sets the
					// same flag on its descriptor.
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Reads this same property while it is still being built. Because the field is
					// already set, the call returns the partly filled descriptor instead of
					// recursing without end, and the descriptor lists itself first among the
					// interfaces it realizes.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The remaining realized interfaces come from other helpers' cached
					// descriptors. Each such read may start that helper's own construction the
					// first time it is made.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					// The Foundation and V4xx helpers are mixed in one list, and each entry is
					// read through its fully qualified global name, so the using aliases above
					// play no part in which helper is picked.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The property descriptor returned by AddNew on this type's collection is set
					// up in place by the lines that follow. No later step adds it to the
					// collection again.
					IPropertyDescriptor itemIPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName differ only in letter case ("Dest" against "DEST"), and
					// each spelling is stored on its own, so renaming one does not rename the
					// other.
					itemIPropertyDescriptor0.Name = "Dest";
					itemIPropertyDescriptor0.XsdName = "DEST";
					itemIPropertyDescriptor0.Description = "Attribute DEST.";
					// Each Add records one permitted target type for Dest, 96 in all up to the
					// XcpPdu entry. A type not added here has no entry in Dest's type list,
					// whatever the description text above says.
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanClusterHelper.TypeDescriptor);
					// Every entry is read from another helper's TypeDescriptor property. So the
					// first build of this descriptor can trigger the first build of each of these
					// helpers, one after another, in the order written.
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanXlPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IContainerIPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotUsageDesignMappingHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotUserDesignHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotUserDesignMappingHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceCertificateHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceKeyHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServicePrimitiveHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDcmIPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsProvidedServiceInstanceHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsRequiredServiceInstanceHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsSecureComPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsSecureGovernanceHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsServiceInstanceToMachineMappingHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsServiceInterfaceDeploymentHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsTopicAccessRuleHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltContextHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltEcuHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileCompatibilityPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileConfigurationSetHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthIpPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpIcmpPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetClusterHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutableHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFirewallRuleHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayClusterHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionGroupSetHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGeneralPurposeIPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGeneralPurposePduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGenericTpConnectionHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGlobalTimeDomainHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalGroupHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalIPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsDesignHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmInstanceHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmPropertiesHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpSecConfigPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939ClusterHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939DcmIPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939ProtectedIPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinClusterHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ILogAndTraceMessageCollectionSetHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMacSecGlobalKayPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMacSecParticipantSetHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiplexedIPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmConfigHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedSomeipServiceInstanceHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedUserDefinedServiceInstanceHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRequiredSomeipServiceInstanceHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRequiredUserDefinedServiceInstanceHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecOcSecureComPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecuredIPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextDataDefinitionHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextMappingApplicationHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextMappingBswModuleHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextMappingCommConnectorHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextMappingFunctionalClusterHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventDefinitionHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventFilterChainHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventReportInstanceDefinitionHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventReportInstanceValueHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventReportToSecurityEventDefinitionMappingHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToPortPrototypeMappingHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToSignalMappingHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalServiceTranslationPropsSetHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISocketConnectionIpduIdentifierSetHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipDataPrototypeTransformationPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteMulticastConfigHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteUnicastConfigHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipSdClientEventGroupTimingConfigHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipSdClientServiceInstanceConfigHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipSdServerEventGroupTimingConfigHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipSdServerServiceInstanceConfigHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipServiceInstanceToMachineMappingHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipServiceInterfaceDeploymentHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IStateDependentFirewallHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorSystemHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlsSecureComPropsHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlvDataIdDefinitionSetHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationPropsSetHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITtcanClusterHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedClusterHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedIPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedPduHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedServiceInstanceToMachineMappingHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedServiceInterfaceDeploymentHelper.TypeDescriptor);
					itemIPropertyDescriptor0.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IXcpPduHelper.TypeDescriptor);
					// A lower and an upper multiplicity of 1 describe Dest as a required,
					// single-valued property, meaning a reference has exactly one target.
					itemIPropertyDescriptor0.LowerMultiplicity = 1;
					itemIPropertyDescriptor0.UpperMultiplicity = 1;
					// The property's life-cycle status is set apart from the type's own status
					// above, although both use the same value here.
					itemIPropertyDescriptor0.LifeCycleStatus = @"valid";
				}
				// After the first complete build this returns the fully filled descriptor. On a
				// re-entrant read that arrives during construction, it returns the partly filled
				// one.
				return _typeDescriptor;
			}
		}
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Static holder for the descriptor of the uploadable exclusive package element interface.
	/// Unlike the reference helper above, it adds no property descriptors and records only
	/// identity, documentation and realized interfaces.
	/// </summary>
	public class IUploadableExclusivePackageElementHelper
	{
		/// <summary>
		/// Same lazy cache as in the first helper: null until the first read, then one shared
		/// instance for every caller.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;
		/// <summary>
		/// Returns the type descriptor that describes &lt;see cref=&quot;IUploadableExclusivePackageElement&quot;/&gt;.
		/// </summary>
		static public ITypeDescriptor TypeDescriptor
		{
			// Follows the same pattern as the first getter: the field is assigned first, then
			// filled in, then returned. It has no Dest property, so the only work after assignment
			// is collecting realized interfaces.
			get
			{
				// Only a null field triggers construction, so the twelve realized-interface reads
				// below run once, and a read that re-enters during them returns the instance
				// already stored.
				if (_typeDescriptor == null)
				{
					// Assigned before the realized interfaces are collected. This lets the
					// self-reference a few lines down, and any helper that reads this property
					// back during its own construction, see this object instead of starting
					// another build.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IUploadableExclusivePackageElement));
					_typeDescriptor.XsdName = "IUploadableExclusivePackageElement";
					_typeDescriptor.QualifiedName = "UploadableExclusivePackageElement";
					// Documentation text only; this getter records nothing from it, and no
					// property or target list follows.
					_typeDescriptor.Description = "This meta-class represents an abstract base class for an uploadable package element that is not supposed to be referenced from a different software cluster.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Self-reference again: the read returns the instance being built, so the
					// descriptor lists itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The eleven entries that follow name the wider interfaces this type is
					// described as realizing, taken from both the V4xx and the Foundation helper
					// namespaces. Each is added directly here rather than reached through another
					// descriptor's own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					// The same Foundation helper descriptor appears in the first helper's list, so
					// both descriptors hold a reference to that one shared cached object.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Last entry; the order of Adds is the order in which the interfaces appear in
					// the realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				// Returns the cached descriptor. During a re-entrant read from one of the helpers
				// above, that object may not yet hold all twelve realized interfaces.
				return _typeDescriptor;
			}
		}
	}
}
