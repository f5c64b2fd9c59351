/*
 * Describes a global time domain as an identifiable, packageable element: timing thresholds, the
 * clusters and PDUs it uses, its masters, slaves, gateways and sub-domains. A single-valued child
 * comes as a base-typed property such as Master or GlobalTimeDomainProps, plus one typed property
 * per concrete kind and a Create method for each kind. Multi-valued children are get-only
 * collections whose contents change through their own AddNew methods.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeDomain: IAutosarObject, IIdentifiable, IPackageableElement, IHasVariationPoint, IFibexElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
	{
		/// <summary>
		/// Collections and object references are get-only: callers edit their contents or targets,
		/// never swap the holder itself.
		/// </summary>
		ICommunicationClusterObjectRefCollection CommunicationClusterRefs{ get; } 
		Double DebounceTime{ get; set; } 
		Boolean HasDebounceTime{ get; set; } 
		String DomainId{ get; set; } 
		Double FollowUpTimeoutValue{ get; set; } 
		Boolean HasFollowUpTimeoutValue{ get; set; } 
		IGlobalTimeGatewayCollection Gateways{ get; } 
		IGlobalTimeCorrectionProps GlobalTimeCorrectionProps{ get; set; } 
		/// <summary>
		/// A collection of props objects, declared next to the single GlobalTimeDomainProps slot
		/// below.
		/// </summary>
		IGlobalTimeDomain_GlobalTimeDomainPropertysCollection GlobalTimeDomainPropertys{ get; } 
		IGlobalTimeDomain_GlobalTimeDomainProps GlobalTimeDomainProps{ get; set; } 
		/// <summary>
		/// A collection of masters, declared next to the single Master slot further down.
		/// </summary>
		IGlobalTimeDomain_GlobalTimeMastersCollection GlobalTimeMasters{ get; } 
		IGeneralPurposePduObjectRef GlobalTimePduRef{ get; } 
		IPduTriggeringObjectRef GlobalTimePduTriggeringRef{ get; } 
		IGlobalTimeDomainRefConditionalCollection GlobalTimeSubDomains{ get; } 
		String IcvFreshnessValueId{ get; set; } 
		ISecOcSecureComPropsRefConditionalCollection IcvSecureComPropss{ get; } 
		IGlobalTimeDomain_Master Master{ get; set; } 
		Double MaxProgressionMismatchThreshold{ get; set; } 
		Boolean HasMaxProgressionMismatchThreshold{ get; set; } 
		INetworkSegmentIdentification NetworkSegmentId{ get; set; } 
		IGlobalTimeDomainObjectRef OffsetTimeDomainRef{ get; } 
		IPduTriggeringRefConditionalCollection PduTriggerings{ get; } 
		IGlobalTimeDomain_SlavesCollection Slaves{ get; } 
		IGlobalTimeDomainObjectRefCollection SubDomainRefs{ get; } 
		Double SyncLossThreshold{ get; set; } 
		Boolean HasSyncLossThreshold{ get; set; } 
		Double SyncLossTimeout{ get; set; } 
		Boolean HasSyncLossTimeout{ get; set; } 
		/// <summary>
		/// Typed counterparts of GlobalTimeDomainProps for the Can, Eth and Fr kinds.
		/// </summary>
		ICanGlobalTimeDomainProps GlobalTimeDomainPropsAsCanGlobalTimeDomainProps{ get; set; } 
		IEthGlobalTimeDomainProps GlobalTimeDomainPropsAsEthGlobalTimeDomainProps{ get; set; } 
		IFrGlobalTimeDomainProps GlobalTimeDomainPropsAsFrGlobalTimeDomainProps{ get; set; } 
		/// <summary>
		/// Typed counterparts of Master, one per master kind.
		/// </summary>
		IGlobalTimeCanMaster MasterAsGlobalTimeCanMaster{ get; set; } 
		IGlobalTimeEthMaster MasterAsGlobalTimeEthMaster{ get; set; } 
		IGlobalTimeFrMaster MasterAsGlobalTimeFrMaster{ get; set; } 
		IUserDefinedGlobalTimeMaster MasterAsUserDefinedGlobalTimeMaster{ get; set; } 
		/// <summary>
		/// NetworkSegmentId, the correction props and the domain props are created without a name.
		/// </summary>
		INetworkSegmentIdentification CreateNetworkSegmentId();
		/// <summary>
		/// shortName is optional and defaults to null for each master kind.
		/// </summary>
		IGlobalTimeCanMaster CreateMasterAsGlobalTimeCanMaster(String shortName = null);
		IGlobalTimeEthMaster CreateMasterAsGlobalTimeEthMaster(String shortName = null);
		IGlobalTimeFrMaster CreateMasterAsGlobalTimeFrMaster(String shortName = null);
		IUserDefinedGlobalTimeMaster CreateMasterAsUserDefinedGlobalTimeMaster(String shortName = null);
		IGlobalTimeCorrectionProps CreateGlobalTimeCorrectionProps();
		ICanGlobalTimeDomainProps CreateGlobalTimeDomainPropsAsCanGlobalTimeDomainProps();
		IEthGlobalTimeDomainProps CreateGlobalTimeDomainPropsAsEthGlobalTimeDomainProps();
		IFrGlobalTimeDomainProps CreateGlobalTimeDomainPropsAsFrGlobalTimeDomainProps();
	}
}
