/*
 * Stores the CAN network-management cluster settings of a model element and moves them between
 * memory, name-based property access, visitor traversal and XML. Text-valued settings are checked
 * by helper facets that report failures to a shared validator but are stored anyway.
 * Floating-point settings pair with presence flags, and their getters throw until a value is
 * assigned. Child nodes and the cluster reference are created lazily on first read.
 * GetPropertyValue, SetPropertyValue, WriteElementsAsXml and ReadElementsFromXml all let the base
 * class handle inherited members first. The XML writer and reader then walk the same fixed element
 * order, so written output reads back in.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Can specific NmCluster attributes
  /// </summary>
  public class CanNmCluster : AutosarIdentifiableObject, ICanNmCluster
  {
    /// <summary>
    /// Stays null until the CommunicationClusterRef getter first runs; from then on the getter
    /// returns this same instance.
    /// </summary>
    private ICommunicationClusterObjectRef _communicationClusterRef;
    /// <summary>
    /// Text-valued settings keep the exact string assigned, including text that failed its facet
    /// check. A null field means "not set", and the XML writer omits the element in that case.
    /// </summary>
    private string _nmChannelId;
    private string _nmChannelSleepMaster;
    /// <summary>
    /// Each double setting is paired with a Has flag. The double keeps its last assigned value even
    /// after the flag is cleared, so the flag alone decides whether the value counts as present.
    /// </summary>
    private double _nmLightTimeout;
    private bool _hasNmLightTimeout;
    /// <summary>
    /// Created on first access through NmNodes, with this cluster passed as owner; null only before
    /// that first access.
    /// </summary>
    private INmCluster_NmNodesCollection _nmNodes;
    private string _nmNodeDetectionEnabled;
    private string _nmNodeIdEnabled;
    private string _nmPncParticipation;
    private string _nmRepeatMsgIndEnabled;
    private string _nmSynchronizingNetwork;
    private string _pncClusterVectorLength;
    /// <summary>
    /// Holds whatever was last assigned; the setter also points the new value's ParentElement back
    /// at this cluster.
    /// </summary>
    private IVariationPoint _variationPoint;
    private string _nmBusloadReductionActive;
    private string _nmCarWakeUpBitPosition;
    private string _nmCarWakeUpFilterEnabled;
    private string _nmCarWakeUpFilterNodeId;
    private string _nmCarWakeUpRxEnabled;
    private string _nmCbvPosition;
    private string _nmChannelActive;
    private double _nmImmediateNmCycleTime;
    private bool _hasNmImmediateNmCycleTime;
    private string _nmImmediateNmTransmissions;
    private double _nmMessageTimeoutTime;
    private bool _hasNmMessageTimeoutTime;
    private double _nmMsgCycleTime;
    private bool _hasNmMsgCycleTime;
    private double _nmNetworkTimeout;
    private bool _hasNmNetworkTimeout;
    private string _nmNidPosition;
    private double _nmRemoteSleepIndicationTime;
    private bool _hasNmRemoteSleepIndicationTime;
    private double _nmRepeatMessageTime;
    private bool _hasNmRepeatMessageTime;
    private string _nmUserDataLength;
    private double _nmWaitBusSleepTime;
    private bool _hasNmWaitBusSleepTime;
    /// <summary>
    /// Shared by every instance and built on first access to the static TypeDescriptor property.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #region Constructors

    public CanNmCluster()
      : base()
    {
    }

    /// <summary>
    /// The parent is handed to the base class; this class keeps no parent reference of its own.
    /// </summary>
    public CanNmCluster(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// The short name is handed to the base class, which owns naming.
    /// </summary>
    public CanNmCluster(string shortName)
      : base(shortName)
    {
    }

    #endregion Constructors

    #region ICanNmCluster Properties

    /// <summary>
    /// Has no setter, and SetPropertyValue refuses this name, so callers change the reference
    /// through the returned object rather than replacing it. Because the getter creates the object
    /// on demand, it never returns null.
    /// </summary>
    public ICommunicationClusterObjectRef CommunicationClusterRef
    {
      get
      {
        if (_communicationClusterRef == null)
        {
          _communicationClusterRef = new CommunicationClusterObjectRef(this);
        }
        return _communicationClusterRef;
      }
    }

    public string NmChannelId
    {
      get
      {
        return _nmChannelId;
      }
      set
      {
        // A failed positive-integer facet check does not block the assignment; it only submits a
        // pattern-constraint message, with the element path, property name and rejected text, to
        // the validator in FoundationMain.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmChannelId", value, null));
        }

        // Runs whether or not the check passed, so reading the property back returns exactly what
        // was assigned.
        _nmChannelId = value;
      }
    }

    public string NmChannelSleepMaster
    {
      get
      {
        return _nmChannelSleepMaster;
      }
      set
      {
        // Values that fail the boolean facet check are reported to the validator and then stored
        // unchanged, as with every text setting in this class.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmChannelSleepMaster", value, null));
        }

        _nmChannelSleepMaster = value;
      }
    }

    /// <summary>
    /// Optional setting: reading it before any assignment throws
    /// AutosarPropertyValueNotSetException. Check HasNmLightTimeout first, or use GetPropertyValue,
    /// which returns null instead of throwing.
    /// </summary>
    public double NmLightTimeout
    {
      get
      {
        if (!HasNmLightTimeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmLightTimeout' failed. A value must be assigned first.");
        }
        return _nmLightTimeout;
      }
      set
      {
        // The field is written before the flag is raised, so the getter never sees the flag set
        // without a stored value.
        _nmLightTimeout = value;
        HasNmLightTimeout = true;
      }
    }

    /// <summary>
    /// Clearing this flag hides the value but keeps it. For example, after NmLightTimeout = 1.5,
    /// setting HasNmLightTimeout = false and then true makes the getter return 1.5 again. Raising
    /// the flag on a never-assigned instance makes the getter return 0.0.
    /// </summary>
    public bool HasNmLightTimeout
    {
      get
      {
        return _hasNmLightTimeout;
      }
      set
      {
        _hasNmLightTimeout = value;
      }
    }

    /// <summary>
    /// Lazily creates the node collection and passes this cluster as its owner. Callers may keep
    /// the reference, because later reads return the same collection.
    /// </summary>
    public INmCluster_NmNodesCollection NmNodes
    {
      get
      {
        if (_nmNodes == null)
        {
          _nmNodes = new NmCluster_NmNodesCollection(this);
        }
        return _nmNodes;
      }
    }

    /// <summary>
    /// Same pattern as the other boolean-faceted settings: the text is validated, a failure is
    /// reported, and the text is stored regardless.
    /// </summary>
    public string NmNodeDetectionEnabled
    {
      get
      {
        return _nmNodeDetectionEnabled;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmNodeDetectionEnabled", value, null));
        }

        _nmNodeDetectionEnabled = value;
      }
    }

    public string NmNodeIdEnabled
    {
      get
      {
        return _nmNodeIdEnabled;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmNodeIdEnabled", value, null));
        }

        _nmNodeIdEnabled = value;
      }
    }

    public string NmPncParticipation
    {
      get
      {
        return _nmPncParticipation;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmPncParticipation", value, null));
        }

        _nmPncParticipation = value;
      }
    }

    public string NmRepeatMsgIndEnabled
    {
      get
      {
        return _nmRepeatMsgIndEnabled;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmRepeatMsgIndEnabled", value, null));
        }

        _nmRepeatMsgIndEnabled = value;
      }
    }

    public string NmSynchronizingNetwork
    {
      get
      {
        return _nmSynchronizingNetwork;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmSynchronizingNetwork", value, null));
        }

        _nmSynchronizingNetwork = value;
      }
    }

    /// <summary>
    /// Checked with the positive-integer facet helper. As with NmChannelId, the value stays a
    /// string, so no numeric conversion happens here.
    /// </summary>
    public string PncClusterVectorLength
    {
      get
      {
        return _pncClusterVectorLength;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PncClusterVectorLength", value, null));
        }

        _pncClusterVectorLength = value;
      }
    }

    /// <summary>
    /// Unlike the other children, this one can be replaced or cleared directly. Assigning null
    /// stores null and touches no ParentElement.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Only the incoming object is re-parented; any previously held variation point keeps its
        // old ParentElement.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public string NmBusloadReductionActive
    {
      get
      {
        return _nmBusloadReductionActive;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmBusloadReductionActive", value, null));
        }

        _nmBusloadReductionActive = value;
      }
    }

    /// <summary>
    /// Bit position, filter node id and immediate-transmission count use the positive-integer
    /// helper, while CBV position, NID position and user data length use the general integer
    /// helper.
    /// </summary>
    public string NmCarWakeUpBitPosition
    {
      get
      {
        return _nmCarWakeUpBitPosition;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCarWakeUpBitPosition", value, null));
        }

        _nmCarWakeUpBitPosition = value;
      }
    }

    public string NmCarWakeUpFilterEnabled
    {
      get
      {
        return _nmCarWakeUpFilterEnabled;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCarWakeUpFilterEnabled", value, null));
        }

        _nmCarWakeUpFilterEnabled = value;
      }
    }

    public string NmCarWakeUpFilterNodeId
    {
      get
      {
        return _nmCarWakeUpFilterNodeId;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCarWakeUpFilterNodeId", value, null));
        }

        _nmCarWakeUpFilterNodeId = value;
      }
    }

    public string NmCarWakeUpRxEnabled
    {
      get
      {
        return _nmCarWakeUpRxEnabled;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCarWakeUpRxEnabled", value, null));
        }

        _nmCarWakeUpRxEnabled = value;
      }
    }

    public string NmCbvPosition
    {
      get
      {
        return _nmCbvPosition;
      }
      set
      {
        // Uses CheckIntegerFacets rather than the positive-integer helper, so this setting is held
        // to the integer facets.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCbvPosition", value, null));
        }

        _nmCbvPosition = value;
      }
    }

    public string NmChannelActive
    {
      get
      {
        return _nmChannelActive;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmChannelActive", value, null));
        }

        _nmChannelActive = value;
      }
    }

    /// <summary>
    /// Same optional-double pattern as NmLightTimeout: the setter raises HasNmImmediateNmCycleTime,
    /// and the getter throws while it is false.
    /// </summary>
    public double NmImmediateNmCycleTime
    {
      get
      {
        if (!HasNmImmediateNmCycleTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmImmediateNmCycleTime' failed. A value must be assigned first.");
        }
        return _nmImmediateNmCycleTime;
      }
      set
      {
        _nmImmediateNmCycleTime = value;
        HasNmImmediateNmCycleTime = true;
      }
    }

    public bool HasNmImmediateNmCycleTime
    {
      get
      {
        return _hasNmImmediateNmCycleTime;
      }
      set
      {
        _hasNmImmediateNmCycleTime = value;
      }
    }

    public string NmImmediateNmTransmissions
    {
      get
      {
        return _nmImmediateNmTransmissions;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmImmediateNmTransmissions", value, null));
        }

        _nmImmediateNmTransmissions = value;
      }
    }

    /// <summary>
    /// Optional double with the same throw-until-assigned rule; the serializer consults
    /// HasNmMessageTimeoutTime, not the value.
    /// </summary>
    public double NmMessageTimeoutTime
    {
      get
      {
        if (!HasNmMessageTimeoutTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmMessageTimeoutTime' failed. A value must be assigned first.");
        }
        return _nmMessageTimeoutTime;
      }
      set
      {
        _nmMessageTimeoutTime = value;
        HasNmMessageTimeoutTime = true;
      }
    }

    public bool HasNmMessageTimeoutTime
    {
      get
      {
        return _hasNmMessageTimeoutTime;
      }
      set
      {
        _hasNmMessageTimeoutTime = value;
      }
    }

    /// <summary>
    /// Optional double following the same flag-guarded pattern as the other timing settings in this
    /// class.
    /// </summary>
    public double NmMsgCycleTime
    {
      get
      {
        if (!HasNmMsgCycleTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmMsgCycleTime' failed. A value must be assigned first.");
        }
        return _nmMsgCycleTime;
      }
      set
      {
        _nmMsgCycleTime = value;
        HasNmMsgCycleTime = true;
      }
    }

    public bool HasNmMsgCycleTime
    {
      get
      {
        return _hasNmMsgCycleTime;
      }
      set
      {
        _hasNmMsgCycleTime = value;
      }
    }

    /// <summary>
    /// Optional double; SetPropertyValue with null clears only the flag, leaving the last value in
    /// the field.
    /// </summary>
    public double NmNetworkTimeout
    {
      get
      {
        if (!HasNmNetworkTimeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmNetworkTimeout' failed. A value must be assigned first.");
        }
        return _nmNetworkTimeout;
      }
      set
      {
        _nmNetworkTimeout = value;
        HasNmNetworkTimeout = true;
      }
    }

    public bool HasNmNetworkTimeout
    {
      get
      {
        return _hasNmNetworkTimeout;
      }
      set
      {
        _hasNmNetworkTimeout = value;
      }
    }

    /// <summary>
    /// Validated with the integer facet helper and stored as text.
    /// </summary>
    public string NmNidPosition
    {
      get
      {
        return _nmNidPosition;
      }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmNidPosition", value, null));
        }

        _nmNidPosition = value;
      }
    }

    /// <summary>
    /// Optional double; GetPropertyValue returns null while HasNmRemoteSleepIndicationTime is
    /// false.
    /// </summary>
    public double NmRemoteSleepIndicationTime
    {
      get
      {
        if (!HasNmRemoteSleepIndicationTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmRemoteSleepIndicationTime' failed. A value must be assigned first.");
        }
        return _nmRemoteSleepIndicationTime;
      }
      set
      {
        _nmRemoteSleepIndicationTime = value;
        HasNmRemoteSleepIndicationTime = true;
      }
    }

    public bool HasNmRemoteSleepIndicationTime
    {
      get
      {
        return _hasNmRemoteSleepIndicationTime;
      }
      set
      {
        _hasNmRemoteSleepIndicationTime = value;
      }
    }

    /// <summary>
    /// Optional double following the same flag-guarded pattern.
    /// </summary>
    public double NmRepeatMessageTime
    {
      get
      {
        if (!HasNmRepeatMessageTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmRepeatMessageTime' failed. A value must be assigned first.");
        }
        return _nmRepeatMessageTime;
      }
      set
      {
        _nmRepeatMessageTime = value;
        HasNmRepeatMessageTime = true;
      }
    }

    public bool HasNmRepeatMessageTime
    {
      get
      {
        return _hasNmRepeatMessageTime;
      }
      set
      {
        _hasNmRepeatMessageTime = value;
      }
    }

    /// <summary>
    /// Validated with the integer facet helper; the stored string is written to XML as-is.
    /// </summary>
    public string NmUserDataLength
    {
      get
      {
        return _nmUserDataLength;
      }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmUserDataLength", value, null));
        }

        _nmUserDataLength = value;
      }
    }

    /// <summary>
    /// Optional double; this is the last element ReadElementsFromXml looks for, so it must come
    /// last in the XML input.
    /// </summary>
    public double NmWaitBusSleepTime
    {
      get
      {
        if (!HasNmWaitBusSleepTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanNmCluster.NmWaitBusSleepTime' failed. A value must be assigned first.");
        }
        return _nmWaitBusSleepTime;
      }
      set
      {
        _nmWaitBusSleepTime = value;
        HasNmWaitBusSleepTime = true;
      }
    }

    public bool HasNmWaitBusSleepTime
    {
      get
      {
        return _hasNmWaitBusSleepTime;
      }
      set
      {
        _hasNmWaitBusSleepTime = value;
      }
    }

    #endregion ICanNmCluster Properties


    #region AutosarObject Properties
    /// <summary>
    /// Looks up a child by short name in a fixed order: nodes, Desc, AdminData, Introduction,
    /// Annotations, then VariationPoint. The first non-null hit wins, so a node with the same short
    /// name as an annotation child hides that child.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Runs first and without a null guard, because the NmNodes getter creates the collection
        // when needed.
        IAutosarReferrableObject obj = NmNodes[shortName];
        if (obj != null)
        {
          return obj;
        }
        // Desc, AdminData and Introduction are optional base members and are searched only when
        // present.
        if (Desc != null)
        {
          obj = Desc[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        if (AdminData != null)
        {
          obj = AdminData[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        if (Introduction != null)
        {
          obj = Introduction[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        obj = Annotations[shortName];
        if (obj != null)
        {
          return obj;
        }
        if (VariationPoint != null)
        {
          obj = VariationPoint[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        // Reached only when no member has a child with that short name.
        return null;
      }
    }

    #endregion AutosarObject Properties


    #region ICanNmCluster members
    /// <summary>
    /// Replaces any existing variation point with a fresh one from the V4xx factory. The setter
    /// runs, so the new object is re-parented to this cluster before it is returned.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion ICanNmCluster members
    #region Visitor
    /// <summary>
    /// Visits this cluster, then its children in a fixed order, each tagged with its member name as
    /// the role. A deleted cluster returns before visiting, so neither it nor its children reach
    /// the visitor.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      // This node is visited at the caller's level, before the level is raised for the children.
      visitor.Visit(this, role);

      // visitor's current level is increased for children
      visitor.CurrentLevel++;

      // Each child is visited only while the raised level is still within MaxLevel. For example,
      // entering at CurrentLevel 2 with MaxLevel 2 raises the level to 3, which skips every child,
      // and the level is lowered back before returning.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");

      // Always visited when within depth, because the getter creates the reference object even if
      // no target was ever set.
      if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationClusterRef != null)
        ((IAutosarObjectBase)CommunicationClusterRef).AcceptVisitor(visitor, "CommunicationClusterRef");

      // Empty collections are skipped so the visitor sees no role for them.
      if (visitor.CurrentLevel <= visitor.MaxLevel && NmNodes.Count > 0)
        NmNodes.AcceptVisitor(visitor, "NmNodes");

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");

      // visitor's current level is decreased when visit children is finished
      visitor.CurrentLevel--;
    }

    #endregion Visitor
    #region IAutosarObject Members

    /// <summary>
    /// Built lazily on first access and cached in the static field, so every instance and every
    /// later call share one descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CanNmCluster));
          _typeDescriptor.XsdName = "CAN-NM-CLUSTER";
          _typeDescriptor.QualifiedName = "CanNmCluster";
          _typeDescriptor.Description = "Can specific NmCluster attributes";
          // Linking to the base descriptor lets inherited properties be found through the
          // descriptor chain rather than being listed again here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists every interface this class realizes, from the CAN cluster interface down to the
          // foundation object interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          // Properties common to NM clusters are taken from INmClusterHelper's descriptor by name,
          // so a name missing there would fail at this lookup. They are added in the same order
          // the XML writer uses.
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmChannelId"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmChannelSleepMaster"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmLightTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodes"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodeDetectionEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodeIdEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmPncParticipation"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMsgIndEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmSynchronizingNetwork"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.INmClusterHelper.TypeDescriptor.PropertyDescriptors["PncClusterVectorLength"]);
          // The variation point descriptor comes from the variation-point helper and sits between
          // the general and CAN-specific properties, matching the XML element order.
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          // CAN-only properties come from ICanNmClusterHelper's descriptor and are added in their
          // XML order.
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmBusloadReductionActive"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmCarWakeUpBitPosition"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmCarWakeUpFilterEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmCarWakeUpFilterNodeId"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmCarWakeUpRxEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmCbvPosition"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmChannelActive"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmImmediateNmCycleTime"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmImmediateNmTransmissions"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmMessageTimeoutTime"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmMsgCycleTime"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNetworkTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNidPosition"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRemoteSleepIndicationTime"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMessageTime"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmUserDataLength"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmWaitBusSleepTime"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the shared static descriptor, so every instance reports the same one.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }


    /// <summary>
    /// Reads a property by name and reports through found whether the name is known. Inherited
    /// names are answered by the base; unknown names leave found false and return null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base answers first; when it sets found, this class's switch is skipped entirely.
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return obj;
      }

      switch (propertyName)
      {
        case "CommunicationClusterRef":
          found = true;
          return CommunicationClusterRef;
        case "NmChannelId":
          found = true;
          return NmChannelId;
        case "NmChannelSleepMaster":
          found = true;
          return NmChannelSleepMaster;
        // Optional doubles are returned boxed when their flag is set and as null otherwise, so
        // this path never hits the throwing getter.
        case "NmLightTimeout":
          found = true;
          if (HasNmLightTimeout)
          {
            return NmLightTimeout;
          }
          else
          {
            return null;
          }
        case "NmNodes":
          found = true;
          // Returns the live collection, not a copy; a caller that modifies it modifies this
          // cluster.
          return NmNodes;
        case "NmNodeDetectionEnabled":
          found = true;
          return NmNodeDetectionEnabled;
        case "NmNodeIdEnabled":
          found = true;
          return NmNodeIdEnabled;
        case "NmPncParticipation":
          found = true;
          return NmPncParticipation;
        case "NmRepeatMsgIndEnabled":
          found = true;
          return NmRepeatMsgIndEnabled;
        case "NmSynchronizingNetwork":
          found = true;
          return NmSynchronizingNetwork;
        case "PncClusterVectorLength":
          found = true;
          return PncClusterVectorLength;
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "NmBusloadReductionActive":
          found = true;
          return NmBusloadReductionActive;
        case "NmCarWakeUpBitPosition":
          found = true;
          return NmCarWakeUpBitPosition;
        case "NmCarWakeUpFilterEnabled":
          found = true;
          return NmCarWakeUpFilterEnabled;
        case "NmCarWakeUpFilterNodeId":
          found = true;
          return NmCarWakeUpFilterNodeId;
        case "NmCarWakeUpRxEnabled":
          found = true;
          return NmCarWakeUpRxEnabled;
        case "NmCbvPosition":
          found = true;
          return NmCbvPosition;
        case "NmChannelActive":
          found = true;
          return NmChannelActive;
        case "NmImmediateNmCycleTime":
          found = true;
          if (HasNmImmediateNmCycleTime)
          {
            return NmImmediateNmCycleTime;
          }
          else
          {
            return null;
          }
        case "NmImmediateNmTransmissions":
          found = true;
          return NmImmediateNmTransmissions;
        case "NmMessageTimeoutTime":
          found = true;
          if (HasNmMessageTimeoutTime)
          {
            return NmMessageTimeoutTime;
          }
          else
          {
            return null;
          }
        case "NmMsgCycleTime":
          found = true;
          if (HasNmMsgCycleTime)
          {
            return NmMsgCycleTime;
          }
          else
          {
            return null;
          }
        case "NmNetworkTimeout":
          found = true;
          if (HasNmNetworkTimeout)
          {
            return NmNetworkTimeout;
          }
          else
          {
            return null;
          }
        case "NmNidPosition":
          found = true;
          return NmNidPosition;
        case "NmRemoteSleepIndicationTime":
          found = true;
          if (HasNmRemoteSleepIndicationTime)
          {
            return NmRemoteSleepIndicationTime;
          }
          else
          {
            return null;
          }
        case "NmRepeatMessageTime":
          found = true;
          if (HasNmRepeatMessageTime)
          {
            return NmRepeatMessageTime;
          }
          else
          {
            return null;
          }
        case "NmUserDataLength":
          found = true;
          return NmUserDataLength;
        case "NmWaitBusSleepTime":
          found = true;
          if (HasNmWaitBusSleepTime)
          {
            return NmWaitBusSleepTime;
          }
          else
          {
            return null;
          }
        // An unknown name sets found to false explicitly, even though the base call may already
        // have left it false.
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the property value.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited properties are set by the base; a true result there ends the call before the
      // local names are checked.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "CommunicationClusterRef":
          // The cluster reference can be changed only through the object the getter returns, never
          // replaced by name.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'CanNmCluster.CommunicationClusterRef' is readonly.");
        case "NmChannelId":
          // The value is converted with "as string", so a non-string value, such as a boxed int,
          // stores null and clears the setting instead of throwing.
          NmChannelId = value as string;
          return true;
        case "NmChannelSleepMaster":
          NmChannelSleepMaster = value as string;
          return true;
        case "NmLightTimeout":
          // Null clears only the presence flag; the stored double stays in the field and becomes
          // visible again if the flag is raised.
          if (value == null)
          {
            HasNmLightTimeout = false;
            return true;
          }
          // Unboxing requires a boxed double: a boxed int 5 raises InvalidCastException, while 5.0
          // is accepted and also raises HasNmLightTimeout.
          NmLightTimeout = (double)value;
          return true;
        case "NmNodes":
          // Replaces the whole collection: it is emptied first, then refilled in the order the
          // enumerable yields its items.
          NmNodes.Clear();
          var itNmNodes = (value as IEnumerable<INmCluster_NmNode>).GetEnumerator();
          while (itNmNodes.MoveNext())
          {
            INmCluster_NmNode item = itNmNodes.Current;
            NmNodes.Add(item);
          }
          return true;
        case "NmNodeDetectionEnabled":
          NmNodeDetectionEnabled = value as string;
          return true;
        case "NmNodeIdEnabled":
          NmNodeIdEnabled = value as string;
          return true;
        case "NmPncParticipation":
          NmPncParticipation = value as string;
          return true;
        case "NmRepeatMsgIndEnabled":
          NmRepeatMsgIndEnabled = value as string;
          return true;
        case "NmSynchronizingNetwork":
          NmSynchronizingNetwork = value as string;
          return true;
        case "PncClusterVectorLength":
          PncClusterVectorLength = value as string;
          return true;
        case "VariationPoint":
          // A value that is not an IVariationPoint becomes null, which clears the variation point.
          VariationPoint = value as IVariationPoint;
          return true;
        case "NmBusloadReductionActive":
          NmBusloadReductionActive = value as string;
          return true;
        case "NmCarWakeUpBitPosition":
          NmCarWakeUpBitPosition = value as string;
          return true;
        case "NmCarWakeUpFilterEnabled":
          NmCarWakeUpFilterEnabled = value as string;
          return true;
        case "NmCarWakeUpFilterNodeId":
          NmCarWakeUpFilterNodeId = value as string;
          return true;
        case "NmCarWakeUpRxEnabled":
          NmCarWakeUpRxEnabled = value as string;
          return true;
        case "NmCbvPosition":
          NmCbvPosition = value as string;
          return true;
        case "NmChannelActive":
          NmChannelActive = value as string;
          return true;
        case "NmImmediateNmCycleTime":
          if (value == null)
          {
            HasNmImmediateNmCycleTime = false;
            return true;
          }
          NmImmediateNmCycleTime = (double)value;
          return true;
        case "NmImmediateNmTransmissions":
          NmImmediateNmTransmissions = value as string;
          return true;
        case "NmMessageTimeoutTime":
          if (value == null)
          {
            HasNmMessageTimeoutTime = false;
            return true;
          }
          NmMessageTimeoutTime = (double)value;
          return true;
        case "NmMsgCycleTime":
          if (value == null)
          {
            HasNmMsgCycleTime = false;
            return true;
          }
          NmMsgCycleTime = (double)value;
          return true;
        case "NmNetworkTimeout":
          if (value == null)
          {
            HasNmNetworkTimeout = false;
            return true;
          }
          NmNetworkTimeout = (double)value;
          return true;
        case "NmNidPosition":
          NmNidPosition = value as string;
          return true;
        case "NmRemoteSleepIndicationTime":
          if (value == null)
          {
            HasNmRemoteSleepIndicationTime = false;
            return true;
          }
          NmRemoteSleepIndicationTime = (double)value;
          return true;
        case "NmRepeatMessageTime":
          if (value == null)
          {
            HasNmRepeatMessageTime = false;
            return true;
          }
          NmRepeatMessageTime = (double)value;
          return true;
        case "NmUserDataLength":
          NmUserDataLength = value as string;
          return true;
        case "NmWaitBusSleepTime":
          if (value == null)
          {
            HasNmWaitBusSleepTime = false;
            return true;
          }
          NmWaitBusSleepTime = (double)value;
          return true;
      }
      // Only unknown names reach this point, so false tells the caller the name was not handled at
      // any level.
      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null target first loses its own children, through a null argument, and is flagged
      // deleted before it is detached from this cluster.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // With a null argument, every branch runs and each member is cleared in turn. With a real
      // object, the first member that holds it detaches it and the method returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Single-valued members are matched by reference and then set to null.
      if (objectToBeDeleted == null ||LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Nodes are removed through the collection's own DeleteChild, the same way fragments and
      // annotations are.
      if (objectToBeDeleted == null || NmNodes.Contains(objectToBeDeleted as INmCluster_NmNode))
      {
        NmNodes.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Last branch: with a null argument it clears the variation point and returns, so clearing
      // everything never reaches the exception.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      // Reached only for a non-null object held by no member. By then that object has already been
      // emptied and flagged deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region IXmlFormat members
    /// <summary>
    /// Writes this cluster's child elements after the inherited ones, in the same fixed order that
    /// ReadElementsFromXml expects. Unset settings produce no element at all.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first, which the reader also consumes first,
      // keeping both directions aligned.
      base.WriteElementsAsXml(xmlWriter);

      // The reference element is written only when its target path is non-empty; a reference
      // object with no target leaves no trace in the output.
      if (CommunicationClusterRef != null && !string.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        CommunicationClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Text settings are written when the field is non-null, so an empty string still produces an
      // empty element.
      if (_nmChannelId != null)
      {
        xmlWriter.WriteStartElement("NM-CHANNEL-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmChannelId);
        xmlWriter.WriteEndElement();
      }
      if (_nmChannelSleepMaster != null)
      {
        xmlWriter.WriteStartElement("NM-CHANNEL-SLEEP-MASTER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmChannelSleepMaster);
        xmlWriter.WriteEndElement();
      }
      // Double settings are written only when their flag is set, as text produced by the helper's
      // Float64ToString.
      if (HasNmLightTimeout)
      {
        xmlWriter.WriteStartElement("NM-LIGHT-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmLightTimeout));
        xmlWriter.WriteEndElement();
      }
      // Nodes are wrapped in a single NM-NODES element, which is left out entirely when the
      // collection is empty.
      if (NmNodes.Count > 0)
      {
        xmlWriter.WriteStartElement("NM-NODES", XmlFormatHelpers.ArNamespaceUrl); //wrapper element
        var itNmNodes = NmNodes.GetEnumerator();
        // The inner loops share this one enumerator and each advances it, so items are written in
        // collection order while each item gets the element name of its node kind.
        var isValid = itNmNodes.MoveNext();
        while (isValid)
        {
          // An outer pass continues only if an inner loop consumed an item. For example, with
          // nodes [CAN, UDP, CAN], the first pass writes CAN and UDP, and the second pass writes
          // the last CAN.
          isValid = false; //is set to true by one of the next while loops
          // Kinds are tested in the order CAN, FlexRay, J1939, UDP, so an item matching more than
          // one interface gets the element name of the first match.
          while (itNmNodes.Current is ICanNmNode)
          {
            ICanNmNode item = (ICanNmNode)itNmNodes.Current; // The possible cast exceptions were ensured by the while conditions before.;
            xmlWriter.WriteStartElement("CAN-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isValid = itNmNodes.MoveNext();
          }
          while (itNmNodes.Current is IFlexrayNmNode)
          {
            IFlexrayNmNode item = (IFlexrayNmNode)itNmNodes.Current; // The possible cast exceptions were ensured by the while conditions before.;
            xmlWriter.WriteStartElement("FLEXRAY-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isValid = itNmNodes.MoveNext();
          }
          while (itNmNodes.Current is IJ1939NmNode)
          {
            IJ1939NmNode item = (IJ1939NmNode)itNmNodes.Current; // The possible cast exceptions were ensured by the while conditions before.;
            xmlWriter.WriteStartElement("J-1939-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isValid = itNmNodes.MoveNext();
          }
          while (itNmNodes.Current is IUdpNmNode)
          {
            IUdpNmNode item = (IUdpNmNode)itNmNodes.Current; // The possible cast exceptions were ensured by the while conditions before.;
            xmlWriter.WriteStartElement("UDP-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isValid = itNmNodes.MoveNext();
          }
        }
        // Closes the NM-NODES wrapper opened above.
        xmlWriter.WriteEndElement();      }
      if (_nmNodeDetectionEnabled != null)
      {
        xmlWriter.WriteStartElement("NM-NODE-DETECTION-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmNodeDetectionEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_nmNodeIdEnabled != null)
      {
        xmlWriter.WriteStartElement("NM-NODE-ID-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmNodeIdEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_nmPncParticipation != null)
      {
        xmlWriter.WriteStartElement("NM-PNC-PARTICIPATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmPncParticipation);
        xmlWriter.WriteEndElement();
      }
      if (_nmRepeatMsgIndEnabled != null)
      {
        xmlWriter.WriteStartElement("NM-REPEAT-MSG-IND-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmRepeatMsgIndEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_nmSynchronizingNetwork != null)
      {
        xmlWriter.WriteStartElement("NM-SYNCHRONIZING-NETWORK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmSynchronizingNetwork);
        xmlWriter.WriteEndElement();
      }
      if (_pncClusterVectorLength != null)
      {
        xmlWriter.WriteStartElement("PNC-CLUSTER-VECTOR-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PncClusterVectorLength);
        xmlWriter.WriteEndElement();
      }
      // The variation point is written between the general cluster settings and the CAN-specific
      // ones, matching the reader's order.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // From here on, the elements are the CAN-specific settings, in the order of the descriptor
      // list.
      if (_nmBusloadReductionActive != null)
      {
        xmlWriter.WriteStartElement("NM-BUSLOAD-REDUCTION-ACTIVE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmBusloadReductionActive);
        xmlWriter.WriteEndElement();
      }
      if (_nmCarWakeUpBitPosition != null)
      {
        xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-BIT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmCarWakeUpBitPosition);
        xmlWriter.WriteEndElement();
      }
      if (_nmCarWakeUpFilterEnabled != null)
      {
        xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-FILTER-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmCarWakeUpFilterEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_nmCarWakeUpFilterNodeId != null)
      {
        xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-FILTER-NODE-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmCarWakeUpFilterNodeId);
        xmlWriter.WriteEndElement();
      }
      if (_nmCarWakeUpRxEnabled != null)
      {
        xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-RX-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmCarWakeUpRxEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_nmCbvPosition != null)
      {
        xmlWriter.WriteStartElement("NM-CBV-POSITION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmCbvPosition);
        xmlWriter.WriteEndElement();
      }
      if (_nmChannelActive != null)
      {
        xmlWriter.WriteStartElement("NM-CHANNEL-ACTIVE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmChannelActive);
        xmlWriter.WriteEndElement();
      }
      if (HasNmImmediateNmCycleTime)
      {
        xmlWriter.WriteStartElement("NM-IMMEDIATE-NM-CYCLE-TIME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmImmediateNmCycleTime));
        xmlWriter.WriteEndElement();
      }
      if (_nmImmediateNmTransmissions != null)
      {
        xmlWriter.WriteStartElement("NM-IMMEDIATE-NM-TRANSMISSIONS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmImmediateNmTransmissions);
        xmlWriter.WriteEndElement();
      }
      if (HasNmMessageTimeoutTime)
      {
        xmlWriter.WriteStartElement("NM-MESSAGE-TIMEOUT-TIME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmMessageTimeoutTime));
        xmlWriter.WriteEndElement();
      }
      if (HasNmMsgCycleTime)
      {
        xmlWriter.WriteStartElement("NM-MSG-CYCLE-TIME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmMsgCycleTime));
        xmlWriter.WriteEndElement();
      }
      if (HasNmNetworkTimeout)
      {
        xmlWriter.WriteStartElement("NM-NETWORK-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmNetworkTimeout));
        xmlWriter.WriteEndElement();
      }
      if (_nmNidPosition != null)
      {
        xmlWriter.WriteStartElement("NM-NID-POSITION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmNidPosition);
        xmlWriter.WriteEndElement();
      }
      if (HasNmRemoteSleepIndicationTime)
      {
        xmlWriter.WriteStartElement("NM-REMOTE-SLEEP-INDICATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmRemoteSleepIndicationTime));
        xmlWriter.WriteEndElement();
      }
      if (HasNmRepeatMessageTime)
      {
        xmlWriter.WriteStartElement("NM-REPEAT-MESSAGE-TIME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmRepeatMessageTime));
        xmlWriter.WriteEndElement();
      }
      if (_nmUserDataLength != null)
      {
        xmlWriter.WriteStartElement("NM-USER-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmUserDataLength);
        xmlWriter.WriteEndElement();
      }
      if (HasNmWaitBusSleepTime)
      {
        xmlWriter.WriteStartElement("NM-WAIT-BUS-SLEEP-TIME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmWaitBusSleepTime));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads child elements in one fixed order after the base has read the inherited ones. Each
    /// "if" consumes its element only when it is the current node, so a missing element is skipped,
    /// while one out of order is left unread on the reader.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base must consume the inherited elements first; otherwise the first local check would
      // see an inherited element and match nothing.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
      {
        // Reads into the lazily created reference object, then moves past the element.
        CommunicationClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-ID")
      {
        // An empty element such as <NM-CHANNEL-ID/> has no text or end node; the setting stays
        // unset and the single Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The reader now sits on the element's content; the utility checks that content before
          // it is read as text.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CHANNEL-ID");
          // Goes through the property setter, so loaded text is facet-checked and failures reach
          // the validator just as for direct assignments.
          NmChannelId = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag after the text has been read, or past the whole empty element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-SLEEP-MASTER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CHANNEL-SLEEP-MASTER");
          NmChannelSleepMaster = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-LIGHT-TIMEOUT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-LIGHT-TIMEOUT");
          // Parses the text as an XML double and assigns it through the setter, which raises
          // HasNmLightTimeout. An empty element leaves the flag false.
          NmLightTimeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      // The wrapper is read item by item until its end tag, appending to the existing node
      // collection without clearing it first.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the wrapper start tag to its first item.
          xmlReader.Read(); // begin of list item
          while (true) // break is handled by the "if" within the loop
          {
            // The element name decides which node kind is created, mirroring the names chosen by
            // the writer.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-NM-NODE")
            {
              // Each new node is created in the collection first and then fills itself from the
              // reader, so it is attached even if its content is sparse.
              NmNodes.AddNewCanNmNode().ReadFromXml(xmlReader);
              xmlReader.Read(); // end of list item
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-NM-NODE")
            {
              NmNodes.AddNewFlexrayNmNode().ReadFromXml(xmlReader);
              xmlReader.Read(); // end of list item
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-NM-NODE")
            {
              NmNodes.AddNewJ1939NmNode().ReadFromXml(xmlReader);
              xmlReader.Read(); // end of list item
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-NM-NODE")
            {
              NmNodes.AddNewUdpNmNode().ReadFromXml(xmlReader);
              xmlReader.Read(); // end of list item
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NM-NODES")
            {
              // The loop ends only at the wrapper's end tag; any other node goes to the
              // unexpected-node handler.
              break; // end of xml list
            }
            else
            {
              // Unrecognized nodes inside the list are passed to the shared handler along with the
              // wrapper name.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NM-NODES");
            }
          }
        }
        // Moves past the wrapper's end tag, or past the whole element when it was empty.
        xmlReader.Read(); // end of list
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-DETECTION-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-DETECTION-ENABLED");
          NmNodeDetectionEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-ID-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-ID-ENABLED");
          NmNodeIdEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-PNC-PARTICIPATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PNC-PARTICIPATION");
          NmPncParticipation = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MSG-IND-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REPEAT-MSG-IND-ENABLED");
          NmRepeatMsgIndEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-SYNCHRONIZING-NETWORK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-SYNCHRONIZING-NETWORK");
          NmSynchronizingNetwork = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-CLUSTER-VECTOR-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-CLUSTER-VECTOR-LENGTH");
          PncClusterVectorLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The factory call already stores and re-parents the new object; the assignment stores
        // that same object again before it reads its content.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // From here on, the reader expects the CAN-specific elements in the order the writer emits
      // them.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-BUSLOAD-REDUCTION-ACTIVE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-BUSLOAD-REDUCTION-ACTIVE");
          NmBusloadReductionActive = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CAR-WAKE-UP-BIT-POSITION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CAR-WAKE-UP-BIT-POSITION");
          NmCarWakeUpBitPosition = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CAR-WAKE-UP-FILTER-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CAR-WAKE-UP-FILTER-ENABLED");
          NmCarWakeUpFilterEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CAR-WAKE-UP-FILTER-NODE-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CAR-WAKE-UP-FILTER-NODE-ID");
          NmCarWakeUpFilterNodeId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CAR-WAKE-UP-RX-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CAR-WAKE-UP-RX-ENABLED");
          NmCarWakeUpRxEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CBV-POSITION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CBV-POSITION");
          NmCbvPosition = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-ACTIVE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CHANNEL-ACTIVE");
          NmChannelActive = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-IMMEDIATE-NM-CYCLE-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-IMMEDIATE-NM-CYCLE-TIME");
          // Assigning through the setter raises HasNmImmediateNmCycleTime, so the writer emits the
          // element again on the next save.
          NmImmediateNmCycleTime = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-IMMEDIATE-NM-TRANSMISSIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-IMMEDIATE-NM-TRANSMISSIONS");
          NmImmediateNmTransmissions = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-MESSAGE-TIMEOUT-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-MESSAGE-TIMEOUT-TIME");
          NmMessageTimeoutTime = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-MSG-CYCLE-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-MSG-CYCLE-TIME");
          NmMsgCycleTime = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NETWORK-TIMEOUT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NETWORK-TIMEOUT");
          NmNetworkTimeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NID-POSITION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NID-POSITION");
          NmNidPosition = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REMOTE-SLEEP-INDICATION-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REMOTE-SLEEP-INDICATION-TIME");
          NmRemoteSleepIndicationTime = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MESSAGE-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REPEAT-MESSAGE-TIME");
          NmRepeatMessageTime = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-USER-DATA-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-USER-DATA-LENGTH");
          NmUserDataLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-WAIT-BUS-SLEEP-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-WAIT-BUS-SLEEP-TIME");
          // The final optional element; anything after it is left on the reader for the caller.
          NmWaitBusSleepTime = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
    }
    #endregion IXmlFormat members
    #endregion IAutosarObject Members
  }
}
