/*
 * Models the CAN-specific settings of a frame triggering as an AUTOSAR object that can be read
 * from and written to XML, reached by property name, walked by a visitor and pruned of children.
 * Collection and reference members are created on first read, so their getters return an object
 * even if nothing was ever set. Optional enum values pair a value field with a presence flag, and
 * text-typed values are checked against facets on every set. ReadElementsFromXml expects child
 * elements in the same fixed order that WriteElementsAsXml emits them, after the base class has
 * handled its own elements. GetPropertyValue, SetPropertyValue and the visitor each call into the
 * base class first and then handle this type's members.
 */
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>Implementation of AUTOSAR element <c>CAN-FRAME-TRIGGERING</c>.
  /// </summary>
  public class CanFrameTriggering : AutosarIdentifiableObject, IMultilanguageReferrable, IFrameTriggering, IHasVariationPoint, ICanFrameTriggering, IPhysicalChannel_FrameTriggering
  {
    /// <summary>
    /// Stays null until FramePortRefs is first read; the getter then creates the collection with
    /// this object as its owner.
    /// </summary>
    private IFramePortObjectRefCollection _framePortRefs = null;
    /// <summary>
    /// Created on first read of FrameRef. Because that getter always supplies an object, whether a
    /// frame reference is present is decided by its TargetPath, not by null.
    /// </summary>
    private IFrameObjectRef _frameRef = null;
    /// <summary>
    /// Created on first read of PduTriggerings. The name indexer and DeleteChild also read that
    /// property, so they can create an empty collection as a side effect.
    /// </summary>
    private IPduTriggeringRefConditionalCollection _pduTriggerings = null;
    /// <summary>
    /// Null means no variation point is present. Unlike the collections, this field is only filled
    /// by the setter or by CreateVariationPoint.
    /// </summary>
    private IVariationPoint _variationPoint = null;
    /// <summary>
    /// Created on first read of AbsolutelyScheduledTimings, in the same way as the other
    /// collections.
    /// </summary>
    private ITtcanAbsolutelyScheduledTimingCollection _absolutelyScheduledTimings = null;
    /// <summary>
    /// Only meaningful while _hasCanAddressingMode is true. Until a value is set it holds the
    /// enum's default, which the getter refuses to return.
    /// </summary>
    private CanAddressingModeType _canAddressingMode = default;
    /// <summary>
    /// Presence flag for _canAddressingMode. The getter, GetPropertyValue and WriteElementsAsXml
    /// all branch on it rather than on the value.
    /// </summary>
    private bool _hasCanAddressingMode = false;
    /// <summary>
    /// Held as text. The setter checks it against boolean facets but stores it whether or not the
    /// check passes. Null means absent when writing XML.
    /// </summary>
    private string _canFdFrameSupport = null;
    /// <summary>
    /// Paired with _hasCanFrameRxBehavior in the same way as the addressing-mode value and flag.
    /// </summary>
    private CanFrameRxBehaviorEnum _canFrameRxBehavior = default;
    private bool _hasCanFrameRxBehavior = false;
    /// <summary>
    /// Paired with _hasCanFrameTxBehavior in the same way as the addressing-mode value and flag.
    /// </summary>
    private CanFrameTxBehaviorEnum _canFrameTxBehavior = default;
    private bool _hasCanFrameTxBehavior = false;
    /// <summary>
    /// Aggregated child. Null means absent, and it is set through the property so that its
    /// ParentElement is linked.
    /// </summary>
    private ICanXlFrameTriggeringProps _canXlFrameTriggeringProps = null;
    /// <summary>
    /// Text checked against integer facets on set. WriteElementsAsXml emits it whenever it is
    /// non-null, even if the check failed.
    /// </summary>
    private string _identifier = null;
    /// <summary>
    /// Text checked against boolean facets on set, and stored even when the check fails.
    /// </summary>
    private string _j1939Requestable = null;
    /// <summary>
    /// Aggregated child. Null means absent, and the property setter links its ParentElement.
    /// </summary>
    private IRxIdentifierRange _rxIdentifierRange = null;
    /// <summary>
    /// Text checked against positive-integer facets on set. Null means it is not written to XML.
    /// </summary>
    private string _rxMask = null;
    /// <summary>
    /// Same handling as _rxMask: a positive-integer facet check on set, and left out of XML when
    /// null.
    /// </summary>
    private string _txMask = null;

    /// <summary>Constructor.
    /// </summary>
    public CanFrameTriggering()
      : base()
    {
    }

    /// <summary>Constructor.
    /// </summary>
    /// <param name="parent">the parent object</param>
    public CanFrameTriggering(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>Constructor.
    /// </summary>
    /// <param name="shortName">value for the short name</param>
    public CanFrameTriggering(string shortName)
      : base(shortName)
    {
    }

    /// <summary>Gets the value of property <c>FramePortRefs</c> (Type: <c>FramePortObjectRefCollection</c>, lowerMultiplicity: 0, upperMultiplicity: *).
    /// </summary>
    public IFramePortObjectRefCollection FramePortRefs
    {
      // Lazy getter: the first call allocates the collection and later calls return that same
      // instance. Merely reading Count therefore creates it.
      get
      {
        // A null field only means the collection has not been read yet. After the first read the
        // getter never returns null.
        if (_framePortRefs == null)
        {
          _framePortRefs = new FramePortObjectRefCollection(this);
        }
        return _framePortRefs;
      }
    }

    /// <summary>Gets the value of property <c>FrameRef</c> (Type: <c>FrameObjectRef</c>, lowerMultiplicity: 0, upperMultiplicity: 1, aggregation: shared).
    /// </summary>
    public IFrameObjectRef FrameRef
    {
      // Never returns null, because an empty reference object is created on first access.
      // SetPropertyValue refuses to replace it, so callers change the target through the returned
      // object.
      get
      {
        if (_frameRef == null)
        {
          _frameRef = new FrameObjectRef(this);
        }
        return _frameRef;
      }
    }

    /// <summary>Gets the value of property <c>PduTriggerings</c> (Type: <c>PduTriggeringRefConditionalCollection</c>, lowerMultiplicity: 0, upperMultiplicity: *, aggregation: shared).
    /// </summary>
    public IPduTriggeringRefConditionalCollection PduTriggerings
    {
      // Lazy getter. The name indexer searches this collection, so a lookup by short name can
      // create it.
      get
      {
        if (_pduTriggerings == null)
        {
          _pduTriggerings = new PduTriggeringRefConditionalCollection(this);
        }
        return _pduTriggerings;
      }
    }

    /// <summary>Gets or sets the value of property <c>VariationPoint</c> (Type: <c>VariationPoint</c>, lowerMultiplicity: 0, upperMultiplicity: 1, aggregation: aggregated).
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Stores the new object and then makes this triggering its parent. Assigning null only
      // clears the field; the object held before is not changed here.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          // Runs after the field assignment because it reads back through the getter. In the
          // reverse order it would reach the old object or null.
          VariationPoint.ParentElement = this;
        }
      }
    }

    /// <summary>Gets the value of property <c>AbsolutelyScheduledTimings</c> (Type: <c>TtcanAbsolutelyScheduledTimingCollection</c>, lowerMultiplicity: 0, upperMultiplicity: *, aggregation: aggregated).
    /// </summary>
    public ITtcanAbsolutelyScheduledTimingCollection AbsolutelyScheduledTimings
    {
      get
      {
        if (_absolutelyScheduledTimings == null)
        {
          _absolutelyScheduledTimings = new TtcanAbsolutelyScheduledTimingCollection(this);
        }
        return _absolutelyScheduledTimings;
      }
    }

    /// <summary>Gets or sets the value of property <c>CanAddressingMode</c> (Type: <c>CanAddressingModeType</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public CanAddressingModeType CanAddressingMode
    {
      // Throws instead of returning the default enum value while the property is unset. Callers
      // should test HasCanAddressingMode first, as GetPropertyValue does.
      get
      {
        if (!HasCanAddressingMode)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanFrameTriggering.CanAddressingMode' failed. A value must be assigned first.");
        }
        return _canAddressingMode;
      }
      set
      {
        _canAddressingMode = value;
        // Setting any value marks the property present. For example, set a value X, then set
        // HasCanAddressingMode to false and later back to true: the getter returns X again,
        // because clearing the flag does not reset the stored value.
        HasCanAddressingMode = true;
      }
    }

    /// <summary>Gets or sets the existence state of the optional property <c>CanAddressingMode</c> (Type: <c>CanAddressingModeType</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public bool HasCanAddressingMode
    {
      get
      {
        return _hasCanAddressingMode;
      }
      // Only toggles presence. Setting it to true without first assigning a value makes the getter
      // return the enum's default.
      set
      {
        _hasCanAddressingMode = value;
      }
    }

    /// <summary>Gets or sets the value of property <c>CanFdFrameSupport</c> (Type: <c>BooleanFacets</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public string CanFdFrameSupport
    {
      get
      {
        return _canFdFrameSupport;
      }
      set
      {
        // A failed facet check only submits a pattern-constraint message to the validator. The
        // value is still stored on the next step, so invalid text is kept and can be written out.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CanFdFrameSupport", value));
        }
        _canFdFrameSupport = value;
      }
    }

    /// <summary>Gets or sets the value of property <c>CanFrameRxBehavior</c> (Type: <c>CanFrameRxBehaviorEnum</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public CanFrameRxBehaviorEnum CanFrameRxBehavior
    {
      // Throws while HasCanFrameRxBehavior is false, in the same way as the addressing-mode
      // getter.
      get
      {
        if (!HasCanFrameRxBehavior)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanFrameTriggering.CanFrameRxBehavior' failed. A value must be assigned first.");
        }
        return _canFrameRxBehavior;
      }
      set
      {
        _canFrameRxBehavior = value;
        // Assigning a value sets the presence flag, and clearing that flag later leaves the stored
        // value in place.
        HasCanFrameRxBehavior = true;
      }
    }

    /// <summary>Gets or sets the existence state of the optional property <c>CanFrameRxBehavior</c> (Type: <c>CanFrameRxBehaviorEnum</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public bool HasCanFrameRxBehavior
    {
      get
      {
        return _hasCanFrameRxBehavior;
      }
      set
      {
        _hasCanFrameRxBehavior = value;
      }
    }

    /// <summary>Gets or sets the value of property <c>CanFrameTxBehavior</c> (Type: <c>CanFrameTxBehaviorEnum</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public CanFrameTxBehaviorEnum CanFrameTxBehavior
    {
      // Throws while HasCanFrameTxBehavior is false. Test the flag before reading.
      get
      {
        if (!HasCanFrameTxBehavior)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanFrameTriggering.CanFrameTxBehavior' failed. A value must be assigned first.");
        }
        return _canFrameTxBehavior;
      }
      set
      {
        _canFrameTxBehavior = value;
        // Marks the value present. Because the flag and the value are separate, a later false flag
        // hides the value without erasing it.
        HasCanFrameTxBehavior = true;
      }
    }

    /// <summary>Gets or sets the existence state of the optional property <c>CanFrameTxBehavior</c> (Type: <c>CanFrameTxBehaviorEnum</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public bool HasCanFrameTxBehavior
    {
      get
      {
        return _hasCanFrameTxBehavior;
      }
      set
      {
        _hasCanFrameTxBehavior = value;
      }
    }

    /// <summary>Gets or sets the value of property <c>CanXlFrameTriggeringProps</c> (Type: <c>CanXlFrameTriggeringProps</c>, lowerMultiplicity: 0, upperMultiplicity: 1, aggregation: aggregated).
    /// </summary>
    public ICanXlFrameTriggeringProps CanXlFrameTriggeringProps
    {
      get
      {
        return _canXlFrameTriggeringProps;
      }
      // Assigns and then links the parent through the getter. Null simply removes the child from
      // this object.
      set
      {
        _canXlFrameTriggeringProps = value;
        if (value != null)
        {
          CanXlFrameTriggeringProps.ParentElement = this;
        }
      }
    }

    /// <summary>Gets or sets the value of property <c>Identifier</c> (Type: <c>IntegerFacets</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public string Identifier
    {
      get
      {
        return _identifier;
      }
      set
      {
        // Integer-facet check. As with the other text properties, a failure is reported to the
        // validator but does not stop the assignment.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Identifier", value));
        }
        _identifier = value;
      }
    }

    /// <summary>Gets or sets the value of property <c>J1939Requestable</c> (Type: <c>BooleanFacets</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public string J1939Requestable
    {
      get
      {
        return _j1939Requestable;
      }
      set
      {
        // Boolean-facet check with report-only behaviour, the same as CanFdFrameSupport.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "J1939Requestable", value));
        }
        _j1939Requestable = value;
      }
    }

    /// <summary>Gets or sets the value of property <c>RxIdentifierRange</c> (Type: <c>RxIdentifierRange</c>, lowerMultiplicity: 0, upperMultiplicity: 1, aggregation: aggregated).
    /// </summary>
    public IRxIdentifierRange RxIdentifierRange
    {
      get
      {
        return _rxIdentifierRange;
      }
      // Same assign-then-link pattern as VariationPoint. A null value leaves the previous object
      // unchanged.
      set
      {
        _rxIdentifierRange = value;
        if (value != null)
        {
          RxIdentifierRange.ParentElement = this;
        }
      }
    }

    /// <summary>Gets or sets the value of property <c>RxMask</c> (Type: <c>PositiveIntegerFacets</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public string RxMask
    {
      get
      {
        return _rxMask;
      }
      set
      {
        // Positive-integer facet check. A failing value is reported and then stored anyway.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RxMask", value));
        }
        _rxMask = value;
      }
    }

    /// <summary>Gets or sets the value of property <c>TxMask</c> (Type: <c>PositiveIntegerFacets</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public string TxMask
    {
      get
      {
        return _txMask;
      }
      set
      {
        // Same report-then-store behaviour as RxMask.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TxMask", value));
        }
        _txMask = value;
      }
    }

    /// <summary>Returns the object with the given name in case this object is named and if it is part of the object hierarchy. Returns <c>null</c> if no object with the given name is found.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches in a fixed order and returns the first non-null hit: Desc, AdminData,
      // Introduction, Annotations, PduTriggerings, then VariationPoint. If several children hold
      // the same short name, the earlier one in this order wins.
      get
      {
        IAutosarReferrableObject result;
        // Single optional members are only queried when present. Annotations and PduTriggerings
        // are queried directly through their getters.
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        // Reading PduTriggerings here creates the collection if it did not exist yet.
        result = PduTriggerings[shortName];
        if (result != null)
        {
          return result;
        }
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Null is returned when none of the searched members knows the name.
        return null;
      }
    }

    /// <summary>Creates aggregated object <c>VariationPoint</c> (Type: <c>VariationPoint</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point with a new one from the factory. The property setter
      // links the new object's parent before it is returned.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>Creates aggregated object <c>CanXlFrameTriggeringProps</c> (Type: <c>CanXlFrameTriggeringProps</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public ICanXlFrameTriggeringProps CreateCanXlFrameTriggeringProps()
    {
      // Same as CreateVariationPoint: the factory object goes through the setter, so its
      // ParentElement is set and any earlier props object is dropped from this triggering.
      CanXlFrameTriggeringProps = V4xxMain.Factory.CreateCanXlFrameTriggeringProps();
      return CanXlFrameTriggeringProps;
    }

    /// <summary>Creates aggregated object <c>RxIdentifierRange</c> (Type: <c>RxIdentifierRange</c>, lowerMultiplicity: 0, upperMultiplicity: 1).
    /// </summary>
    public IRxIdentifierRange CreateRxIdentifierRange()
    {
      // Creates a new range through the factory and assigns it through the setter, replacing any
      // range held before.
      RxIdentifierRange = V4xxMain.Factory.CreateRxIdentifierRange();
      return RxIdentifierRange;
    }

    /// <summary>Accepts the given visitor.
    /// </summary>
    /// <param name="visitor">The visitor that shall be accepted.</param>
    /// <param name="role">The role description of this object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Returning here also keeps all children of a deleted object from being visited.
      if (this.IsDeleted)
      {
        // no visiting okay if object is marked as deleted.
        return;
      }
      // Visits this object first, then raises CurrentLevel so that children are visited one level
      // deeper. For example, with CurrentLevel 0 and MaxLevel 0, the increment makes it 1, every
      // child check fails and only this object is visited.
      visitor.Visit<CanFrameTriggering>(this, role);
      visitor.CurrentLevel++;
      // Each child is checked against MaxLevel on its own, because the visits in between can
      // change visitor.CurrentLevel. Base members come first, then this type's members in a fixed
      // order.
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (ShortNameFragments.Count > 0))
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (LongName != null))
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (Desc != null))
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (AdminData != null))
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (Introduction != null))
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (Annotations.Count > 0))
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      // Reading FramePortRefs.Count creates the collection if it does not exist. An empty
      // collection is not visited.
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (FramePortRefs.Count > 0))
      {
        FramePortRefs.AcceptVisitor(visitor, "FramePortRefs");
      }
      // The lazy getter means FrameRef is never null, so this child is visited whenever the level
      // allows, even if it has no target.
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (FrameRef != null))
      {
        FrameRef.AcceptVisitor(visitor, "FrameRef");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (PduTriggerings.Count > 0))
      {
        PduTriggerings.AcceptVisitor(visitor, "PduTriggerings");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (VariationPoint != null))
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Collections are visited only when non-empty. Single children are visited only when
      // non-null.
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (AbsolutelyScheduledTimings.Count > 0))
      {
        AbsolutelyScheduledTimings.AcceptVisitor(visitor, "AbsolutelyScheduledTimings");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (CanXlFrameTriggeringProps != null))
      {
        CanXlFrameTriggeringProps.AcceptVisitor(visitor, "CanXlFrameTriggeringProps");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel)
       && (RxIdentifierRange != null))
      {
        RxIdentifierRange.AcceptVisitor(visitor, "RxIdentifierRange");
      }
      // Restores the level raised before the children, so the caller's next siblings are visited
      // at the original depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Shared by all instances. It is built once, on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>Gets the descriptor of this type.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Builds the descriptor on first access and returns the cached object afterwards. Its
        // property list is assembled from the interface helpers' descriptors.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CanFrameTriggering));
          _typeDescriptor.XsdName = "CAN-FRAME-TRIGGERING";
          _typeDescriptor.QualifiedName = "CanFrameTriggering";
          _typeDescriptor.Description = "CAN specific attributes to the FrameTriggering";
          // Links to the base class descriptor so that inherited properties are reached through
          // the chain rather than copied here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Each property descriptor is taken by name from the interface that declares it. The
          // names must match keys in those helper descriptors, or the indexer lookup will not find
          // them.
          _typeDescriptor.PropertyDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["FramePortRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["FrameRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["PduTriggerings"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["AbsolutelyScheduledTimings"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["CanAddressingMode"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["CanFdFrameSupport"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["CanFrameRxBehavior"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["CanFrameTxBehavior"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["CanXlFrameTriggeringProps"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["Identifier"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["J1939Requestable"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["RxIdentifierRange"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["RxMask"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["TxMask"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Return a reference to the <see cref="ITypeDescriptor"/> of this <see cref="IAutosarObject"/>.
    /// </summary>
    /// <returns>a <see cref="ITypeDescriptor"/></returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the static descriptor, so every instance reports the same object.
      return TypeDescriptor;
    }

    /// <summary>Gets the value of a property via its name.
    /// </summary>
    /// <param name="propertyName">the name of the property whose value shall be returned</param>
    /// <param name="found">flag indicating if a property with the given name could be found</param>
    /// <returns>the property's value or <c>null</c> if a property with the given name does not exist</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first. A name it recognises never reaches this type's switch.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName)
      {
        // Collection and reference cases return the live objects, creating them if needed, rather
        // than copies.
        case "FramePortRefs":
          {
            found = true;
            return FramePortRefs;
          }
        case "FrameRef":
          {
            found = true;
            return FrameRef;
          }
        case "PduTriggerings":
          {
            found = true;
            return PduTriggerings;
          }
        case "VariationPoint":
          {
            found = true;
            return VariationPoint;
          }
        case "AbsolutelyScheduledTimings":
          {
            found = true;
            return AbsolutelyScheduledTimings;
          }
        case "CanAddressingMode":
          {
            found = true;
            // Optional enums yield null when unset instead of calling the getter, which would
            // throw. When set they come back boxed.
            if (HasCanAddressingMode)
            {
              return CanAddressingMode;
            }
            else
            {
              return null;
            }
          }
        // Text properties return their stored string as is, null included. There is no facet check
        // on read.
        case "CanFdFrameSupport":
          {
            found = true;
            return CanFdFrameSupport;
          }
        case "CanFrameRxBehavior":
          {
            found = true;
            if (HasCanFrameRxBehavior)
            {
              return CanFrameRxBehavior;
            }
            else
            {
              return null;
            }
          }
        case "CanFrameTxBehavior":
          {
            found = true;
            if (HasCanFrameTxBehavior)
            {
              return CanFrameTxBehavior;
            }
            else
            {
              return null;
            }
          }
        case "CanXlFrameTriggeringProps":
          {
            found = true;
            return CanXlFrameTriggeringProps;
          }
        case "Identifier":
          {
            found = true;
            return Identifier;
          }
        case "J1939Requestable":
          {
            found = true;
            return J1939Requestable;
          }
        case "RxIdentifierRange":
          {
            found = true;
            return RxIdentifierRange;
          }
        case "RxMask":
          {
            found = true;
            return RxMask;
          }
        case "TxMask":
          {
            found = true;
            return TxMask;
          }
      }
      // Unknown names report found as false and return null. Callers must use the flag, because
      // null is also a valid value for known properties.
      found = false;
      return null;
    }

    /// <summary>Sets the value of a property via its name and its new value.
    /// </summary>
    /// <param name="propertyName">the name of the property whose value shall be set</param>
    /// <param name="value">the value of the property</param>
    /// <returns><c>true</c> if property name was found, else <c>false</c></returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles its own property names first. True is returned as soon as it
      // accepts one.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        // Replaces the contents: the collection is cleared, then each element of the value is
        // added. The value must be a sequence of IFramePortObjectRef; otherwise the as cast yields
        // null and the foreach throws after the clear.
        case "FramePortRefs":
          {
            FramePortRefs.Clear();
            foreach (IFramePortObjectRef val in (value as IEnumerable<IFramePortObjectRef>))
            {
              FramePortRefs.Add(val);
            }
            return true;
          }
        case "FrameRef":
          {
            // FrameRef cannot be replaced by name. Callers change the target on the object
            // returned by the FrameRef getter.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'CanFrameTriggering.FrameRef' is readonly.");
          }
        case "PduTriggerings":
          {
            // Same clear-then-add replacement as FramePortRefs, with elements of type
            // IPduTriggeringRefConditional.
            PduTriggerings.Clear();
            foreach (IPduTriggeringRefConditional val in (value as IEnumerable<IPduTriggeringRefConditional>))
            {
              PduTriggerings.Add(val);
            }
            return true;
          }
        case "VariationPoint":
          {
            // A value that is not an IVariationPoint becomes null through the as cast, so the
            // variation point is removed.
            VariationPoint = value as IVariationPoint;
            return true;
          }
        case "AbsolutelyScheduledTimings":
          {
            // Clears and refills the timings. The same sequence-type requirement applies as for
            // the other collection cases.
            AbsolutelyScheduledTimings.Clear();
            foreach (ITtcanAbsolutelyScheduledTiming val in (value as IEnumerable<ITtcanAbsolutelyScheduledTiming>))
            {
              AbsolutelyScheduledTimings.Add(val);
            }
            return true;
          }
        case "CanAddressingMode":
          {
            // Null marks the property absent and leaves the old value stored. Any other value is
            // unboxed, which throws InvalidCastException unless it is a boxed
            // CanAddressingModeType.
            if (value == null)
            {
              HasCanAddressingMode = false;
              return true;
            }
            CanAddressingMode = (CanAddressingModeType)value;
            return true;
          }
        case "CanFdFrameSupport":
          {
            // Non-string values become null through the as cast. That null then goes through the
            // setter's facet check.
            CanFdFrameSupport = value as string;
            return true;
          }
        case "CanFrameRxBehavior":
          {
            // Null clears the Rx behaviour flag. A value of any type other than
            // CanFrameRxBehaviorEnum fails the unboxing cast.
            if (value == null)
            {
              HasCanFrameRxBehavior = false;
              return true;
            }
            CanFrameRxBehavior = (CanFrameRxBehaviorEnum)value;
            return true;
          }
        case "CanFrameTxBehavior":
          {
            // Null clears the Tx behaviour flag. Otherwise the value must be a boxed
            // CanFrameTxBehaviorEnum.
            if (value == null)
            {
              HasCanFrameTxBehavior = false;
              return true;
            }
            CanFrameTxBehavior = (CanFrameTxBehaviorEnum)value;
            return true;
          }
        case "CanXlFrameTriggeringProps":
          {
            // A value of the wrong type is turned into null by the as cast, which removes the
            // props object.
            CanXlFrameTriggeringProps = value as ICanXlFrameTriggeringProps;
            return true;
          }
        case "Identifier":
          {
            Identifier = value as string;
            return true;
          }
        case "J1939Requestable":
          {
            J1939Requestable = value as string;
            return true;
          }
        case "RxIdentifierRange":
          {
            // A value of the wrong type becomes null and removes the range.
            RxIdentifierRange = value as IRxIdentifierRange;
            return true;
          }
        case "RxMask":
          {
            RxMask = value as string;
            return true;
          }
        case "TxMask":
          {
            TxMask = value as string;
            return true;
          }
      }
      // None of this type's names matched, and the base class did not accept the name either.
      return false;
    }

    /// <summary>Delete the given object from the children of this object.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null target first has its own children deleted, through the null-argument form, and
      // is then flagged as deleted. Only after that is it looked up among this object's members.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        // The child is removed through the collection's own DeleteChild. With a null argument,
        // null is passed down so that the collection removes all of its entries.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        // With a specific target, the method stops at the first member that held it.
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Containment is tested with an as cast, so a target of an unrelated type does not match
      // this branch.
      if ((objectToBeDeleted == null) || (PduTriggerings.Contains(objectToBeDeleted as IPduTriggeringRefConditional)))
      {
        PduTriggerings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AbsolutelyScheduledTimings.Contains(objectToBeDeleted as ITtcanAbsolutelyScheduledTiming)))
      {
        AbsolutelyScheduledTimings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (CanXlFrameTriggeringProps == objectToBeDeleted))
      {
        CanXlFrameTriggeringProps = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (FramePortRefs.Contains(objectToBeDeleted as IFramePortObjectRef)))
      {
        FramePortRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (RxIdentifierRange == objectToBeDeleted))
      {
        RxIdentifierRange = null;
        // This last branch returns even for a null argument. A null argument therefore never
        // reaches the exception.
        return;
      }
      // Reached only when a non-null target matched no member. By then it has already had its own
      // children deleted and been flagged IsDeleted.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>Writes the inner XML elements of this object to the given XML writer.
    /// </summary>
    /// <param name="xmlWriter">the XML writer</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first. The order of the elements written below must match the
      // order in which ReadElementsFromXml checks for them.
      base.WriteElementsAsXml(xmlWriter);
      // Empty collections emit no wrapper element. Otherwise each entry is wrapped in its own
      // child element inside the container.
      if (FramePortRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("FRAME-PORT-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IFramePortObjectRef val in FramePortRefs)
        {
          xmlWriter.WriteStartElement("FRAME-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
          val.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // FrameRef always exists because of its lazy getter, so an empty or missing TargetPath is
      // what keeps the FRAME-REF element out of the output.
      if (FrameRef != null && !string.IsNullOrEmpty(FrameRef.TargetPath))
      {
        xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
        FrameRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (PduTriggerings.Count > 0)
      {
        xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
        // Entries are iterated as the concrete PduTriggeringRefConditional type.
        foreach (PduTriggeringRefConditional val in PduTriggerings)
        {
          xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          val.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (AbsolutelyScheduledTimings.Count > 0)
      {
        xmlWriter.WriteStartElement("ABSOLUTELY-SCHEDULED-TIMINGS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (TtcanAbsolutelyScheduledTiming val in AbsolutelyScheduledTimings)
        {
          xmlWriter.WriteStartElement("TTCAN-ABSOLUTELY-SCHEDULED-TIMING", XmlFormatHelpers.ArNamespaceUrl);
          val.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Optional enums are written only when their presence flag is true. The ToString text of the
      // enum value becomes the element content.
      if (HasCanAddressingMode)
      {
        xmlWriter.WriteStartElement("CAN-ADDRESSING-MODE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CanAddressingMode.ToString());
        xmlWriter.WriteEndElement();
      }
      // Tests the backing field so that absent text properties are left out. An empty string is
      // still written, as an empty element.
      if (_canFdFrameSupport != null)
      {
        xmlWriter.WriteStartElement("CAN-FD-FRAME-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CanFdFrameSupport.ToString());
        xmlWriter.WriteEndElement();
      }
      if (HasCanFrameRxBehavior)
      {
        xmlWriter.WriteStartElement("CAN-FRAME-RX-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in the enum member name become hyphens in the XML text; reading reverses
        // this. For example, a member named A_B is written as A-B.
        xmlWriter.WriteString(CanFrameRxBehavior.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (HasCanFrameTxBehavior)
      {
        xmlWriter.WriteStartElement("CAN-FRAME-TX-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CanFrameTxBehavior.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      // Aggregated children are written only when non-null, each inside its own wrapper element.
      if (CanXlFrameTriggeringProps != null)
      {
        xmlWriter.WriteStartElement("CAN-XL-FRAME-TRIGGERING-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        CanXlFrameTriggeringProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Identifier is written as stored. Text that failed its facet check is still emitted.
      if (_identifier != null)
      {
        xmlWriter.WriteStartElement("IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Identifier.ToString());
        xmlWriter.WriteEndElement();
      }
      if (_j1939Requestable != null)
      {
        xmlWriter.WriteStartElement("J-1939-REQUESTABLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(J1939Requestable.ToString());
        xmlWriter.WriteEndElement();
      }
      if (RxIdentifierRange != null)
      {
        xmlWriter.WriteStartElement("RX-IDENTIFIER-RANGE", XmlFormatHelpers.ArNamespaceUrl);
        RxIdentifierRange.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The masks are written as stored text, and only when their fields are non-null.
      if (_rxMask != null)
      {
        xmlWriter.WriteStartElement("RX-MASK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RxMask.ToString());
        xmlWriter.WriteEndElement();
      }
      if (_txMask != null)
      {
        xmlWriter.WriteStartElement("TX-MASK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TxMask.ToString());
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>Reads and initializes the inner XML elements of this object from the given XML reader.
    /// </summary>
    /// <param name="xmlReader">the XML reader</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base class reads its elements, the reader is expected to sit on this type's
      // first element. Each block consumes its element only if it is the current node, so elements
      // must appear in this order to be read.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT-REFS")
      {
        // A self-closing container has no children to loop over. The single Read after the loop
        // steps past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each child reads itself into a newly added entry. The following Read moves past that
            // child's end.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-PORT-REF"))
            {
              (FramePortRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            // The loop ends on the closing tag of the container, and the Read after it moves past
            // that tag.
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (!(xmlReader.LocalName != "FRAME-PORT-REFS")))
            {
              break;
            }
            // Any other node is passed to the unexpected-node handler. The loop only makes
            // progress if that call moves the reader on.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRAME-PORT-REFS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-REF")
      {
        (FrameRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL"))
            {
              (PduTriggerings.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (!(xmlReader.LocalName != "PDU-TRIGGERINGS")))
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TRIGGERINGS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new object, so this assignment sets the same
        // instance again before it reads its content.
        VariationPoint = CreateVariationPoint();
        (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ABSOLUTELY-SCHEDULED-TIMINGS")
      {
        // Same container pattern as FRAME-PORT-REFS, for the timing entries.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TTCAN-ABSOLUTELY-SCHEDULED-TIMING"))
            {
              (AbsolutelyScheduledTimings.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (!(xmlReader.LocalName != "ABSOLUTELY-SCHEDULED-TIMINGS")))
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ABSOLUTELY-SCHEDULED-TIMINGS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-ADDRESSING-MODE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Confirms the current node is text before its content is read. An empty element skips
          // this and leaves the property unset.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-ADDRESSING-MODE");
          CanAddressingModeType val;
          // Only a successful parse assigns the value and sets the presence flag. On failure the
          // property keeps its earlier state.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out val, this, "CanAddressingMode"))
          {
            CanAddressingMode = val;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FD-FRAME-SUPPORT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-FD-FRAME-SUPPORT");
          // Goes through the property setter, so text read from XML is checked against boolean
          // facets and reported if it fails, but still stored.
          CanFdFrameSupport = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-RX-BEHAVIOR")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-FRAME-RX-BEHAVIOR");
          CanFrameRxBehaviorEnum val;
          // Hyphens in the XML text are turned back into underscores before parsing, because the
          // enum member names use underscores where the XML uses hyphens.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "CanFrameRxBehavior"))
          {
            CanFrameRxBehavior = val;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-TX-BEHAVIOR")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-FRAME-TX-BEHAVIOR");
          CanFrameTxBehaviorEnum val;
          // Same hyphen-to-underscore conversion as the Rx behaviour. A failed parse leaves
          // HasCanFrameTxBehavior unchanged.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "CanFrameTxBehavior"))
          {
            CanFrameTxBehavior = val;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-XL-FRAME-TRIGGERING-PROPS")
      {
        // A new props object is created and linked to this triggering before its content is read
        // from the same element.
        CanXlFrameTriggeringProps = CreateCanXlFrameTriggeringProps();
        (CanXlFrameTriggeringProps as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENTIFIER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IDENTIFIER");
          // Assigned through the setter, so the integer-facet check runs while reading.
          Identifier = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-REQUESTABLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "J-1939-REQUESTABLE");
          J1939Requestable = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RX-IDENTIFIER-RANGE")
      {
        // Replaces any existing range with a new one and then reads its content from the current
        // element.
        RxIdentifierRange = CreateRxIdentifierRange();
        (RxIdentifierRange as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RX-MASK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RX-MASK");
          // Stored through the setter, with its positive-integer facet check.
          RxMask = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TX-MASK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TX-MASK");
          TxMask = xmlReader.ReadContentAsString();
        }
        // Moves past the TX-MASK element, which is the last one this type reads, leaving the
        // reader for the caller.
        xmlReader.Read();
      }
    }
  }
}
