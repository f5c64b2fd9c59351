namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This enumeration lists the concrete subtypes that a reference to the abstract class may
	/// point at. The first member names the abstract class itself, and because no values are
	/// assigned it is also the zero default.
	/// </summary>
	public enum AbstractAccessPointSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by A-RECEIVER-COM-SPEC and by A-SENDER-COM-SPEC is 
		/// AbstractAccessPoint
		/// </summary>
		ABSTRACT_ACCESS_POINT,
	
		/// <summary>
		/// Members carry no explicit numbers, so each one's value is its position. Inserting or
		/// reordering members changes the stored numeric values.
		/// </summary>
		ASYNCHRONOUS_SERVER_CALL_POINT,
	
		ASYNCHRONOUS_SERVER_CALL_RESULT_POINT,
	
		/// <summary>
		/// Abstract access point to data or parameter through an external trigger mechanism. 
		/// This class represents access to a data element for sending as well as to a 
		/// parameter of the parameter interface. The role (R-Trigger, S-Trigger, F-Trigger, 
		/// T-Trigger) is denoted by the role attribute. Event with value 'true' on this 
		/// element, will result in EventType 'true-event' on the corresponding port trigger 
		/// group in the ServiceInterface.
		/// </summary>
		EXTERNAL_TRIGGERING_POINT_IDENT,
	
		/// <summary>
		/// Abstract access point to data or parameter through an internal trigger mechanism. 
		/// This class represents access to a data element for sending as well as to a 
		/// parameter of the parameter interface. The role (R-Trigger, S-Trigger, F-Trigger, 
		/// T-Trigger) is denoted by the role attribute. Event with value 'true' on this 
		/// element, will result in EventType 'true-event' on the corresponding port trigger 
		/// group in the ServiceInterface.
		/// </summary>
		INTERNAL_TRIGGERING_POINT,
	
		MODE_ACCESS_POINT_IDENT,
	
		MODE_SWITCH_POINT,
	
		PARAMETER_ACCESS,
	
		SERVER_CALL_POINT,
	
		SYNCHRONOUS_SERVER_CALL_POINT,
	
		VARIABLE_ACCESS,
	}
			
	/// <summary>
	/// The first member is the zero default and stands for the abstract class. The remaining
	/// members are concrete subtypes.
	/// </summary>
	public enum AbstractCanCommunicationControllerSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by CAN-COMMUNICATION-CONTROLLER-REF and by CAN-CLUSTER-REF is 
		/// AbstractCanCommunicationController
		/// </summary>
		ABSTRACT_CAN_COMMUNICATION_CONTROLLER,
	
		CAN_COMMUNICATION_CONTROLLER,
	
		TTCAN_COMMUNICATION_CONTROLLER,
	}
			
	/// <summary>
	/// Values are implicit and sequential. A default-constructed value is ABSTRACT_EVENT, not one
	/// of the concrete events.
	/// </summary>
	public enum AbstractEventSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by EVENT-REF and by STARTS-ON-EVENT-REF is 
		/// AbstractEvent
		/// </summary>
		ABSTRACT_EVENT,
	
		/// <summary>
		/// Event in the RTE reporting that an asynchronous server call has been served. 
		/// There can be several instances of this event within a Runnable, one for each 
		/// asynchronous server call.
		/// </summary>
		ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT,
	
		/// <summary>
		/// Event triggering a Runnable to perform idle time activities.
		/// </summary>
		BACKGROUND_EVENT,
	
		/// <summary>
		/// Event in the RTE reporting that an asynchronous server call has been served. 
		/// There can be several instances of this event within a Runnable, one for each 
		/// asynchronous server call.
		/// </summary>
		BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT,
	
		/// <summary>
		/// Event triggering a Runnable to perform idle time activities.
		/// </summary>
		BSW_BACKGROUND_EVENT,
	
		/// <summary>
		/// This Event is used to activate Runnables referencing this Event, if data 
		/// elements provided by PPortPrototypes referenced by this Event have been 
		/// modified.
		/// </summary>
		BSW_DATA_RECEIVED_EVENT,
	
		/// <summary>
		/// Event for a Module, representing an entry point of a BSW Module. These are 
		/// specified in addition to the initialisation entry point, e.g. the BCM by the 
		/// EcuM.
		/// Note: A RunnableEntity cannot be referenced by a BswEvent or BswInternalBehavior.
		/// </summary>
		BSW_EVENT,
	
		/// <summary>
		/// Members that have no summary are still valid subtypes. Only their numeric position
		/// matters to the compiler.
		/// </summary>
		BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT,
	
		/// <summary>
		/// Event in the RTE reporting that an internal trigger has occurred. This can 
		/// trigger a data send either of inter-runnable variables or data elements. Event 
		/// on an internal trigger point is mapped to the EventType true-event in the port 
		/// trigger group of the RTE-EventModel resource.
		/// </summary>
		BSW_INTERNAL_TRIGGER_OCCURRED_EVENT,
	
		/// <summary>
		/// Event in the RTE reporting that an ISR has been called.
		/// </summary>
		BSW_INTERRUPT_EVENT,
	
		/// <summary>
		/// error event which occures if the EXEC state remains in the TRANSITION state 
		/// after the 
		/// ModeDeclarationGroupPrototype time expires
		/// </summary>
		BSW_MODE_MANAGER_ERROR_EVENT,
	
		BSW_MODE_SWITCH_EVENT,
	
		/// <summary>
		/// Indicates that in a mode switch notification the Runnable Entity then has to 
		/// invoke the Rte_Switch service to communicate the acknowledgment.
		/// </summary>
		BSW_MODE_SWITCHED_ACK_EVENT,
	
		BSW_OPERATION_INVOKED_EVENT,
	
		BSW_OS_TASK_EXECUTION_EVENT,
	
		BSW_SCHEDULE_EVENT,
	
		/// <summary>
		/// Event triggering a Runnable at a predefined recurring point in time.
		/// </summary>
		BSW_TIMING_EVENT,
	
		/// <summary>
		/// Event in the RTE reporting that a previously erroneusly reported data has now 
		/// become valid again, thus allowing DataRecevieErrorEvents to occur in the future.
		/// </summary>
		DATA_RECEIVE_ERROR_EVENT,
	
		/// <summary>
		/// This Event is used to activate Runnables referencing this Event, if data 
		/// elements provided by PPortPrototypes referenced by this Event have been 
		/// modified.
		/// </summary>
		DATA_RECEIVED_EVENT,
	
		/// <summary>
		/// Event in the RTE reporting that the data was sent from the sender and the 
		/// transmission was completed successfully.
		/// </summary>
		DATA_SEND_COMPLETED_EVENT,
	
		/// <summary>
		/// Event in the RTE reporting that the write operation was completed successfully 
		/// after buffering. The actual transmission might happen at a later point in time 
		/// (in dependence of the reception or trigger event).
		/// </summary>
		DATA_WRITE_COMPLETED_EVENT,
	
		/// <summary>
		/// Event in the RTE reporting that an external trigger has occurred. This can 
		/// trigger a data receive directly on a port, or setting an inter-runnable variable 
		/// or a parameter value. An Event on an external trigger point is mapped to the 
		/// EventType true-event in the port trigger group of the RTE-EventModel resource.
		/// </summary>
		EXTERNAL_TRIGGER_OCCURRED_EVENT,
	
		/// <summary>
		/// Event for a RunnableEntity, triggering a Runnable at the initialisation of a 
		/// Partition (e.g. one or more CpuCores). Only one InitEvent shall be created per 
		/// BswInternalTriggeringPoint. Covers initialization over several cores. Must not 
		/// be mapped to a trigger.
		/// </summary>
		INIT_EVENT,
	
		/// <summary>
		/// Event in the RTE reporting that an internal trigger has occurred. This can 
		/// trigger a data send either of inter-runnable variables or data elements. Event 
		/// on an internal trigger point is mapped to the EventType true-event in the port 
		/// trigger group of the RTE-EventModel resource.
		/// </summary>
		INTERNAL_TRIGGER_OCCURRED_EVENT,
	
		/// <summary>
		/// Indicates that in a mode switch notification the Runnable Entity then has to 
		/// invoke the Rte_Switch service to communicate the acknowledgment.
		/// </summary>
		MODE_SWITCHED_ACK_EVENT,
	
		OPERATION_INVOKED_EVENT,
	
		OS_TASK_EXECUTION_EVENT,
	
		/// <summary>
		/// RTE_EVENT sits in this list like any other member. Its position fixes its numeric value,
		/// so it must not be moved.
		/// </summary>
		RTE_EVENT,
	
		/// <summary>
		/// error event which occures if the EXEC state remains in the TRANSITION state 
		/// after the 
		/// ModeDeclarationGroupPrototype time expires
		/// </summary>
		SWC_MODE_MANAGER_ERROR_EVENT,
	
		SWC_MODE_SWITCH_EVENT,
	
		/// <summary>
		/// Event triggering a Runnable at a predefined recurring point in time.
		/// </summary>
		TIMING_EVENT,
	
		/// <summary>
		/// Event triggering a Runnable entity if the transformer reports a hard error.
		/// </summary>
		TRANSFORMER_HARD_ERROR_EVENT,
	}
			
	/// <summary>
	/// As in the other subtype lists, the zero value denotes the abstract class.
	/// </summary>
	public enum AbstractIamRemoteSubjectSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by REMOTE-SUBJECT-REF and by BLACKLIST-LOCAL-SUBJECT-REF is 
		/// AbstractIamRemoteSubject
		/// </summary>
		ABSTRACT_IAM_REMOTE_SUBJECT,
	
		IP_IAM_REMOTE_SUBJECT,
	
		IP_SEC_IAM_REMOTE_SUBJECT,
	
		TLS_IAM_REMOTE_SUBJECT,
	}
			
	/// <summary>
	/// The abstract class sits at zero, and the two concrete element kinds follow.
	/// </summary>
	public enum AbstractImplementationDataTypeElementSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by SUB-ELEMENT-REF and by IMPLEMENTATION-DATA-TYPE-REF is 
		/// AbstractImplementationDataTypeElement
		/// </summary>
		ABSTRACT_IMPLEMENTATION_DATA_TYPE_ELEMENT,
	
		CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT,
	
		IMPLEMENTATION_DATA_TYPE_ELEMENT,
	}
			
	/// <summary>
	/// The first member, at zero, denotes the abstract class. Appending new subtypes keeps the
	/// existing numbers stable.
	/// </summary>
	public enum AbstractImplementationDataTypeSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by TYPE-ELEMENT-REF and by SW-RECORD-LAYOUT-REF is 
		/// AbstractImplementationDataType
		/// </summary>
		ABSTRACT_IMPLEMENTATION_DATA_TYPE,
	
		CPP_IMPLEMENTATION_DATA_TYPE,
	
		CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE,
	
		IMPLEMENTATION_DATA_TYPE,
	
		STD_CPP_IMPLEMENTATION_DATA_TYPE,
	}
			
	/// <summary>
	/// PR_PORT_PROTOTYPE appears here and also in AbstractRequiredPortPrototypeSubtypesEnum. The
	/// two are separate types, and their numeric values differ (2 here, 1 there).
	/// </summary>
	public enum AbstractProvidedPortPrototypeSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by CLIENT-COM-SPEC, by SERVER-COM-SPEC, by 
		/// RECEIVER-COM-SPEC,  by SENDER-RECEIVER-COM-SPEC and by MODE-SENDER-COM-SPEC is 
		/// AbstractProvidedPortPrototype
		/// </summary>
		ABSTRACT_PROVIDED_PORT_PROTOTYPE,
	
		P_PORT_PROTOTYPE,
	
		PR_PORT_PROTOTYPE,
	}
			
	/// <summary>
	/// The first member is the zero default naming the abstract interface.
	/// </summary>
	public enum AbstractRawDataStreamInterfaceSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by PROVIDED-INTERFACE-TREF and by REQUIRED-INTERFACE-TREF is 
		/// AbstractRawDataStreamInterface
		/// </summary>
		ABSTRACT_RAW_DATA_STREAM_INTERFACE,
	
		IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE,
	
		IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE,
	
		MAC_LAYER_RAW_DATA_STREAM_INTERFACE,
	
		RAW_DATA_STREAM_CLIENT_INTERFACE,
	
		RAW_DATA_STREAM_SERVER_INTERFACE,
	}
			
	/// <summary>
	/// PR_PORT_PROTOTYPE is value 1 here but value 2 in the provided-port list. Convert between the
	/// two enums by name, never by number.
	/// </summary>
	public enum AbstractRequiredPortPrototypeSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by CLIENT-COM-SPEC, by SERVER-COM-SPEC, by 
		/// RECEIVER-COM-SPEC,  by SENDER-RECEIVER-COM-SPEC and by MODE-SENDER-COM-SPEC is 
		/// AbstractRequiredPortPrototype
		/// </summary>
		ABSTRACT_REQUIRED_PORT_PROTOTYPE,
	
		PR_PORT_PROTOTYPE,
	
		R_PORT_PROTOTYPE,
	}
			
	/// <summary>
	/// The zero default is the abstract service instance. The concrete kinds follow in declaration
	/// order.
	/// </summary>
	public enum AbstractServiceInstanceSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by UDP-PORT-REF and by SOCKET-ADDRESS-REF is 
		/// AbstractServiceInstance
		/// </summary>
		ABSTRACT_SERVICE_INSTANCE,
	
		CONSUMED_SERVICE_INSTANCE,
	
		DDS_CP_CONSUMED_SERVICE_INSTANCE,
	
		DDS_CP_PROVIDED_SERVICE_INSTANCE,
	
		DDS_CP_SERVICE_INSTANCE,
	
		PROVIDED_SERVICE_INSTANCE,
	}
			
	/// <summary>
	/// The first member denotes the abstract mapping. The concrete mappings take values 1 to 5.
	/// </summary>
	public enum AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum
	{
		/// <summary>
		/// The abstract class referred by SIGNAL-BASED-SIGNAL-TRIGGERING is 
		/// AbstractSignalBasedToISignalTriggeringMapping
		/// </summary>
		ABSTRACT_SIGNAL_BASED_TO_I_SIGNAL_TRIGGERING_MAPPING,
	
		SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING,
	
		SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING,
	
		SIGNAL_BASED_FIRE_AND_FORGET_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING,
	
		SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING,
	
		SIGNAL_BASED_TRIGGER_TO_I_SIGNAL_TRIGGERING_MAPPING,
	}
			
	 /// <summary>
	 /// Values for controlling if the manifest or the implementation is considered as the master.
	 /// </summary>
	public enum AccessControlEnum
	{
		/// <summary>
		/// CUSTOM is value 0 and is therefore what a default-constructed AccessControlEnum holds.
		/// </summary>
		CUSTOM,
	
		MODELED,
	}
}
