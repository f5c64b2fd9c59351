/*
 * Gives a reference object many strongly typed get/set views onto its single Target. Each view's
 * getter tries an `as` conversion of the current Target to one diagnostic interface and yields
 * null when Target is null or does not implement that interface. Each setter stores its argument
 * straight into Target. Every view reads and writes the same Target, so the views share one state
 * and have no storage of their own. Writing through any one view changes what every other view
 * reports. The last write wins, and no call order is needed beyond that.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {

	public partial class  ReferrableObjectRef :  torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, ISdg_ChoiceItem, ISdgContents_ChoiceItem, IReferrableObjectRef
	{


		/// <summary>
		/// Keeps no field of its own and only reinterprets Target. Setting this property replaces
		/// whatever any other TargetAs property set before. For example, after
		/// TargetAsDiagnosticEvent = e, this getter returns null unless e also implements
		/// IDiagnosticDataPortMapping.
		/// </summary>
		public  IDiagnosticDataPortMapping TargetAsDiagnosticDataPortMapping
		{
			// The `as` conversion never throws on a type mismatch. A null Target and a Target of
			// an unrelated type both come back as null, so callers cannot tell the two apart from
			// this value alone. They must null-check before use.
			get { return Target as IDiagnosticDataPortMapping;  }
			// The parameter type limits callers to IDiagnosticDataPortMapping at compile time
			// only. The value, including null, is handed to Target unchanged with no runtime check
			// here. Whatever Target does on assignment also runs for every setter in this class.
			set { Target = value;  }
		}

		/// <summary>
		/// The getters are not mutually exclusive. One object that implements several of these
		/// interfaces makes each matching getter return that same object at once. A non-null result
		/// therefore says "Target implements this interface", not "Target was set through this
		/// property".
		/// </summary>
		public  IDiagnosticDataTransfer TargetAsDiagnosticDataTransfer
		{
			// Copying between references through typed views can silently clear Target. With
			// a.TargetAsDiagnosticDataTransfer = b.TargetAsDiagnosticDataTransfer, if b's Target
			// is an object implementing only IDiagnosticDataTransferClass, the right side is null,
			// and a's Target becomes null.
			get { return Target as IDiagnosticDataTransfer;  }
			set { Target = value;  }
		}

		/// <summary>
		/// A "Class"-suffixed interface is a separate type from its unsuffixed counterpart. The
		/// `as` test checks interface implementation, not name similarity. So an
		/// IDiagnosticDataTransfer stored in Target reads as null here unless its concrete type
		/// also implements IDiagnosticDataTransferClass.
		/// </summary>
		public  IDiagnosticDataTransferClass TargetAsDiagnosticDataTransferClass
		{
			get { return Target as IDiagnosticDataTransferClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication
		{
			get { return Target as IDiagnosticDeAuthentication;  }
			set { Target = value;  }
		}

		public  IDiagnosticDebounceAlgorithmProps TargetAsDiagnosticDebounceAlgorithmProps
		{
			get { return Target as IDiagnosticDebounceAlgorithmProps;  }
			set { Target = value;  }
		}

		public  IDiagnosticDemProvidedDataMapping TargetAsDiagnosticDemProvidedDataMapping
		{
			get { return Target as IDiagnosticDemProvidedDataMapping;  }
			set { Target = value;  }
		}

		/// <summary>
		/// The DoIp properties come in Interface and PortMapping pairs. Writing an activation-line
		/// interface and then reading TargetAsDiagnosticDoIpActivationLinePortMapping yields null,
		/// because both go through one Target. A reference can hold only one of the pair at a time
		/// unless one object implements both.
		/// </summary>
		public  IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface
		{
			get { return Target as IDiagnosticDoIpActivationLineInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticDoIpActivationLinePortMapping TargetAsDiagnosticDoIpActivationLinePortMapping
		{
			get { return Target as IDiagnosticDoIpActivationLinePortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface
		{
			get { return Target as IDiagnosticDoIpEntityIdentificationInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticDoIpEntityIdentificationPortMapping TargetAsDiagnosticDoIpEntityIdentificationPortMapping
		{
			get { return Target as IDiagnosticDoIpEntityIdentificationPortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface
		{
			get { return Target as IDiagnosticDoIpGroupIdentificationInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticDoIpGroupIdentificationPortMapping TargetAsDiagnosticDoIpGroupIdentificationPortMapping
		{
			get { return Target as IDiagnosticDoIpGroupIdentificationPortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface
		{
			get { return Target as IDiagnosticDoIpPowerModeInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticDoIpPowerModePortMapping TargetAsDiagnosticDoIpPowerModePortMapping
		{
			get { return Target as IDiagnosticDoIpPowerModePortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface
		{
			get { return Target as IDiagnosticDoIpTriggerVehicleAnnouncementInterface;  }
			set { Target = value;  }
		}

		/// <summary>
		/// Every get runs the conversion again against the current Target, with no caching. Two
		/// reads separated by a write through any other TargetAs property can return different
		/// results. Read once into a local when several members of the result are needed.
		/// </summary>
		public  IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping TargetAsDiagnosticDoIpTriggerVehicleAnnouncementPortMapping
		{
			get { return Target as IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface
		{
			get { return Target as IDiagnosticDownloadInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface
		{
			get { return Target as IDiagnosticDtcInformationInterface;  }
			set { Target = value;  }
		}

		/// <summary>
		/// Despite the similar names, IDiagnosticDynamicDataIdentifier and
		/// IDiagnosticDynamicallyDefineDataIdentifier below are distinct interfaces. A value
		/// written through one of these two properties is returned by the other only if its
		/// concrete type implements both.
		/// </summary>
		public  IDiagnosticDynamicDataIdentifier TargetAsDiagnosticDynamicDataIdentifier
		{
			get { return Target as IDiagnosticDynamicDataIdentifier;  }
			set { Target = value;  }
		}

		public  IDiagnosticDynamicallyDefineDataIdentifier TargetAsDiagnosticDynamicallyDefineDataIdentifier
		{
			get { return Target as IDiagnosticDynamicallyDefineDataIdentifier;  }
			set { Target = value;  }
		}

		public  IDiagnosticDynamicallyDefineDataIdentifierClass TargetAsDiagnosticDynamicallyDefineDataIdentifierClass
		{
			get { return Target as IDiagnosticDynamicallyDefineDataIdentifierClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticEcuInstanceProps TargetAsDiagnosticEcuInstanceProps
		{
			get { return Target as IDiagnosticEcuInstanceProps;  }
			set { Target = value;  }
		}

		/// <summary>
		/// The EcuReset family has three separate views: plain, Class and Interface. Choosing the
		/// wrong one is not an error; the getter just returns null. A null from this getter may
		/// mean Target holds one of the sibling types.
		/// </summary>
		public  IDiagnosticEcuReset TargetAsDiagnosticEcuReset
		{
			get { return Target as IDiagnosticEcuReset;  }
			set { Target = value;  }
		}

		public  IDiagnosticEcuResetClass TargetAsDiagnosticEcuResetClass
		{
			get { return Target as IDiagnosticEcuResetClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface
		{
			get { return Target as IDiagnosticEcuResetInterface;  }
			set { Target = value;  }
		}

		/// <summary>
		/// Setting null through any setter, such as TargetAsDiagnosticEnableCondition = null, hands
		/// null to Target. All getters in this class then return null, because `as` on null yields
		/// null.
		/// </summary>
		public  IDiagnosticEnableCondition TargetAsDiagnosticEnableCondition
		{
			get { return Target as IDiagnosticEnableCondition;  }
			set { Target = value;  }
		}

		public  IDiagnosticEnableConditionGroup TargetAsDiagnosticEnableConditionGroup
		{
			get { return Target as IDiagnosticEnableConditionGroup;  }
			set { Target = value;  }
		}

		public  IDiagnosticEnableConditionNeeds TargetAsDiagnosticEnableConditionNeeds
		{
			get { return Target as IDiagnosticEnableConditionNeeds;  }
			set { Target = value;  }
		}

		public  IDiagnosticEnableConditionPortMapping TargetAsDiagnosticEnableConditionPortMapping
		{
			get { return Target as IDiagnosticEnableConditionPortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticEnvBswModeElement TargetAsDiagnosticEnvBswModeElement
		{
			get { return Target as IDiagnosticEnvBswModeElement;  }
			set { Target = value;  }
		}

		public  IDiagnosticEnvSwcModeElement TargetAsDiagnosticEnvSwcModeElement
		{
			get { return Target as IDiagnosticEnvSwcModeElement;  }
			set { Target = value;  }
		}

		public  IDiagnosticEnvironmentalCondition TargetAsDiagnosticEnvironmentalCondition
		{
			get { return Target as IDiagnosticEnvironmentalCondition;  }
			set { Target = value;  }
		}

		/// <summary>
		/// Many properties below share the DiagnosticEvent prefix. Each converts to its own exact
		/// interface. A Target implementing only IDiagnosticEvent gives a value here, while
		/// TargetAsDiagnosticEventInterface and the EventTo…Mapping getters give null for it.
		/// </summary>
		public  IDiagnosticEvent TargetAsDiagnosticEvent
		{
			get { return Target as IDiagnosticEvent;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventInfoNeeds TargetAsDiagnosticEventInfoNeeds
		{
			get { return Target as IDiagnosticEventInfoNeeds;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventInterface TargetAsDiagnosticEventInterface
		{
			get { return Target as IDiagnosticEventInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventManagerNeeds TargetAsDiagnosticEventManagerNeeds
		{
			get { return Target as IDiagnosticEventManagerNeeds;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventNeeds TargetAsDiagnosticEventNeeds
		{
			get { return Target as IDiagnosticEventNeeds;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventPortMapping TargetAsDiagnosticEventPortMapping
		{
			get { return Target as IDiagnosticEventPortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventToDebounceAlgorithmMapping TargetAsDiagnosticEventToDebounceAlgorithmMapping
		{
			get { return Target as IDiagnosticEventToDebounceAlgorithmMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventToEnableConditionGroupMapping TargetAsDiagnosticEventToEnableConditionGroupMapping
		{
			get { return Target as IDiagnosticEventToEnableConditionGroupMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventToOperationCycleMapping TargetAsDiagnosticEventToOperationCycleMapping
		{
			get { return Target as IDiagnosticEventToOperationCycleMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventToSecurityEventMapping TargetAsDiagnosticEventToSecurityEventMapping
		{
			get { return Target as IDiagnosticEventToSecurityEventMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventToStorageConditionGroupMapping TargetAsDiagnosticEventToStorageConditionGroupMapping
		{
			get { return Target as IDiagnosticEventToStorageConditionGroupMapping;  }
			set { Target = value;  }
		}

		/// <summary>
		/// The J1939 and Uds trouble-code mappings use the one shared Target. Assigning
		/// TargetAsDiagnosticEventToTroubleCodeUdsMapping after this property replaces the J1939
		/// mapping, and this getter then returns null unless the new object implements both
		/// interfaces.
		/// </summary>
		public  IDiagnosticEventToTroubleCodeJ1939Mapping TargetAsDiagnosticEventToTroubleCodeJ1939Mapping
		{
			get { return Target as IDiagnosticEventToTroubleCodeJ1939Mapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticEventToTroubleCodeUdsMapping TargetAsDiagnosticEventToTroubleCodeUdsMapping
		{
			get { return Target as IDiagnosticEventToTroubleCodeUdsMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticExtendedDataRecord TargetAsDiagnosticExtendedDataRecord
		{
			get { return Target as IDiagnosticExtendedDataRecord;  }
			set { Target = value;  }
		}

		public  IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface
		{
			get { return Target as IDiagnosticExternalAuthenticationInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticExternalAuthenticationPortMapping TargetAsDiagnosticExternalAuthenticationPortMapping
		{
			get { return Target as IDiagnosticExternalAuthenticationPortMapping;  }
			set { Target = value;  }
		}

		/// <summary>
		/// The Fim alias properties split into event and event-group forms plus their mappings.
		/// Each `as` test is independent. An object stored as an alias event group is not reported
		/// by the alias event getter unless it implements IDiagnosticFimAliasEvent too.
		/// </summary>
		public  IDiagnosticFimAliasEvent TargetAsDiagnosticFimAliasEvent
		{
			get { return Target as IDiagnosticFimAliasEvent;  }
			set { Target = value;  }
		}

		public  IDiagnosticFimAliasEventGroup TargetAsDiagnosticFimAliasEventGroup
		{
			get { return Target as IDiagnosticFimAliasEventGroup;  }
			set { Target = value;  }
		}

		public  IDiagnosticFimAliasEventGroupMapping TargetAsDiagnosticFimAliasEventGroupMapping
		{
			get { return Target as IDiagnosticFimAliasEventGroupMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticFimAliasEventMapping TargetAsDiagnosticFimAliasEventMapping
		{
			get { return Target as IDiagnosticFimAliasEventMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticFimEventGroup TargetAsDiagnosticFimEventGroup
		{
			get { return Target as IDiagnosticFimEventGroup;  }
			set { Target = value;  }
		}

		public  IDiagnosticFimFunctionMapping TargetAsDiagnosticFimFunctionMapping
		{
			get { return Target as IDiagnosticFimFunctionMapping;  }
			set { Target = value;  }
		}

		/// <summary>
		/// IDiagnosticFreezeFrame, IDiagnosticJ1939FreezeFrame and IDiagnosticPowertrainFreezeFrame
		/// are separate conversion targets. This getter returns a J1939 or powertrain freeze frame
		/// only when its concrete type also implements IDiagnosticFreezeFrame.
		/// </summary>
		public  IDiagnosticFreezeFrame TargetAsDiagnosticFreezeFrame
		{
			get { return Target as IDiagnosticFreezeFrame;  }
			set { Target = value;  }
		}

		public  IDiagnosticFunctionIdentifier TargetAsDiagnosticFunctionIdentifier
		{
			get { return Target as IDiagnosticFunctionIdentifier;  }
			set { Target = value;  }
		}

		public  IDiagnosticFunctionIdentifierInhibit TargetAsDiagnosticFunctionIdentifierInhibit
		{
			get { return Target as IDiagnosticFunctionIdentifierInhibit;  }
			set { Target = value;  }
		}

		public  IDiagnosticFunctionInhibitSource TargetAsDiagnosticFunctionInhibitSource
		{
			get { return Target as IDiagnosticFunctionInhibitSource;  }
			set { Target = value;  }
		}

		public  IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface
		{
			get { return Target as IDiagnosticGenericUdsInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticGenericUdsNeeds TargetAsDiagnosticGenericUdsNeeds
		{
			get { return Target as IDiagnosticGenericUdsNeeds;  }
			set { Target = value;  }
		}

		public  IDiagnosticIndicator TargetAsDiagnosticIndicator
		{
			get { return Target as IDiagnosticIndicator;  }
			set { Target = value;  }
		}

		public  IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface
		{
			get { return Target as IDiagnosticIndicatorInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticIndicatorNeeds TargetAsDiagnosticIndicatorNeeds
		{
			get { return Target as IDiagnosticIndicatorNeeds;  }
			set { Target = value;  }
		}

		public  IDiagnosticIndicatorPortMapping TargetAsDiagnosticIndicatorPortMapping
		{
			get { return Target as IDiagnosticIndicatorPortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticInfoType TargetAsDiagnosticInfoType
		{
			get { return Target as IDiagnosticInfoType;  }
			set { Target = value;  }
		}

		public  IDiagnosticInhibitSourceEventMapping TargetAsDiagnosticInhibitSourceEventMapping
		{
			get { return Target as IDiagnosticInhibitSourceEventMapping;  }
			set { Target = value;  }
		}

		/// <summary>
		/// The IoControl trio (plain, Class, Needs) follows the same rule as the other families.
		/// Only the interface the stored object actually implements produces a non-null value, so
		/// code that switches on "which getter is non-null" must test them in a fixed order if one
		/// object may match several.
		/// </summary>
		public  IDiagnosticIoControl TargetAsDiagnosticIoControl
		{
			get { return Target as IDiagnosticIoControl;  }
			set { Target = value;  }
		}

		public  IDiagnosticIoControlClass TargetAsDiagnosticIoControlClass
		{
			get { return Target as IDiagnosticIoControlClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticIoControlNeeds TargetAsDiagnosticIoControlNeeds
		{
			get { return Target as IDiagnosticIoControlNeeds;  }
			set { Target = value;  }
		}

		public  IDiagnosticIumpr TargetAsDiagnosticIumpr
		{
			get { return Target as IDiagnosticIumpr;  }
			set { Target = value;  }
		}

		public  IDiagnosticIumprDenominatorGroup TargetAsDiagnosticIumprDenominatorGroup
		{
			get { return Target as IDiagnosticIumprDenominatorGroup;  }
			set { Target = value;  }
		}

		public  IDiagnosticIumprGroup TargetAsDiagnosticIumprGroup
		{
			get { return Target as IDiagnosticIumprGroup;  }
			set { Target = value;  }
		}

		public  IDiagnosticIumprToFunctionIdentifierMapping TargetAsDiagnosticIumprToFunctionIdentifierMapping
		{
			get { return Target as IDiagnosticIumprToFunctionIdentifierMapping;  }
			set { Target = value;  }
		}

		/// <summary>
		/// The expanded and plain J1939 freeze-frame views are different interfaces. Writing
		/// through one and reading through the other returns null unless the stored object
		/// implements both.
		/// </summary>
		public  IDiagnosticJ1939ExpandedFreezeFrame TargetAsDiagnosticJ1939ExpandedFreezeFrame
		{
			get { return Target as IDiagnosticJ1939ExpandedFreezeFrame;  }
			set { Target = value;  }
		}

		public  IDiagnosticJ1939FreezeFrame TargetAsDiagnosticJ1939FreezeFrame
		{
			get { return Target as IDiagnosticJ1939FreezeFrame;  }
			set { Target = value;  }
		}

		public  IDiagnosticJ1939Node TargetAsDiagnosticJ1939Node
		{
			get { return Target as IDiagnosticJ1939Node;  }
			set { Target = value;  }
		}

		public  IDiagnosticJ1939Spn TargetAsDiagnosticJ1939Spn
		{
			get { return Target as IDiagnosticJ1939Spn;  }
			set { Target = value;  }
		}

		public  IDiagnosticJ1939SpnMapping TargetAsDiagnosticJ1939SpnMapping
		{
			get { return Target as IDiagnosticJ1939SpnMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticJ1939SwMapping TargetAsDiagnosticJ1939SwMapping
		{
			get { return Target as IDiagnosticJ1939SwMapping;  }
			set { Target = value;  }
		}

		/// <summary>
		/// The mapping and the mapping set are separate types. A set object stored here is not
		/// returned as a single mapping by TargetAsDiagnosticMasterToSlaveEventMapping unless its
		/// type implements that interface as well.
		/// </summary>
		public  IDiagnosticMasterToSlaveEventMapping TargetAsDiagnosticMasterToSlaveEventMapping
		{
			get { return Target as IDiagnosticMasterToSlaveEventMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticMasterToSlaveEventMappingSet TargetAsDiagnosticMasterToSlaveEventMappingSet
		{
			get { return Target as IDiagnosticMasterToSlaveEventMappingSet;  }
			set { Target = value;  }
		}

		public  IDiagnosticMeasurementIdentifier TargetAsDiagnosticMeasurementIdentifier
		{
			get { return Target as IDiagnosticMeasurementIdentifier;  }
			set { Target = value;  }
		}

		public  IDiagnosticMemoryDestinationMirror TargetAsDiagnosticMemoryDestinationMirror
		{
			get { return Target as IDiagnosticMemoryDestinationMirror;  }
			set { Target = value;  }
		}

		public  IDiagnosticMemoryDestinationPortMapping TargetAsDiagnosticMemoryDestinationPortMapping
		{
			get { return Target as IDiagnosticMemoryDestinationPortMapping;  }
			set { Target = value;  }
		}

		/// <summary>
		/// Each memory-destination variant (Mirror, Primary, UserDefined) has its own view. To find
		/// which variant Target holds, callers test the getters one by one. Each failed test costs
		/// one `as` conversion and returns null.
		/// </summary>
		public  IDiagnosticMemoryDestinationPrimary TargetAsDiagnosticMemoryDestinationPrimary
		{
			get { return Target as IDiagnosticMemoryDestinationPrimary;  }
			set { Target = value;  }
		}

		public  IDiagnosticMemoryDestinationUserDefined TargetAsDiagnosticMemoryDestinationUserDefined
		{
			get { return Target as IDiagnosticMemoryDestinationUserDefined;  }
			set { Target = value;  }
		}

		public  IDiagnosticMemoryIdentifier TargetAsDiagnosticMemoryIdentifier
		{
			get { return Target as IDiagnosticMemoryIdentifier;  }
			set { Target = value;  }
		}

		public  IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface
		{
			get { return Target as IDiagnosticMonitorInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticMonitorPortMapping TargetAsDiagnosticMonitorPortMapping
		{
			get { return Target as IDiagnosticMonitorPortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface
		{
			get { return Target as IDiagnosticMultipleConditionInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticMultipleConditionPortMapping TargetAsDiagnosticMultipleConditionPortMapping
		{
			get { return Target as IDiagnosticMultipleConditionPortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface
		{
			get { return Target as IDiagnosticMultipleEventInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticMultipleEventPortMapping TargetAsDiagnosticMultipleEventPortMapping
		{
			get { return Target as IDiagnosticMultipleEventPortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface
		{
			get { return Target as IDiagnosticMultipleMonitorInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticMultipleMonitorPortMapping TargetAsDiagnosticMultipleMonitorPortMapping
		{
			get { return Target as IDiagnosticMultipleMonitorPortMapping;  }
			set { Target = value;  }
		}

		/// <summary>
		/// The OperationCycle family here has four views: plain, Interface, Needs and PortMapping.
		/// Assigning any of them fully replaces the previous Target, so at most one cycle-related
		/// object is held at a time.
		/// </summary>
		public  IDiagnosticOperationCycle TargetAsDiagnosticOperationCycle
		{
			get { return Target as IDiagnosticOperationCycle;  }
			set { Target = value;  }
		}

		public  IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface
		{
			get { return Target as IDiagnosticOperationCycleInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticOperationCycleNeeds TargetAsDiagnosticOperationCycleNeeds
		{
			get { return Target as IDiagnosticOperationCycleNeeds;  }
			set { Target = value;  }
		}

		public  IDiagnosticOperationCyclePortMapping TargetAsDiagnosticOperationCyclePortMapping
		{
			get { return Target as IDiagnosticOperationCyclePortMapping;  }
			set { Target = value;  }
		}

		public  IDiagnosticParameterElement TargetAsDiagnosticParameterElement
		{
			get { return Target as IDiagnosticParameterElement;  }
			set { Target = value;  }
		}

		/// <summary>
		/// IDiagnosticParameterIdent and IDiagnosticParameterIdentifier below are distinct
		/// interfaces despite the near-identical names. Reading through the wrong one returns null,
		/// not an error, so a mix-up shows up only as a missing value.
		/// </summary>
		public  IDiagnosticParameterIdent TargetAsDiagnosticParameterIdent
		{
			get { return Target as IDiagnosticParameterIdent;  }
			set { Target = value;  }
		}

		public  IDiagnosticParameterIdentifier TargetAsDiagnosticParameterIdentifier
		{
			get { return Target as IDiagnosticParameterIdentifier;  }
			set { Target = value;  }
		}

		public  IDiagnosticPowertrainFreezeFrame TargetAsDiagnosticPowertrainFreezeFrame
		{
			get { return Target as IDiagnosticPowertrainFreezeFrame;  }
			set { Target = value;  }
		}

		public  IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership
		{
			get { return Target as IDiagnosticProofOfOwnership;  }
			set { Target = value;  }
		}

		public  IDiagnosticProtocol TargetAsDiagnosticProtocol
		{
			get { return Target as IDiagnosticProtocol;  }
			set { Target = value;  }
		}

		public  IDiagnosticProvidedDataMapping TargetAsDiagnosticProvidedDataMapping
		{
			get { return Target as IDiagnosticProvidedDataMapping;  }
			set { Target = value;  }
		}

		/// <summary>
		/// The service views pair a request type with a Class type, such as ReadDataByIdentifier
		/// and ReadDataByIdentifierClass. A reference holds one object, so it can point at the
		/// service or at its class but not both, unless one object implements both interfaces.
		/// </summary>
		public  IDiagnosticReadDataByIdentifier TargetAsDiagnosticReadDataByIdentifier
		{
			get { return Target as IDiagnosticReadDataByIdentifier;  }
			set { Target = value;  }
		}

		public  IDiagnosticReadDataByIdentifierClass TargetAsDiagnosticReadDataByIdentifierClass
		{
			get { return Target as IDiagnosticReadDataByIdentifierClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticReadDataByPeriodicId TargetAsDiagnosticReadDataByPeriodicId
		{
			get { return Target as IDiagnosticReadDataByPeriodicId;  }
			set { Target = value;  }
		}

		public  IDiagnosticReadDataByPeriodicIdClass TargetAsDiagnosticReadDataByPeriodicIdClass
		{
			get { return Target as IDiagnosticReadDataByPeriodicIdClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticReadDtcInformation TargetAsDiagnosticReadDtcInformation
		{
			get { return Target as IDiagnosticReadDtcInformation;  }
			set { Target = value;  }
		}

		public  IDiagnosticReadDtcInformationClass TargetAsDiagnosticReadDtcInformationClass
		{
			get { return Target as IDiagnosticReadDtcInformationClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticReadMemoryByAddress TargetAsDiagnosticReadMemoryByAddress
		{
			get { return Target as IDiagnosticReadMemoryByAddress;  }
			set { Target = value;  }
		}

		public  IDiagnosticReadMemoryByAddressClass TargetAsDiagnosticReadMemoryByAddressClass
		{
			get { return Target as IDiagnosticReadMemoryByAddressClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticReadScalingDataByIdentifier TargetAsDiagnosticReadScalingDataByIdentifier
		{
			get { return Target as IDiagnosticReadScalingDataByIdentifier;  }
			set { Target = value;  }
		}

		public  IDiagnosticReadScalingDataByIdentifierClass TargetAsDiagnosticReadScalingDataByIdentifierClass
		{
			get { return Target as IDiagnosticReadScalingDataByIdentifierClass;  }
			set { Target = value;  }
		}

		/// <summary>
		/// Getters stay side-effect free. Reading this property never changes Target, so any number
		/// of these getters may be tried in any order to probe the stored type.
		/// </summary>
		public  IDiagnosticRequestControlOfOnBoardDevice TargetAsDiagnosticRequestControlOfOnBoardDevice
		{
			get { return Target as IDiagnosticRequestControlOfOnBoardDevice;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestControlOfOnBoardDeviceClass TargetAsDiagnosticRequestControlOfOnBoardDeviceClass
		{
			get { return Target as IDiagnosticRequestControlOfOnBoardDeviceClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestCurrentPowertrainData TargetAsDiagnosticRequestCurrentPowertrainData
		{
			get { return Target as IDiagnosticRequestCurrentPowertrainData;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestCurrentPowertrainDataClass TargetAsDiagnosticRequestCurrentPowertrainDataClass
		{
			get { return Target as IDiagnosticRequestCurrentPowertrainDataClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestDownload TargetAsDiagnosticRequestDownload
		{
			get { return Target as IDiagnosticRequestDownload;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestDownloadClass TargetAsDiagnosticRequestDownloadClass
		{
			get { return Target as IDiagnosticRequestDownloadClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestEmissionRelatedDtc TargetAsDiagnosticRequestEmissionRelatedDtc
		{
			get { return Target as IDiagnosticRequestEmissionRelatedDtc;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestEmissionRelatedDtcClass TargetAsDiagnosticRequestEmissionRelatedDtcClass
		{
			get { return Target as IDiagnosticRequestEmissionRelatedDtcClass;  }
			set { Target = value;  }
		}

		/// <summary>
		/// Long names do not change behaviour. This property, like every other one here, is exactly
		/// one `as` conversion on get and one plain assignment on set.
		/// </summary>
		public  IDiagnosticRequestEmissionRelatedDtcPermanentStatus TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus
		{
			get { return Target as IDiagnosticRequestEmissionRelatedDtcPermanentStatus;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatusClass
		{
			get { return Target as IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestFileTransfer TargetAsDiagnosticRequestFileTransfer
		{
			get { return Target as IDiagnosticRequestFileTransfer;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestFileTransferClass TargetAsDiagnosticRequestFileTransferClass
		{
			get { return Target as IDiagnosticRequestFileTransferClass;  }
			set { Target = value;  }
		}

		/// <summary>
		/// The RequestFileTransfer family has four views: plain, Class, Interface and Needs. A
		/// stored Needs object reads as null through the Interface view and the reverse, unless one
		/// concrete type implements both.
		/// </summary>
		public  IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface
		{
			get { return Target as IDiagnosticRequestFileTransferInterface;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestFileTransferNeeds TargetAsDiagnosticRequestFileTransferNeeds
		{
			get { return Target as IDiagnosticRequestFileTransferNeeds;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestOnBoardMonitoringTestResults TargetAsDiagnosticRequestOnBoardMonitoringTestResults
		{
			get { return Target as IDiagnosticRequestOnBoardMonitoringTestResults;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestOnBoardMonitoringTestResultsClass TargetAsDiagnosticRequestOnBoardMonitoringTestResultsClass
		{
			get { return Target as IDiagnosticRequestOnBoardMonitoringTestResultsClass;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestPowertrainFreezeFrameData TargetAsDiagnosticRequestPowertrainFreezeFrameData
		{
			get { return Target as IDiagnosticRequestPowertrainFreezeFrameData;  }
			set { Target = value;  }
		}

		public  IDiagnosticRequestPowertrainFreezeFrameDataClass TargetAsDiagnosticRequestPowertrainFreezeFrameDataClass
		{
			get { return Target as IDiagnosticRequestPowertrainFreezeFrameDataClass;  }
			set { Target = value;  }
		}

		/// <summary>
		/// Unlike most request types above, RequestRoutineResults has no Class-suffixed view here.
		/// Code that handles service/class pairs generically must not assume a matching
		/// TargetAs…Class property exists for this one.
		/// </summary>
		public  IDiagnosticRequestRoutineResults TargetAsDiagnosticRequestRoutineResults
		{
			get { return Target as IDiagnosticRequestRoutineResults;  }
			set { Target = value;  }
		}

		/// <summary>
		/// Like every setter here, assigning an IDiagnosticRequestUpload overwrites the single
		/// Target. Afterwards every other TargetAs getter reports it only if the object implements
		/// that getter's interface.
		/// </summary>
		public  IDiagnosticRequestUpload TargetAsDiagnosticRequestUpload
		{
			get { return Target as IDiagnosticRequestUpload;  }
			set { Target = value;  }
		}

	}
}
