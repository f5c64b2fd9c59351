/*
 * Holds a reference to one timing description object, together with a Dest tag that names the
 * target's kind and an optional blueprint value. Assigning Target, directly or through any
 * TargetAs accessor, stores the object in the base class's TargetAsReferrable and works out Dest
 * from the interface the object implements. Reading Target casts the stored object back, but only
 * when Dest is one of the listed kinds. Dest and BlueprintValue can also be read and written by
 * name, are listed in a lazily built static type descriptor, and travel in XML as the DEST and
 * BLUEPRINT-VALUE attributes.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class TimingDescriptionObjectRef : AutosarObjectRef, ITimingDescriptionObjectRef
  {
    /// <summary>
    /// Kind tag for the referenced object; the Target setter keeps it in step, and XML reading or
    /// SetPropertyValue can also set it on its own.
    /// </summary>
    TimingDescriptionSubtypesEnum _dest;
    /// <summary>
    /// Optional text written as the BLUEPRINT-VALUE attribute; a null value means the attribute is
    /// omitted on output.
    /// </summary>
    string _blueprintValue;

    public TimingDescriptionObjectRef()
    {
    }

    /// <summary>
    /// Passes the owning object to the base reference class; the parameterless constructor leaves
    /// that to the base default.
    /// </summary>
    public TimingDescriptionObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region ITimingDescriptionObjectRef Members

    /// Type of target class
    public TimingDescriptionSubtypesEnum Dest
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

    /// Value of the object that is referenced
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

    public ITimingDescription Target
    {
      get
      {
        // Every listed kind takes the same path: the stored referrable is cast to
        // ITimingDescription, which yields null if the stored object does not implement it. A Dest
        // outside these cases falls to default and gives null even when an object is stored, so
        // Dest must be set before Target is readable.
        switch (Dest)
        {
          case TimingDescriptionSubtypesEnum.TD_EVENT_BSW_INTERNAL_BEHAVIOR:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_BSW_MODE_DECLARATION:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_BSW_MODULE:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_COMPLEX:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_FR_CLUSTER_CYCLE_START:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_FRAME:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_FRAME_ETHERNET:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_I_PDU:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_I_SIGNAL:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_MODE_DECLARATION:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_OPERATION:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_DISCOVERY:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_EVENT:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_FIELD:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_METHOD:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_TRIGGER:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_TT_CAN_CYCLE_START:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_VFB_PORT:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_VFB_PORT_GROUP:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_VFB_REFERENCE:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TIMING_DESCRIPTION_EVENT_CHAIN:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_BSW:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_CYCLE_START:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_SERVICE_INSTANCE:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_SWC:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_VFB:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TD_EVENT_COM:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TIMING_DESCRIPTION_EVENT:
            return TargetAsReferrable as ITimingDescription;
          case TimingDescriptionSubtypesEnum.TIMING_DESCRIPTION:
            return TargetAsReferrable as ITimingDescription;
          default:
            return null;
        }
      }
      set
      {
        // The object is stored first, then Dest is derived from it; the hard cast throws if a
        // non-null value does not implement IAutosarReferrableObject.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        // The first matching test wins, so an object implementing several of these interfaces gets
        // the earliest kind listed. The narrow kinds come before broader ones such as ITdEventBsw,
        // ITdEventCom and ITimingDescriptionEvent. Moving a broad test up would change the Dest
        // recorded for objects that match both.
        if (value is ITdEventBswInternalBehavior)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_BSW_INTERNAL_BEHAVIOR;
        }
        else if (value is ITdEventBswModeDeclaration)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_BSW_MODE_DECLARATION;
        }
        else if (value is ITdEventBswModule)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_BSW_MODULE;
        }
        else if (value is ITdEventComplex)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_COMPLEX;
        }
        else if (value is ITdEventFrClusterCycleStart)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_FR_CLUSTER_CYCLE_START;
        }
        else if (value is ITdEventFrame)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_FRAME;
        }
        else if (value is ITdEventFrameEthernet)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_FRAME_ETHERNET;
        }
        else if (value is ITdEventIPdu)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_I_PDU;
        }
        else if (value is ITdEventISignal)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_I_SIGNAL;
        }
        else if (value is ITdEventModeDeclaration)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_MODE_DECLARATION;
        }
        else if (value is ITdEventOperation)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_OPERATION;
        }
        else if (value is ITdEventServiceInstanceDiscovery)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_DISCOVERY;
        }
        else if (value is ITdEventServiceInstanceEvent)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_EVENT;
        }
        else if (value is ITdEventServiceInstanceField)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_FIELD;
        }
        else if (value is ITdEventServiceInstanceMethod)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_SERVICE_INSTANCE_METHOD;
        }
        else if (value is ITdEventSwcInternalBehavior)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR;
        }
        else if (value is ITdEventSwcInternalBehaviorReference)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE;
        }
        else if (value is ITdEventTrigger)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_TRIGGER;
        }
        else if (value is ITdEventTtCanCycleStart)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_TT_CAN_CYCLE_START;
        }
        else if (value is ITdEventVariableDataPrototype)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE;
        }
        else if (value is ITdEventVfbPort)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_VFB_PORT;
        }
        else if (value is ITdEventVfbPortGroup)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_VFB_PORT_GROUP;
        }
        else if (value is ITdEventVfbReference)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_VFB_REFERENCE;
        }
        else if (value is ITimingDescriptionEventChain)
        {
          Dest = TimingDescriptionSubtypesEnum.TIMING_DESCRIPTION_EVENT_CHAIN;
        }
        else if (value is ITdEventBsw)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_BSW;
        }
        else if (value is ITdEventCycleStart)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_CYCLE_START;
        }
        else if (value is ITdEventServiceInstance)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_SERVICE_INSTANCE;
        }
        else if (value is ITdEventSwc)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_SWC;
        }
        else if (value is ITdEventVfb)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_VFB;
        }
        else if (value is ITdEventCom)
        {
          Dest = TimingDescriptionSubtypesEnum.TD_EVENT_COM;
        }
        else if (value is ITimingDescriptionEvent)
        {
          Dest = TimingDescriptionSubtypesEnum.TIMING_DESCRIPTION_EVENT;
        }
        else if (value != null)
        {
          Dest = TimingDescriptionSubtypesEnum.TIMING_DESCRIPTION;
        }
        else
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name));
      }
    }

    /// <summary>
    /// Each TargetAs accessor reads through Target and casts to its own interface, giving null when
    /// the stored object is of another kind. Each setter routes through Target, so Dest is
    /// re-derived from the actual object rather than from the accessor that was used.
    /// </summary>
    public ITdEventBswInternalBehavior TargetAsTdEventBswInternalBehavior
    {
      get
      {
        // For example, after storing an ITdEventFrame this getter returns null, while
        // TargetAsTdEventFrame returns the object.
        return Target as ITdEventBswInternalBehavior;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventBswModeDeclaration TargetAsTdEventBswModeDeclaration
    {
      get
      {
        return Target as ITdEventBswModeDeclaration;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventBswModule TargetAsTdEventBswModule
    {
      get
      {
        return Target as ITdEventBswModule;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventComplex TargetAsTdEventComplex
    {
      get
      {
        return Target as ITdEventComplex;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventFrClusterCycleStart TargetAsTdEventFrClusterCycleStart
    {
      get
      {
        return Target as ITdEventFrClusterCycleStart;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventFrame TargetAsTdEventFrame
    {
      get
      {
        return Target as ITdEventFrame;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventFrameEthernet TargetAsTdEventFrameEthernet
    {
      get
      {
        return Target as ITdEventFrameEthernet;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventIPdu TargetAsTdEventIPdu
    {
      get
      {
        return Target as ITdEventIPdu;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventISignal TargetAsTdEventISignal
    {
      get
      {
        return Target as ITdEventISignal;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventModeDeclaration TargetAsTdEventModeDeclaration
    {
      get
      {
        return Target as ITdEventModeDeclaration;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventOperation TargetAsTdEventOperation
    {
      get
      {
        return Target as ITdEventOperation;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventServiceInstanceDiscovery TargetAsTdEventServiceInstanceDiscovery
    {
      get
      {
        return Target as ITdEventServiceInstanceDiscovery;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventServiceInstanceEvent TargetAsTdEventServiceInstanceEvent
    {
      get
      {
        return Target as ITdEventServiceInstanceEvent;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventServiceInstanceField TargetAsTdEventServiceInstanceField
    {
      get
      {
        return Target as ITdEventServiceInstanceField;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventServiceInstanceMethod TargetAsTdEventServiceInstanceMethod
    {
      get
      {
        return Target as ITdEventServiceInstanceMethod;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior
    {
      get
      {
        return Target as ITdEventSwcInternalBehavior;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventSwcInternalBehaviorReference TargetAsTdEventSwcInternalBehaviorReference
    {
      get
      {
        return Target as ITdEventSwcInternalBehaviorReference;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventTrigger TargetAsTdEventTrigger
    {
      get
      {
        return Target as ITdEventTrigger;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventTtCanCycleStart TargetAsTdEventTtCanCycleStart
    {
      get
      {
        return Target as ITdEventTtCanCycleStart;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype
    {
      get
      {
        return Target as ITdEventVariableDataPrototype;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventVfbPortGroup TargetAsTdEventVfbPortGroup
    {
      get
      {
        return Target as ITdEventVfbPortGroup;
      }
      set
      {
        Target = value;
      }
    }

    public ITdEventVfbReference TargetAsTdEventVfbReference
    {
      get
      {
        return Target as ITdEventVfbReference;
      }
      set
      {
        Target = value;
      }
    }

    public ITimingDescriptionEventChain TargetAsTimingDescriptionEventChain
    {
      get
      {
        return Target as ITimingDescriptionEventChain;
      }
      set
      {
        Target = value;
      }
    }

    #endregion

    #region IAutosarObject Members

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped entirely, so visitors such as writers or checkers never see
      // them.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
    }

    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// Cache shared by all instances; it stays null until TypeDescriptor is first read.
    /// </summary>
    static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Hides the base class's static descriptor with one for this class. The descriptor is built on
    /// first access and then reused.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(TimingDescriptionObjectRef));
          _typeDescriptor.XsdName = "TimingDescriptionObjectRef";
          _typeDescriptor.QualifiedName = "TimingDescriptionObjectRef";
          _typeDescriptor.Description = @"Object reference class. Valid target types are:     TdEventBswInternalBehavior     TdEventBswModeDeclaration     TdEventBswModule     TdEventComplex     TdEventFrClusterCycleStart     TdEventFrame     TdEventFrameEthernet     TdEventIPdu     TdEventISignal     TdEventModeDeclaration     TdEventOperation     TdEventServiceInstanceDiscovery     TdEventServiceInstanceEvent     TdEventServiceInstanceField     TdEventServiceInstanceMethod     TdEventSwcInternalBehavior     TdEventSwcInternalBehaviorReference     TdEventTrigger     TdEventTtCanCycleStart     TdEventVariableDataPrototype     TdEventVfbPortGroup     TdEventVfbReference     TimingDescriptionEventChain";
          // Chaining to the base descriptor lets callers walking the hierarchy reach the inherited
          // reference members.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Own properties
          _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Gives instance calls the derived descriptor, since the static TypeDescriptor property
      // cannot be overridden.
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance, so inherited property names resolve there before the
      // local names are checked.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
        default:
          // An unknown name reports found as false and returns null, so callers must check found
          // to tell a missing property from a null value.
          found = false;
          break;
      }
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base handles inherited names first; a true result means the property was already set
      // there.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "Dest":
          // The unboxing cast throws when value is not a TimingDescriptionSubtypesEnum. Setting
          // Dest this way does not touch the stored target.
          Dest = (TimingDescriptionSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // A non-string value becomes null through the as cast, which later suppresses the
          // BLUEPRINT-VALUE attribute.
          BlueprintValue = value as string;
          return true;
        default:
          break;
      }
      return false;
    }

    #endregion

    #region IXmlExchangeable Members

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Base attributes are written first, so this class's attributes follow them on the element.
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, using the enum name with underscores turned into hyphens. For
      // example, TD_EVENT_I_PDU is written as TD-EVENT-I-PDU.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // Handles only the attribute the reader is currently positioned on, after letting the base
      // class handle it; names not matched here are ignored.
      base.ReadAttributesFromXml(xmlReader);
      switch (xmlReader.LocalName)
      {
        case "DEST":
          TimingDescriptionSubtypesEnum tempEnumValue;
          // Reverses the writer's spelling, so TD-EVENT-I-PDU becomes TD_EVENT_I_PDU before
          // parsing. If the text matches no enum member, Dest keeps its current value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnumValue, this, "Dest"))
            Dest = tempEnumValue;
          break;
        // The attribute text is taken as is, with no conversion.
        case "BLUEPRINT-VALUE": BlueprintValue = xmlReader.ReadContentAsString(); break;
     
        default:
          break;
      }
    }
    #endregion
  }
}
