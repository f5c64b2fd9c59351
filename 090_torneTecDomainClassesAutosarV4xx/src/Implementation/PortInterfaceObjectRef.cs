/*
 * Holds a reference to a port interface element, together with an enum tag, Dest, that names which
 * kind of interface the reference points to. The referenced object itself is kept in
 * TargetAsReferrable from the base reference class. The Target setter stores it there and then
 * works out Dest from the object's runtime type, while the Target getter reads it back as
 * IPortInterface. The many TargetAs… properties are typed views that all go through Target, so
 * setting any of them keeps Dest in step with the object. Dest and BlueprintValue can also be read
 * and written by name, are described by a lazily built static type descriptor, and map to the XML
 * attributes DEST and BLUEPRINT-VALUE. Setting Dest directly, by name or from XML, never touches
 * the stored target, so the tag and the object can disagree until Target is assigned again.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Adds only the subtype tag and the blueprint text to AutosarObjectRef. The base class
	/// receives the parent and holds the stored target that every Target view reads and writes.
	/// </summary>
	public class PortInterfaceObjectRef : AutosarObjectRef, IPortInterfaceObjectRef
	{
		/// <summary>
		/// Subtype tag written by the Target setter and by Dest. It starts at the enum's default
		/// zero value until something assigns it.
		/// </summary>
		private PortInterfaceSubtypesEnum _dest;
		/// <summary>
		/// Free text, null by default. Null means the BLUEPRINT-VALUE attribute is left out of the
		/// XML output, while an empty string is still written.
		/// </summary>
		private string _blueprintValue;

		/// <summary>
		/// Creates a reference with no parent and no target. Dest keeps its default value and
		/// BlueprintValue stays null until they are set.
		/// </summary>
		public PortInterfaceObjectRef()
		{
		}

		/// <summary>
		/// Passes the owning element to the base class. The target, Dest and BlueprintValue still
		/// start empty, exactly as with the parameterless constructor.
		/// </summary>
		public PortInterfaceObjectRef(IAutosarObjectBase parent) : 
				base(parent)
		{
		}

		/// <summary>
		/// Plain storage with no validation. Any enum value is accepted, including a number with no
		/// named member, which would send the Target getter to its default branch. Changing Dest
		/// does not alter or re-check the stored target.
		/// </summary>
		public PortInterfaceSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}

		/// <summary>
		/// Stored exactly as given, null included, with no check on its content. It is consulted
		/// only by the by-name accessors and the XML read and write methods below.
		/// </summary>
		public string BlueprintValue
		{
			get
			{
				return this._blueprintValue;
			}
			set
			{
				this._blueprintValue = value;
			}
		}

		/// <summary>
		/// Port-interface view of the stored target. Reading uses Dest only to decide between
		/// casting the stored object and returning null. Writing stores the object and then
		/// recomputes Dest from its type.
		/// </summary>
		public IPortInterface Target
		{
			get
			{
				// Every listed subtype takes the same path: the base target is cast with as, so a
				// stored object that does not implement IPortInterface yields null instead of an
				// exception. The switch never compares the object's real type with Dest. If Dest
				// says SENDER_RECEIVER_INTERFACE but the stored object is a client-server
				// interface, that object is still returned.
				switch (this.Dest)
				{
					case PortInterfaceSubtypesEnum.APPLICATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.CRYPTO_CERTIFICATE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.CRYPTO_KEY_SLOT_CLIENT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.CRYPTO_KEY_SLOT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.CRYPTO_PROVIDER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.CRYPTO_TRUST_MASTER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_COM_CONTROL_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_CONDITION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_ELEMENT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_DOWNLOAD_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_DTC_INFORMATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_ECU_RESET_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_EVENT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_GENERIC_UDS_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_INDICATOR_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_MONITOR_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_UPLOAD_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.FIREWALL_STATE_SWITCH_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.IDSM_CONTEXT_PROVIDER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.IDSM_REPORTING_MODE_PROVIDER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.IDSM_TIMESTAMP_PROVIDER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.LOG_AND_TRACE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.MAC_LAYER_RAW_DATA_STREAM_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.NETWORK_MANAGEMENT_PORT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.NV_DATA_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PARAMETER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PERSISTENCY_FILE_STORAGE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PHM_HEALTH_CHANNEL_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PHM_RECOVERY_ACTION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PHM_SUPERVISED_ENTITY_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.RAW_DATA_STREAM_SERVER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.SECURITY_EVENT_REPORT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.SERVICE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.STATE_CLIENT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.STATE_MANAGEMENT_EM_ERROR_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.STATE_MANAGEMENT_NOTIFICATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.STATE_MANAGEMENT_PHM_ERROR_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.STATE_MANAGEMENT_TRIGGER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.TRIGGER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					// The setter can produce these tags only for objects that implement none of
					// the interfaces tested before them in its chain. Once set, they are read back
					// exactly like the concrete ones.
					case PortInterfaceSubtypesEnum.ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.ABSTRACT_RAW_DATA_STREAM_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.CRYPTO_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DATA_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_PORT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.IDSM_ABSTRACT_PORT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PERSISTENCY_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.STATE_MANAGEMENT_ERROR_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.STATE_MANAGEMENT_REQUEST_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.DIAGNOSTIC_PORT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					case PortInterfaceSubtypesEnum.STATE_MANAGEMENT_PORT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					// PORT_INTERFACE is the tag the setter gives any non-null target that matched
					// none of the specific interfaces. It is read back the same way as every other
					// case.
					case PortInterfaceSubtypesEnum.PORT_INTERFACE:
						return this.TargetAsReferrable as IPortInterface;
					// Reached only when Dest matches none of the cases above, such as a number
					// cast to the enum with no named member. The stored target is then hidden and
					// null is returned, even though an object is set.
					default:
						return null;
				}
			}
			set
			{
				// The target is stored before Dest is worked out, so after a non-null assignment
				// the tag follows the latest object. The explicit cast lets null through. A
				// non-null value that does not implement IAutosarReferrableObject makes the cast
				// throw InvalidCastException before anything is stored.
				this.TargetAsReferrable = (IAutosarReferrableObject)value;
				// The chain picks the first interface the value implements, so its order decides
				// the tag when an object implements several. Names containing Abstract and broad
				// ones such as ICryptoInterface and IDataInterface are tested after the named
				// concrete kinds. An object implementing only IModeSwitchInterface is tagged
				// MODE_SWITCH_INTERFACE, and the later tests are never reached. Any other non-null
				// value falls through to PORT_INTERFACE. For null, the final else changes nothing,
				// so the target is cleared while Dest keeps its previous value.
				if(value is IApplicationInterface)
					this.Dest = PortInterfaceSubtypesEnum.APPLICATION_INTERFACE;
				else if(value is IClientServerInterface)
					this.Dest = PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE;
				else if(value is ICryptoCertificateInterface)
					this.Dest = PortInterfaceSubtypesEnum.CRYPTO_CERTIFICATE_INTERFACE;
				else if(value is ICryptoKeySlotClientInterface)
					this.Dest = PortInterfaceSubtypesEnum.CRYPTO_KEY_SLOT_CLIENT_INTERFACE;
				else if(value is ICryptoKeySlotInterface)
					this.Dest = PortInterfaceSubtypesEnum.CRYPTO_KEY_SLOT_INTERFACE;
				else if(value is ICryptoProviderInterface)
					this.Dest = PortInterfaceSubtypesEnum.CRYPTO_PROVIDER_INTERFACE;
				else if(value is ICryptoTrustMasterInterface)
					this.Dest = PortInterfaceSubtypesEnum.CRYPTO_TRUST_MASTER_INTERFACE;
				else if(value is IDiagnosticAuthenticationInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_INTERFACE;
				else if(value is IDiagnosticComControlInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_COM_CONTROL_INTERFACE;
				else if(value is IDiagnosticConditionInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_CONDITION_INTERFACE;
				else if(value is IDiagnosticDataElementInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_ELEMENT_INTERFACE;
				else if(value is IDiagnosticDataIdentifierGenericInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE;
				else if(value is IDiagnosticDataIdentifierInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE;
				else if(value is IDiagnosticDoIpActivationLineInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE;
				else if(value is IDiagnosticDoIpEntityIdentificationInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE;
				else if(value is IDiagnosticDoIpGroupIdentificationInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE;
				else if(value is IDiagnosticDoIpPowerModeInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE;
				else if(value is IDiagnosticDoIpTriggerVehicleAnnouncementInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE;
				else if(value is IDiagnosticDownloadInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DOWNLOAD_INTERFACE;
				else if(value is IDiagnosticDtcInformationInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DTC_INFORMATION_INTERFACE;
				else if(value is IDiagnosticEcuResetInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_ECU_RESET_INTERFACE;
				else if(value is IDiagnosticEventInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_EVENT_INTERFACE;
				else if(value is IDiagnosticExternalAuthenticationInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE;
				else if(value is IDiagnosticGenericUdsInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_GENERIC_UDS_INTERFACE;
				else if(value is IDiagnosticIndicatorInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_INDICATOR_INTERFACE;
				else if(value is IDiagnosticMonitorInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_MONITOR_INTERFACE;
				else if(value is IDiagnosticMultipleConditionInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE;
				else if(value is IDiagnosticMultipleEventInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE;
				else if(value is IDiagnosticMultipleMonitorInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE;
				else if(value is IDiagnosticMultipleResourceInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE;
				else if(value is IDiagnosticOperationCycleInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_INTERFACE;
				else if(value is IDiagnosticRequestFileTransferInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE;
				else if(value is IDiagnosticRoutineGenericInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE;
				else if(value is IDiagnosticRoutineInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE;
				else if(value is IDiagnosticSecurityLevelInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL_INTERFACE;
				else if(value is IDiagnosticServiceValidationInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE;
				else if(value is IDiagnosticSovdAuthorizationInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE;
				else if(value is IDiagnosticSovdBulkDataInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE;
				else if(value is IDiagnosticSovdConfigurationInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE;
				else if(value is IDiagnosticSovdProximityChallengeInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE;
				else if(value is IDiagnosticSovdServiceValidationInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE;
				else if(value is IDiagnosticSovdUpdateInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE_INTERFACE;
				else if(value is IDiagnosticTransmitCertificateInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE;
				else if(value is IDiagnosticUploadInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_UPLOAD_INTERFACE;
				else if(value is IFirewallStateSwitchInterface)
					this.Dest = PortInterfaceSubtypesEnum.FIREWALL_STATE_SWITCH_INTERFACE;
				else if(value is IIdsmContextProviderInterface)
					this.Dest = PortInterfaceSubtypesEnum.IDSM_CONTEXT_PROVIDER_INTERFACE;
				else if(value is IIdsmQualifiedEventReceiverInterface)
					this.Dest = PortInterfaceSubtypesEnum.IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE;
				else if(value is IIdsmReportingModeProviderInterface)
					this.Dest = PortInterfaceSubtypesEnum.IDSM_REPORTING_MODE_PROVIDER_INTERFACE;
				else if(value is IIdsmTimestampProviderInterface)
					this.Dest = PortInterfaceSubtypesEnum.IDSM_TIMESTAMP_PROVIDER_INTERFACE;
				else if(value is IIeee1722RawDataStreamConsumerInterface)
					this.Dest = PortInterfaceSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE;
				else if(value is IIeee1722RawDataStreamProducerInterface)
					this.Dest = PortInterfaceSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE;
				else if(value is ILogAndTraceInterface)
					this.Dest = PortInterfaceSubtypesEnum.LOG_AND_TRACE_INTERFACE;
				else if(value is IMacLayerRawDataStreamInterface)
					this.Dest = PortInterfaceSubtypesEnum.MAC_LAYER_RAW_DATA_STREAM_INTERFACE;
				else if(value is IModeSwitchInterface)
					this.Dest = PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE;
				else if(value is INetworkManagementPortInterface)
					this.Dest = PortInterfaceSubtypesEnum.NETWORK_MANAGEMENT_PORT_INTERFACE;
				else if(value is INvDataInterface)
					this.Dest = PortInterfaceSubtypesEnum.NV_DATA_INTERFACE;
				else if(value is IParameterInterface)
					this.Dest = PortInterfaceSubtypesEnum.PARAMETER_INTERFACE;
				else if(value is IPersistencyFileStorageInterface)
					this.Dest = PortInterfaceSubtypesEnum.PERSISTENCY_FILE_STORAGE_INTERFACE;
				else if(value is IPersistencyKeyValueStorageInterface)
					this.Dest = PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE;
				else if(value is IPhmHealthChannelInterface)
					this.Dest = PortInterfaceSubtypesEnum.PHM_HEALTH_CHANNEL_INTERFACE;
				else if(value is IPhmHealthChannelRecoveryNotificationInterface)
					this.Dest = PortInterfaceSubtypesEnum.PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE;
				else if(value is IPhmRecoveryActionInterface)
					this.Dest = PortInterfaceSubtypesEnum.PHM_RECOVERY_ACTION_INTERFACE;
				else if(value is IPhmSupervisedEntityInterface)
					this.Dest = PortInterfaceSubtypesEnum.PHM_SUPERVISED_ENTITY_INTERFACE;
				else if(value is IPhmSupervisionRecoveryNotificationInterface)
					this.Dest = PortInterfaceSubtypesEnum.PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE;
				else if(value is IRawDataStreamClientInterface)
					this.Dest = PortInterfaceSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE;
				else if(value is IRawDataStreamServerInterface)
					this.Dest = PortInterfaceSubtypesEnum.RAW_DATA_STREAM_SERVER_INTERFACE;
				else if(value is ISecurityEventReportInterface)
					this.Dest = PortInterfaceSubtypesEnum.SECURITY_EVENT_REPORT_INTERFACE;
				else if(value is ISenderReceiverInterface)
					this.Dest = PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE;
				else if(value is IServiceInterface)
					this.Dest = PortInterfaceSubtypesEnum.SERVICE_INTERFACE;
				else if(value is IStateClientInterface)
					this.Dest = PortInterfaceSubtypesEnum.STATE_CLIENT_INTERFACE;
				else if(value is IStateManagementDiagTriggerInterface)
					this.Dest = PortInterfaceSubtypesEnum.STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE;
				else if(value is IStateManagementEmErrorInterface)
					this.Dest = PortInterfaceSubtypesEnum.STATE_MANAGEMENT_EM_ERROR_INTERFACE;
				else if(value is IStateManagementFunctionGroupSwitchNotificationInterface)
					this.Dest = PortInterfaceSubtypesEnum.STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE;
				else if(value is IStateManagementNotificationInterface)
					this.Dest = PortInterfaceSubtypesEnum.STATE_MANAGEMENT_NOTIFICATION_INTERFACE;
				else if(value is IStateManagementPhmErrorInterface)
					this.Dest = PortInterfaceSubtypesEnum.STATE_MANAGEMENT_PHM_ERROR_INTERFACE;
				else if(value is IStateManagementTriggerInterface)
					this.Dest = PortInterfaceSubtypesEnum.STATE_MANAGEMENT_TRIGGER_INTERFACE;
				else if(value is ISynchronizedTimeBaseConsumerInterface)
					this.Dest = PortInterfaceSubtypesEnum.SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE;
				else if(value is ISynchronizedTimeBaseProviderInterface)
					this.Dest = PortInterfaceSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE;
				else if(value is ITriggerInterface)
					this.Dest = PortInterfaceSubtypesEnum.TRIGGER_INTERFACE;
				else if(value is IAbstractCryptoKeySlotInterface)
					this.Dest = PortInterfaceSubtypesEnum.ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE;
				else if(value is IAbstractRawDataStreamInterface)
					this.Dest = PortInterfaceSubtypesEnum.ABSTRACT_RAW_DATA_STREAM_INTERFACE;
				else if(value is IAbstractSynchronizedTimeBaseInterface)
					this.Dest = PortInterfaceSubtypesEnum.ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE;
				else if(value is ICryptoInterface)
					this.Dest = PortInterfaceSubtypesEnum.CRYPTO_INTERFACE;
				else if(value is IDataInterface)
					this.Dest = PortInterfaceSubtypesEnum.DATA_INTERFACE;
				else if(value is IDiagnosticAbstractDataIdentifierInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE;
				else if(value is IDiagnosticAbstractRoutineInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE;
				else if(value is IDiagnosticSovdPortInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_SOVD_PORT_INTERFACE;
				else if(value is IIdsmAbstractPortInterface)
					this.Dest = PortInterfaceSubtypesEnum.IDSM_ABSTRACT_PORT_INTERFACE;
				else if(value is IPersistencyInterface)
					this.Dest = PortInterfaceSubtypesEnum.PERSISTENCY_INTERFACE;
				else if(value is IPhmAbstractRecoveryNotificationInterface)
					this.Dest = PortInterfaceSubtypesEnum.PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE;
				else if(value is IPlatformHealthManagementInterface)
					this.Dest = PortInterfaceSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_INTERFACE;
				else if(value is IStateManagementErrorInterface)
					this.Dest = PortInterfaceSubtypesEnum.STATE_MANAGEMENT_ERROR_INTERFACE;
				else if(value is IStateManagementRequestInterface)
					this.Dest = PortInterfaceSubtypesEnum.STATE_MANAGEMENT_REQUEST_INTERFACE;
				else if(value is IDiagnosticPortInterface)
					this.Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_PORT_INTERFACE;
				else if(value is IStateManagementPortInterface)
					this.Dest = PortInterfaceSubtypesEnum.STATE_MANAGEMENT_PORT_INTERFACE;
				else if(value != null)
					this.Dest = PortInterfaceSubtypesEnum.PORT_INTERFACE;
				else
					if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
			}
		}

		/// <summary>
		/// The getter casts Target with as and gives null in three cases: no target is set, Dest
		/// falls into the switch default, or the stored object is another kind. The setter goes
		/// through Target, so Dest is recomputed. Assigning null clears the target just as setting
		/// Target to null does.
		/// </summary>
		public IApplicationInterface TargetAsApplicationInterface
		{
			get
			{
				return this.Target as IApplicationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Because the getter checks the object's type rather than Dest, it can return a value even
		/// when Dest names a different subtype after being changed by hand or from XML.
		/// </summary>
		public IClientServerInterface TargetAsClientServerInterface
		{
			get
			{
				return this.Target as IClientServerInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// The property type only limits what the compiler accepts. If the object also implements
		/// an interface tested earlier in the setter chain, such as IApplicationInterface, Dest
		/// receives that earlier tag instead.
		/// </summary>
		public ICryptoCertificateInterface TargetAsCryptoCertificateInterface
		{
			get
			{
				return this.Target as ICryptoCertificateInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// ICryptoKeySlotClientInterface is tested in the setter before ICryptoKeySlotInterface and
		/// IAbstractCryptoKeySlotInterface. An object implementing more than one of these is
		/// therefore tagged CRYPTO_KEY_SLOT_CLIENT_INTERFACE.
		/// </summary>
		public ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface
		{
			get
			{
				return this.Target as ICryptoKeySlotClientInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Succeeds for any stored object that implements ICryptoKeySlotInterface, whatever tag
		/// Dest holds, as long as Dest is one of the values listed in the Target switch.
		/// </summary>
		public ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface
		{
			get
			{
				return this.Target as ICryptoKeySlotInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public ICryptoProviderInterface TargetAsCryptoProviderInterface
		{
			get
			{
				return this.Target as ICryptoProviderInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface
		{
			get
			{
				return this.Target as ICryptoTrustMasterInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface
		{
			get
			{
				return this.Target as IDiagnosticAuthenticationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface
		{
			get
			{
				return this.Target as IDiagnosticComControlInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface
		{
			get
			{
				return this.Target as IDiagnosticConditionInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface
		{
			get
			{
				return this.Target as IDiagnosticDataElementInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// IDiagnosticDataIdentifierGenericInterface is tested before
		/// IDiagnosticDataIdentifierInterface and IDiagnosticAbstractDataIdentifierInterface, so
		/// the generic tag wins for an object implementing several of them.
		/// </summary>
		public IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface
		{
			get
			{
				return this.Target as IDiagnosticDataIdentifierGenericInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface
		{
			get
			{
				return this.Target as IDiagnosticDataIdentifierInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface
		{
			get
			{
				return this.Target as IDiagnosticDoIpActivationLineInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface
		{
			get
			{
				return this.Target as IDiagnosticDoIpEntityIdentificationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface
		{
			get
			{
				return this.Target as IDiagnosticDoIpGroupIdentificationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface
		{
			get
			{
				return this.Target as IDiagnosticDoIpPowerModeInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface
		{
			get
			{
				return this.Target as IDiagnosticDoIpTriggerVehicleAnnouncementInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface
		{
			get
			{
				return this.Target as IDiagnosticDownloadInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface
		{
			get
			{
				return this.Target as IDiagnosticDtcInformationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface
		{
			get
			{
				return this.Target as IDiagnosticEcuResetInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// The single and multiple event interfaces are tested separately, the single form first.
		/// The multiple-event view below returns null for an object that implements only this
		/// single form.
		/// </summary>
		public IDiagnosticEventInterface TargetAsDiagnosticEventInterface
		{
			get
			{
				return this.Target as IDiagnosticEventInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface
		{
			get
			{
				return this.Target as IDiagnosticExternalAuthenticationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface
		{
			get
			{
				return this.Target as IDiagnosticGenericUdsInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface
		{
			get
			{
				return this.Target as IDiagnosticIndicatorInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface
		{
			get
			{
				return this.Target as IDiagnosticMonitorInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface
		{
			get
			{
				return this.Target as IDiagnosticMultipleConditionInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface
		{
			get
			{
				return this.Target as IDiagnosticMultipleEventInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface
		{
			get
			{
				return this.Target as IDiagnosticMultipleMonitorInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface
		{
			get
			{
				return this.Target as IDiagnosticOperationCycleInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface
		{
			get
			{
				return this.Target as IDiagnosticRequestFileTransferInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Same ordering as for data identifiers: the generic routine interface comes first in the
		/// setter chain, ahead of IDiagnosticRoutineInterface and
		/// IDiagnosticAbstractRoutineInterface.
		/// </summary>
		public IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface
		{
			get
			{
				return this.Target as IDiagnosticRoutineGenericInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface
		{
			get
			{
				return this.Target as IDiagnosticRoutineInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface
		{
			get
			{
				return this.Target as IDiagnosticSecurityLevelInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// The classic and SOVD service validation interfaces are distinct types with distinct
		/// tags. This view returns null for an object that implements only the SOVD one.
		/// </summary>
		public IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface
		{
			get
			{
				return this.Target as IDiagnosticServiceValidationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface
		{
			get
			{
				return this.Target as IDiagnosticSovdAuthorizationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface
		{
			get
			{
				return this.Target as IDiagnosticSovdBulkDataInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface
		{
			get
			{
				return this.Target as IDiagnosticSovdConfigurationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface
		{
			get
			{
				return this.Target as IDiagnosticSovdProximityChallengeInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface
		{
			get
			{
				return this.Target as IDiagnosticSovdServiceValidationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface
		{
			get
			{
				return this.Target as IDiagnosticSovdUpdateInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface
		{
			get
			{
				return this.Target as IDiagnosticTransmitCertificateInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface
		{
			get
			{
				return this.Target as IDiagnosticUploadInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface
		{
			get
			{
				return this.Target as IFirewallStateSwitchInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface
		{
			get
			{
				return this.Target as IIdsmContextProviderInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface
		{
			get
			{
				return this.Target as IIdsmQualifiedEventReceiverInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface
		{
			get
			{
				return this.Target as IIdsmReportingModeProviderInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface
		{
			get
			{
				return this.Target as IIdsmTimestampProviderInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Consumer and producer variants get separate tags. Both are tested in the setter before
		/// IAbstractRawDataStreamInterface.
		/// </summary>
		public IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface
		{
			get
			{
				return this.Target as IIeee1722RawDataStreamConsumerInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface
		{
			get
			{
				return this.Target as IIeee1722RawDataStreamProducerInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public ILogAndTraceInterface TargetAsLogAndTraceInterface
		{
			get
			{
				return this.Target as ILogAndTraceInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Setting a mode switch interface here stores it and tags Dest as MODE_SWITCH_INTERFACE,
		/// unless the object also implements an interface tested earlier in the chain.
		/// </summary>
		public IModeSwitchInterface TargetAsModeSwitchInterface
		{
			get
			{
				return this.Target as IModeSwitchInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Although its name ends in PortInterface, this type has its own tag,
		/// NETWORK_MANAGEMENT_PORT_INTERFACE, rather than the generic PORT_INTERFACE.
		/// </summary>
		public INetworkManagementPortInterface TargetAsNetworkManagementPortInterface
		{
			get
			{
				return this.Target as INetworkManagementPortInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public INvDataInterface TargetAsNvDataInterface
		{
			get
			{
				return this.Target as INvDataInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IParameterInterface TargetAsParameterInterface
		{
			get
			{
				return this.Target as IParameterInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface
		{
			get
			{
				return this.Target as IPersistencyFileStorageInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface
		{
			get
			{
				return this.Target as IPersistencyKeyValueStorageInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Tested in the setter before IPhmHealthChannelRecoveryNotificationInterface. It also
		/// comes well ahead of IPhmAbstractRecoveryNotificationInterface and
		/// IPlatformHealthManagementInterface, which sit among the last tests.
		/// </summary>
		public IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface
		{
			get
			{
				return this.Target as IPhmHealthChannelInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface
		{
			get
			{
				return this.Target as IPhmHealthChannelRecoveryNotificationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface
		{
			get
			{
				return this.Target as IPhmRecoveryActionInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface
		{
			get
			{
				return this.Target as IPhmSupervisedEntityInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface
		{
			get
			{
				return this.Target as IPhmSupervisionRecoveryNotificationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface
		{
			get
			{
				return this.Target as IRawDataStreamClientInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface
		{
			get
			{
				return this.Target as IRawDataStreamServerInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public ISecurityEventReportInterface TargetAsSecurityEventReportInterface
		{
			get
			{
				return this.Target as ISecurityEventReportInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Assigning a sender-receiver interface that implements none of the interfaces tested
		/// earlier sets Dest to SENDER_RECEIVER_INTERFACE. A later XML write then emits DEST as
		/// SENDER-RECEIVER-INTERFACE.
		/// </summary>
		public ISenderReceiverInterface TargetAsSenderReceiverInterface
		{
			get
			{
				return this.Target as ISenderReceiverInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Assigning null here, as through any other view, clears the shared target for all views
		/// at once, since they all read the same stored object.
		/// </summary>
		public IServiceInterface TargetAsServiceInterface
		{
			get
			{
				return this.Target as IServiceInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IStateClientInterface TargetAsStateClientInterface
		{
			get
			{
				return this.Target as IStateClientInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface
		{
			get
			{
				return this.Target as IStateManagementDiagTriggerInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface
		{
			get
			{
				return this.Target as IStateManagementEmErrorInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface
		{
			get
			{
				return this.Target as IStateManagementFunctionGroupSwitchNotificationInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface
		{
			get
			{
				return this.Target as IStateManagementPhmErrorInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Consumer and provider time base interfaces are tested before
		/// IAbstractSynchronizedTimeBaseInterface. That later tag is used only for objects
		/// implementing neither of them.
		/// </summary>
		public ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface
		{
			get
			{
				return this.Target as ISynchronizedTimeBaseConsumerInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface
		{
			get
			{
				return this.Target as ISynchronizedTimeBaseProviderInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// ITriggerInterface is among the last specific tests in the setter, after all the state
		/// management interfaces, including IStateManagementTriggerInterface.
		/// </summary>
		public ITriggerInterface TargetAsTriggerInterface
		{
			get
			{
				return this.Target as ITriggerInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Deleted references are skipped entirely. Otherwise the visitor is called once with this
		/// object and the role the caller passed, which defaults to null. The target is not visited
		/// from here.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Built on first read and cached in _typeDescriptor, so later reads return the same
		/// instance. The new modifier hides the base class's static TypeDescriptor, which this
		/// descriptor still links to as BaseTypeDescriptor. Code that reads the static property
		/// through AutosarObjectRef gets the base description instead.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The XSD name and the qualified name are both PortInterfaceObjectRef. The
					// Description text is metadata only and is not consulted by the Target setter.
					_typeDescriptor = new TypeDescriptor(typeof(PortInterfaceObjectRef))
									{
										XsdName = "PortInterfaceObjectRef",
										QualifiedName = "PortInterfaceObjectRef",
										Description = "Object reference class. Valid target types are:     ApplicationInterface     ClientServerInterface     CryptoCertificateInterface     CryptoKeySlotClientInterface     CryptoKeySlotInterface     CryptoProviderInterface     CryptoTrustMasterInterface     DiagnosticAuthenticationInterface     DiagnosticComControlInterface     DiagnosticConditionInterface     DiagnosticDataElementInterface     DiagnosticDataIdentifierGenericInterface     DiagnosticDataIdentifierInterface     DiagnosticDoIpActivationLineInterface     DiagnosticDoIpEntityIdentificationInterface     DiagnosticDoIpGroupIdentificationInterface     DiagnosticDoIpPowerModeInterface     DiagnosticDoIpTriggerVehicleAnnouncementInterface     DiagnosticDownloadInterface     DiagnosticDtcInformationInterface     DiagnosticEcuResetInterface     DiagnosticEventInterface     DiagnosticExternalAuthenticationInterface     DiagnosticGenericUdsInterface     DiagnosticIndicatorInterface     DiagnosticMonitorInterface     DiagnosticMultipleConditionInterface     DiagnosticMultipleEventInterface     DiagnosticMultipleMonitorInterface     DiagnosticOperationCycleInterface     DiagnosticRequestFileTransferInterface     DiagnosticRoutineGenericInterface     DiagnosticRoutineInterface     DiagnosticSecurityLevelInterface     DiagnosticServiceValidationInterface     DiagnosticSovdAuthorizationInterface     DiagnosticSovdBulkDataInterface     DiagnosticSovdConfigurationInterface     DiagnosticSovdProximityChallengeInterface     DiagnosticSovdServiceValidationInterface     DiagnosticSovdUpdateInterface     DiagnosticTransmitCertificateInterface     DiagnosticUploadInterface     FirewallStateSwitchInterface     IdsmContextProviderInterface     IdsmQualifiedEventReceiverInterface     IdsmReportingModeProviderInterface     IdsmTimestampProviderInterface     Ieee1722RawDataStreamConsumerInterface     Ieee1722RawDataStreamProducerInterface     LogAndTraceInterface     ModeSwitchInterface     NetworkManagementPortInterface     NvDataInterface     ParameterInterface     PersistencyFileStorageInterface     PersistencyKeyValueStorageInterface     PhmHealthChannelInterface     PhmHealthChannelRecoveryNotificationInterface     PhmRecoveryActionInterface     PhmSupervisedEntityInterface     PhmSupervisionRecoveryNotificationInterface     RawDataStreamClientInterface     RawDataStreamServerInterface     SecurityEventReportInterface     SenderReceiverInterface     ServiceInterface     StateClientInterface     StateManagementDiagTriggerInterface     StateManagementEmErrorInterface     StateManagementFunctionGroupSwitchNotificationInterface     StateManagementPhmErrorInterface     SynchronizedTimeBaseConsumerInterface     SynchronizedTimeBaseProviderInterface     TriggerInterface",
										BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
										LifeCycleStatus = "valid",
									};

					// The realized interface descriptors are added once, right after construction,
					// inside the null check. Repeated reads therefore never add duplicates.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Only Dest and BlueprintValue are added as property descriptors, reusing
					// entries already defined on the helper descriptors, looked up by name. These
					// are the same two names handled by GetPropertyValue and SetPropertyValue
					// below.
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Shared by every instance. It stays null until the TypeDescriptor getter first runs.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Instance entry point returning the static descriptor. Through virtual dispatch, callers
		/// holding a variable typed as a base class still get this class's description.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Name lookup with a found flag, so a property whose value is null can be told apart from
		/// an unknown name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
            // The base class is asked first. If it recognises the name, its value wins and the
            // checks below are skipped.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

			// Calling this with Dest sets found to true and returns the enum boxed as object. For
			// example, it returns MODE_SWITCH_INTERFACE after a plain mode switch interface was
			// assigned through Target.
			if (propertyName == "Dest") 
			{
                found = true;
                return this.Dest;
			}

			// BlueprintValue may be null here while found is still true.
			if (propertyName == "BlueprintValue") 
			{
                found = true;
                return this.BlueprintValue;
			}

			// Unknown names reset found to false and return null, so callers must check found
			// rather than the return value.
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when some level of the hierarchy accepted the name. The base class gets the
		/// first chance, so a name it handles never reaches the checks below.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Dest")
			{
				// Unboxing cast: a value of an unrelated type, such as a string, throws
				// InvalidCastException, and null throws NullReferenceException. Only Dest changes;
				// the stored target is left as it is.
				this.Dest = (PortInterfaceSubtypesEnum) value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// The as cast turns any non-string value into null, silently clearing
				// BlueprintValue rather than failing.
				this.BlueprintValue = value as string;
				return true;
			}
			// Names unknown to both this class and its base report false, leaving the object
			// unchanged.
			return false;
		}

		/// <summary>
		/// Writes this class's attributes after the base class's, so DEST and BLUEPRINT-VALUE
		/// follow any attributes the base writes on the same element.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is written on every call, even when Dest still holds its default value.
			xmlWriter.WriteStartAttribute("DEST");
			// The enum name is converted to XML form by swapping underscores for hyphens.
			// CLIENT_SERVER_INTERFACE becomes CLIENT-SERVER-INTERFACE, and
			// IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE becomes
			// IEEE-1722-RAW-DATA-STREAM-CONSUMER-INTERFACE. A numeric value with no named member
			// would be written as its digits.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
			xmlWriter.WriteEndAttribute();
			// Null leaves the attribute out altogether, while an empty string is written as an
			// empty attribute.
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Handles one attribute per call, chosen by the reader's current LocalName. The base class
		/// sees the attribute first, and names other than DEST and BLUEPRINT-VALUE are left to it.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				PortInterfaceSubtypesEnum dest;
				// Reverses the write mapping, turning hyphens back into underscores, so
				// CLIENT-SERVER-INTERFACE parses as CLIENT_SERVER_INTERFACE. When TryParseEnum
				// returns false, Dest keeps its previous value. Only Dest changes here; the target
				// is not resolved again or checked against the new tag.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out dest, this, "Dest"))
				{
					this.Dest = dest;
				}
				// Returning here keeps the BLUEPRINT-VALUE check from running for a DEST
				// attribute.
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				// Read as raw text with no conversion. It mirrors the write side, which emits the
				// attribute only when the value is non-null.
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
	    }
    }
}
