/*
 * Models a reference whose target is a timing-description event. It stores the referenced object
 * together with an enum tag, Dest, that names the target's subtype. Assigning Target stores the
 * object through the base class's TargetAsReferrable and works out Dest from which event interface
 * the object implements; reading Target casts the stored object back. The typed TargetAs…
 * properties all go through Target, so Dest is re-derived whenever they are assigned. Dest and
 * BlueprintValue can also be read and set by name through GetPropertyValue and SetPropertyValue.
 * They are written and read as the DEST and BLUEPRINT-VALUE XML attributes, and a static type
 * descriptor, built on first use, lists them for callers that work from metadata.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TimingDescriptionEventObjectRef : AutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEventObjectRef
	{

		/// <summary>
		/// Subtype tag of the target. It changes through the Target setter, the Dest setter,
		/// SetPropertyValue or the DEST attribute, and Target's getter reads it to decide whether
		/// to return the stored object.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum _dest;
		public TimingDescriptionEventObjectRef()
		{
		}

		/// <summary>
		/// Hands the owning object to the base constructor. The parameterless form is the one the
		/// collection's AddNew uses, after which the collection's Add sets ParentElement.
		/// </summary>
		public TimingDescriptionEventObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Setting Dest directly does not touch the stored object, so Dest can differ from the
		/// target's real interface. Target's getter only checks that Dest is one of its listed
		/// tags.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}

		string _blueprintValue;
		/// <summary>
		/// Free-text value carried alongside the reference. When it is null, WriteAttributesAsXml
		/// leaves the BLUEPRINT-VALUE attribute out.
		/// </summary>
		public string BlueprintValue
		{
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}

		/// <summary>
		/// Hides the base Target with a version typed to ITimingDescriptionEvent. The getter
		/// returns null when nothing is stored, when the stored object is not an
		/// ITimingDescriptionEvent, or when Dest holds a value outside the listed tags.
		/// </summary>
		public new torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent Target
		{
			get
			{
				// Every branch below does the same as-cast, so the chain only screens Dest. For
				// example, with a frame event stored, Dest = TD_EVENT_FRAME returns that object,
				// and so does any other listed tag.
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_INTERNAL_BEHAVIOR) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_MODE_DECLARATION) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_MODULE) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_COMPLEX) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_FR_CLUSTER_CYCLE_START) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_FRAME) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_FRAME_ETHERNET) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_I_PDU) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_I_SIGNAL) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_MODE_DECLARATION) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_OPERATION) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_DISCOVERY) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_EVENT) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_FIELD) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_METHOD) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_TRIGGER) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_TT_CAN_CYCLE_START) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_VFB_PORT) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_VFB_PORT_GROUP) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_VFB_REFERENCE) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_CYCLE_START) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SERVICE_INSTANCE) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SWC) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_VFB) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_COM) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TIMING_DESCRIPTION_EVENT) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent;
				// Reached only when Dest matches none of the tags tested above.
				return null;
			}
			set
			{
				// The object is stored before Dest is chosen. The explicit cast throws
				// InvalidCastException for a non-null value that is not an
				// IAutosarReferrableObject, so in that case neither field changes. A null value
				// clears the stored object but matches no branch below, so Dest keeps its previous
				// tag.
				TargetAsReferrable = (IAutosarReferrableObject)value;
				// Checks run in this order and the first interface that matches wins, so an object
				// that implements several of them gets the earliest one listed. An object that is
				// only an ITdEventFrame ends with TD_EVENT_FRAME, and any other non-null event
				// falls through to TIMING_DESCRIPTION_EVENT.
				if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventBswInternalBehavior) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_INTERNAL_BEHAVIOR;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventBswModeDeclaration) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_MODE_DECLARATION;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventBswModule) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_MODULE;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventComplex) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_COMPLEX;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventFrClusterCycleStart) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_FR_CLUSTER_CYCLE_START;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventFrame) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_FRAME;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventFrameEthernet) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_FRAME_ETHERNET;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventIPdu) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_I_PDU;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventISignal) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_I_SIGNAL;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventModeDeclaration) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_MODE_DECLARATION;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventOperation) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_OPERATION;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceDiscovery) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_DISCOVERY;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceEvent) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_EVENT;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceField) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_FIELD;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceMethod) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_METHOD;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehavior) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehaviorReference) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventTrigger) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_TRIGGER;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventTtCanCycleStart) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_TT_CAN_CYCLE_START;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventVariableDataPrototype) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPort) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_VFB_PORT;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortGroup) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_VFB_PORT_GROUP;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbReference) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_VFB_REFERENCE;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventBsw) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventCycleStart) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_CYCLE_START;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstance) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SERVICE_INSTANCE;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventSwc) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_SWC;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventVfb) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_VFB;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.ITdEventCom) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TD_EVENT_COM;
				else if (value != null) Dest = torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum.TIMING_DESCRIPTION_EVENT;
				else if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
			}
		}
		/// <summary>
		/// Typed view of Target. The getter returns null when the target is another subtype, and
		/// the setter goes through Target so Dest is re-derived. This interface is the first one
		/// the Target setter checks, so any non-null object assigned here is tagged
		/// TD_EVENT_BSW_INTERNAL_BEHAVIOR.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ITdEventBswInternalBehavior TargetAsTdEventBswInternalBehavior
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventBswInternalBehavior;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Same pattern as the other TargetAs properties. An object that also implements
		/// ITdEventBswInternalBehavior is tagged TD_EVENT_BSW_INTERNAL_BEHAVIOR instead, because
		/// that check runs earlier in the Target setter.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ITdEventBswModeDeclaration TargetAsTdEventBswModeDeclaration
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventBswModeDeclaration;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventBswModule TargetAsTdEventBswModule
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventBswModule;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventComplex TargetAsTdEventComplex
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventComplex;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventFrClusterCycleStart TargetAsTdEventFrClusterCycleStart
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventFrClusterCycleStart;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Reading returns null while Dest is, say, TD_EVENT_I_PDU and the stored object is not an
		/// ITdEventFrame, since the as-cast here fails.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ITdEventFrame TargetAsTdEventFrame
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventFrame;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventFrameEthernet TargetAsTdEventFrameEthernet
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventFrameEthernet;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventIPdu TargetAsTdEventIPdu
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventIPdu;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventISignal TargetAsTdEventISignal
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventISignal;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventModeDeclaration TargetAsTdEventModeDeclaration
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventModeDeclaration;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventOperation TargetAsTdEventOperation
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventOperation;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceDiscovery TargetAsTdEventServiceInstanceDiscovery
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceDiscovery;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceEvent TargetAsTdEventServiceInstanceEvent
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceEvent;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceField TargetAsTdEventServiceInstanceField
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceField;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceMethod TargetAsTdEventServiceInstanceMethod
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceMethod;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehavior;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehaviorReference TargetAsTdEventSwcInternalBehaviorReference
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehaviorReference;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Assigning sets Dest to TD_EVENT_TRIGGER unless the object also matches an interface
		/// checked earlier in the Target setter.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ITdEventTrigger TargetAsTdEventTrigger
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventTrigger;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventTtCanCycleStart TargetAsTdEventTtCanCycleStart
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventTtCanCycleStart;
			}
			set
			{
				Target = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.ITdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventVariableDataPrototype;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Assigning sets Dest to TD_EVENT_VFB_PORT_GROUP unless the object also matches an
		/// interface checked earlier in the Target setter.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortGroup TargetAsTdEventVfbPortGroup
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortGroup;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Assigning null clears the stored object but leaves Dest as it was, as the Target setter
		/// does for every TargetAs property.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbReference TargetAsTdEventVfbReference
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbReference;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Deleted objects are skipped, so a visitor never sees them. Otherwise the visitor is
		/// dispatched with this concrete type and the caller's role.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (((IAutosarObject)this).IsDeleted)
				return;
			visitor.Visit<torneTec.DomainClasses.Autosar.V4xx.Implementation.TimingDescriptionEventObjectRef>(this, role);

		}

		/// <summary>
		/// Descriptor shared by all instances. It stays null until the first read of
		/// TypeDescriptor.
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Built on first access and reused afterwards. It records this type's XSD and qualified
		/// names and chains to AutosarObjectRef's descriptor as its base. It lists the realised
		/// interface descriptors and reuses the Dest and BlueprintValue property descriptors from
		/// the interface helpers instead of creating new ones.
		/// </summary>
		public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.TimingDescriptionEventObjectRef));
			_typeDescriptor.XsdName = "TimingDescriptionEventObjectRef";
			_typeDescriptor.QualifiedName = "TimingDescriptionEventObjectRef";
			_typeDescriptor.Description = "Object reference class. Valid target types are:     TdEventBswInternalBehavior     TdEventBswModeDeclaration     TdEventBswModule     TdEventComplex     TdEventFrClusterCycleStart     TdEventFrame     TdEventFrameEthernet     TdEventIPdu     TdEventISignal     TdEventModeDeclaration     TdEventOperation     TdEventServiceInstanceDiscovery     TdEventServiceInstanceEvent     TdEventServiceInstanceField     TdEventServiceInstanceMethod     TdEventSwcInternalBehavior     TdEventSwcInternalBehaviorReference     TdEventTrigger     TdEventTtCanCycleStart     TdEventVariableDataPrototype     TdEventVfbPortGroup     TdEventVfbReference";
			_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
			_typeDescriptor.LifeCycleStatus = "valid";
			_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			// These names match the switch cases in GetPropertyValue and SetPropertyValue, which
			// serve the same two properties by name.
			_typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
			_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the static descriptor, so callers holding a base-typed reference still get this
		/// type's metadata.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first and wins for any name it knows; Dest and BlueprintValue
		/// are checked only when it reports not found. Unknown names return null with found set to
		/// false, so callers must read found to tell a missing property from a null BlueprintValue.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			switch (propertyName)
			{
			case "Dest":
			{
				found = true;
				return Dest;
			}
			case "BlueprintValue":
			{
				found = true;
				return BlueprintValue;
			}
			default:
				found = false;
				return null;
			}
		}

		/// <summary>
		/// Uses the same base-first order as GetPropertyValue. It returns false only when neither
		/// the base nor this class knows the name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
			case "Dest":
			{
				// Unboxing cast: value must be a boxed enum value. A string such as
				// "TD_EVENT_FRAME" throws InvalidCastException, and null throws
				// NullReferenceException. The stored target is not changed here.
				Dest = (torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum)value;
				return true;
			}
			case "BlueprintValue":
			{
				// The as-cast turns any non-string into null, yet the call still reports success.
				BlueprintValue = value as string;
				return true;
			}
			default:
				return false;
			}
		}

		/// <summary>
		/// Base attributes are written first. DEST is always written because Dest always holds a
		/// value, with the enum name's underscores turned into hyphens: TD_EVENT_I_PDU is written
		/// as TD-EVENT-I-PDU.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// Skipped when null, so an unset value produces no attribute at all.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Handles one attribute per call, chosen by the reader's current LocalName. The base sees
		/// the attribute first, and this class ignores names other than the two below.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			switch (xmlReader.LocalName)
			{
			case "DEST":
			{
				torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum tmpDest;
				// Hyphens become underscores again, reversing WriteAttributesAsXml, so
				// TD-EVENT-I-PDU parses to TD_EVENT_I_PDU. When TryParseEnum fails, Dest keeps its
				// current value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpDest, this, "Dest"))
				Dest = tmpDest;
				break;
			}
			case "BLUEPRINT-VALUE":
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				break;
			}
			}
		}

	}
}
