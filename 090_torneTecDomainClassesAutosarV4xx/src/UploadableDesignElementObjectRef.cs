/*
 * Declares a reference to an uploadable design element and a list type for such references.
 * Besides Dest, a value of UploadableDesignElementSubtypesEnum, the reference offers Target, typed
 * as the common IUploadableDesignElement. It also offers a long set of TargetAs properties, each
 * typed as one concrete element kind such as ICanCluster, IExecutable or IXcpPdu. A caller that
 * knows the kind can read or assign through the matching TargetAs property rather than going
 * through the common type. The list type adds only AddNew to the standard IList members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Has the same base interfaces as the other object-reference interfaces in this document, so
	/// it shares their Dest and Target shape.
	/// </summary>
	public interface IUploadableDesignElementObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		#region Properties
		/// <summary>
		/// Of all members of this interface, only this setter carries exception documentation. The
		/// Target setters and every TargetAs setter list no failure case.
		/// </summary>
		UploadableDesignElementSubtypesEnum Dest
		{
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		/// <summary>
		/// Target exposes only the common element interface. Kind-specific members are reached
		/// through the TargetAs properties below, and each of them has both a getter and a setter.
		/// </summary>
		IUploadableDesignElement Target
		{
			get;
			set;
		}

		/// <summary>
		/// Each TargetAs property is named after its type without the leading I, and the kinds span
		/// bus clusters, PDU types, crypto, DDS and SOME/IP deployment, diagnostics and logging,
		/// security-event and firewall elements.
		/// </summary>
		ICanCluster TargetAsCanCluster
		{
			get;
			set;
		}

		ICanXlProps TargetAsCanXlProps
		{
			get;
			set;
		}

		IContainerIPdu TargetAsContainerIPdu
		{
			get;
			set;
		}

		ICryptoKeySlotUsageDesignMapping TargetAsCryptoKeySlotUsageDesignMapping
		{
			get;
			set;
		}

		ICryptoKeySlotUserDesign TargetAsCryptoKeySlotUserDesign
		{
			get;
			set;
		}

		ICryptoKeySlotUserDesignMapping TargetAsCryptoKeySlotUserDesignMapping
		{
			get;
			set;
		}

		ICryptoServiceCertificate TargetAsCryptoServiceCertificate
		{
			get;
			set;
		}

		ICryptoServiceKey TargetAsCryptoServiceKey
		{
			get;
			set;
		}

		ICryptoServicePrimitive TargetAsCryptoServicePrimitive
		{
			get;
			set;
		}

		IDcmIPdu TargetAsDcmIPdu
		{
			get;
			set;
		}

		IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance
		{
			get;
			set;
		}

		IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance
		{
			get;
			set;
		}

		IDdsSecureComProps TargetAsDdsSecureComProps
		{
			get;
			set;
		}

		IDdsSecureGovernance TargetAsDdsSecureGovernance
		{
			get;
			set;
		}

		IDdsServiceInstanceToMachineMapping TargetAsDdsServiceInstanceToMachineMapping
		{
			get;
			set;
		}

		IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment
		{
			get;
			set;
		}

		IDdsTopicAccessRule TargetAsDdsTopicAccessRule
		{
			get;
			set;
		}

		IDltContext TargetAsDltContext
		{
			get;
			set;
		}

		IDltEcu TargetAsDltEcu
		{
			get;
			set;
		}

		IDocumentation TargetAsDocumentation
		{
			get;
			set;
		}

		IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps
		{
			get;
			set;
		}

		IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet
		{
			get;
			set;
		}

		IEthIpProps TargetAsEthIpProps
		{
			get;
			set;
		}

		/// <summary>
		/// EthTcpIpIcmpProps and EthTcpIpProps are separate kinds with separate properties. Use the
		/// one that matches the element's interface.
		/// </summary>
		IEthTcpIpIcmpProps TargetAsEthTcpIpIcmpProps
		{
			get;
			set;
		}

		IEthTcpIpProps TargetAsEthTcpIpProps
		{
			get;
			set;
		}

		IEthernetCluster TargetAsEthernetCluster
		{
			get;
			set;
		}

		IExecutable TargetAsExecutable
		{
			get;
			set;
		}

		IFirewallRule TargetAsFirewallRule
		{
			get;
			set;
		}

		IFlexrayCluster TargetAsFlexrayCluster
		{
			get;
			set;
		}

		IFunctionGroupSet TargetAsFunctionGroupSet
		{
			get;
			set;
		}

		/// <summary>
		/// IGeneralPurposeIPdu and IGeneralPurposePdu are distinct kinds with separate properties,
		/// and so are IUserDefinedIPdu and IUserDefinedPdu further down. The IPdu and Pdu forms are
		/// not interchangeable here.
		/// </summary>
		IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
		{
			get;
			set;
		}

		IGeneralPurposePdu TargetAsGeneralPurposePdu
		{
			get;
			set;
		}

		IGenericTpConnection TargetAsGenericTpConnection
		{
			get;
			set;
		}

		IGlobalTimeDomain TargetAsGlobalTimeDomain
		{
			get;
			set;
		}

		IISignal TargetAsISignal
		{
			get;
			set;
		}

		IISignalGroup TargetAsISignalGroup
		{
			get;
			set;
		}

		IISignalIPdu TargetAsISignalIPdu
		{
			get;
			set;
		}

		IIdsDesign TargetAsIdsDesign
		{
			get;
			set;
		}

		IIdsmInstance TargetAsIdsmInstance
		{
			get;
			set;
		}

		IIdsmProperties TargetAsIdsmProperties
		{
			get;
			set;
		}

		IIpSecConfigProps TargetAsIpSecConfigProps
		{
			get;
			set;
		}

		IJ1939Cluster TargetAsJ1939Cluster
		{
			get;
			set;
		}

		IJ1939DcmIPdu TargetAsJ1939DcmIPdu
		{
			get;
			set;
		}

		IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
		{
			get;
			set;
		}

		ILinCluster TargetAsLinCluster
		{
			get;
			set;
		}

		ILogAndTraceMessageCollectionSet TargetAsLogAndTraceMessageCollectionSet
		{
			get;
			set;
		}

		IMacSecGlobalKayProps TargetAsMacSecGlobalKayProps
		{
			get;
			set;
		}

		IMacSecParticipantSet TargetAsMacSecParticipantSet
		{
			get;
			set;
		}

		IMachineDesign TargetAsMachineDesign
		{
			get;
			set;
		}

		IModeDeclarationGroup TargetAsModeDeclarationGroup
		{
			get;
			set;
		}

		IMultiplexedIPdu TargetAsMultiplexedIPdu
		{
			get;
			set;
		}

		INPdu TargetAsNPdu
		{
			get;
			set;
		}

		/// <summary>
		/// NmConfig and NmPdu are separate kinds. A network-management PDU is reached through
		/// TargetAsNmPdu, not through this property.
		/// </summary>
		INmConfig TargetAsNmConfig
		{
			get;
			set;
		}
		INmPdu TargetAsNmPdu
		{
			get;
			set;
		}

		IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance
		{
			get;
			set;
		}

		IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance
		{
			get;
			set;
		}

		IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance
		{
			get;
			set;
		}

		IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance
		{
			get;
			set;
		}

		ISecOcSecureComProps TargetAsSecOcSecureComProps
		{
			get;
			set;
		}

		ISecuredIPdu TargetAsSecuredIPdu
		{
			get;
			set;
		}

		ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition
		{
			get;
			set;
		}

		ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication
		{
			get;
			set;
		}

		ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule
		{
			get;
			set;
		}

		ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector
		{
			get;
			set;
		}

		ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster
		{
			get;
			set;
		}

		ISecurityEventDefinition TargetAsSecurityEventDefinition
		{
			get;
			set;
		}

		ISecurityEventFilterChain TargetAsSecurityEventFilterChain
		{
			get;
			set;
		}

		ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition
		{
			get;
			set;
		}

		ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue
		{
			get;
			set;
		}

		ISecurityEventReportToSecurityEventDefinitionMapping TargetAsSecurityEventReportToSecurityEventDefinitionMapping
		{
			get;
			set;
		}

		IServiceInstanceToPortPrototypeMapping TargetAsServiceInstanceToPortPrototypeMapping
		{
			get;
			set;
		}

		IServiceInstanceToSignalMapping TargetAsServiceInstanceToSignalMapping
		{
			get;
			set;
		}

		ISignalServiceTranslationPropsSet TargetAsSignalServiceTranslationPropsSet
		{
			get;
			set;
		}

		ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet
		{
			get;
			set;
		}

		ISomeipDataPrototypeTransformationProps TargetAsSomeipDataPrototypeTransformationProps
		{
			get;
			set;
		}

		ISomeipRemoteMulticastConfig TargetAsSomeipRemoteMulticastConfig
		{
			get;
			set;
		}

		ISomeipRemoteUnicastConfig TargetAsSomeipRemoteUnicastConfig
		{
			get;
			set;
		}

		ISomeipSdClientEventGroupTimingConfig TargetAsSomeipSdClientEventGroupTimingConfig
		{
			get;
			set;
		}

		ISomeipSdClientServiceInstanceConfig TargetAsSomeipSdClientServiceInstanceConfig
		{
			get;
			set;
		}

		ISomeipSdServerEventGroupTimingConfig TargetAsSomeipSdServerEventGroupTimingConfig
		{
			get;
			set;
		}

		ISomeipSdServerServiceInstanceConfig TargetAsSomeipSdServerServiceInstanceConfig
		{
			get;
			set;
		}

		ISomeipServiceInstanceToMachineMapping TargetAsSomeipServiceInstanceToMachineMapping
		{
			get;
			set;
		}

		ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment
		{
			get;
			set;
		}

		IStateDependentFirewall TargetAsStateDependentFirewall
		{
			get;
			set;
		}

		/// <summary>
		/// This is the one TargetAs property whose suffix does not follow its type name: the type
		/// is GalroDorSystem, but the property is TargetAsArSystem. A search built from the type
		/// name will therefore not find it.
		/// </summary>
		GalroDorSystem TargetAsArSystem
		{
			get;
			set;
		}

		ITlsSecureComProps TargetAsTlsSecureComProps
		{
			get;
			set;
		}

		ITlvDataIdDefinitionSet TargetAsTlvDataIdDefinitionSet
		{
			get;
			set;
		}

		ITransformationPropsSet TargetAsTransformationPropsSet
		{
			get;
			set;
		}

		ITransformationPropsToServiceInterfaceElementMapping TargetAsTransformationPropsToServiceInterfaceElementMapping
		{
			get;
			set;
		}

		ITtcanCluster TargetAsTtcanCluster
		{
			get;
			set;
		}

		IUserDefinedCluster TargetAsUserDefinedCluster
		{
			get;
			set;
		}

		IUserDefinedIPdu TargetAsUserDefinedIPdu
		{
			get;
			set;
		}

		IUserDefinedPdu TargetAsUserDefinedPdu
		{
			get;
			set;
		}

		IUserDefinedServiceInstanceToMachineMapping TargetAsUserDefinedServiceInstanceToMachineMapping
		{
			get;
			set;
		}

		IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment
		{
			get;
			set;
		}

		IXcpPdu TargetAsXcpPdu
		{
			get;
			set;
		}

		#endregion
	}
	/// <summary>
	/// Implements IList of the reference interface, so entries are read, inserted and removed by
	/// index. AddNew is its only added member.
	/// </summary>
	public interface IUploadableDesignElementObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IUploadableDesignElementObjectRef>, System.Collections.Generic.IList<IUploadableDesignElementObjectRef>, System.Collections.Generic.ICollection<IUploadableDesignElementObjectRef>, System.Collections.Generic.IEnumerable<IUploadableDesignElementObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		#region Instance methods
		/// <summary>
		/// No argument fixes the target, so Dest and either Target or one TargetAs property are
		/// assigned on the returned reference.
		/// </summary>
		IUploadableDesignElementObjectRef AddNew();
		#endregion
	}
}
