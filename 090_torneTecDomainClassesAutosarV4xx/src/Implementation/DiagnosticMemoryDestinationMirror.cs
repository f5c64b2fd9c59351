/*
 * Models a diagnostic mirror-memory destination as an identifiable element with an optional
 * variation point, four facet-checked string settings and five optional enum settings. Each enum
 * property pairs a backing field with a Has flag. The setter raises the flag and the getter throws
 * while it is down. GetPropertyValue, SetPropertyValue and the XML writer test the flag instead of
 * calling the getter, so an unset value shows up as null or as a missing element. XML is written
 * and read as one fixed sequence of child elements after the base class's own, so the writer's
 * order and the reader's order must stay aligned. The visitor walk and DeleteChild cover the
 * inherited child slots plus VariationPoint in one fixed order, and the short-name indexer
 * searches a subset of them.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System.Xml;
using System.Linq;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Get/SetPropertyValue and the XML methods delegate to the base class first and then handle this
  /// class's members, while the indexer, AcceptVisitor and DeleteChild handle the inherited child
  /// slots themselves.
  /// </summary>
  public class DiagnosticMemoryDestinationMirror : AutosarIdentifiableObject, IDiagnosticMemoryDestinationMirror
  { 
#region Constructors
    public DiagnosticMemoryDestinationMirror() { }
    /// <summary>
    /// Hands the parent object to the base constructor; the other two constructors leave the parent
    /// to the base class defaults.
    /// </summary>
    public DiagnosticMemoryDestinationMirror(IAutosarObjectBase parent) : base(parent) { }
    public DiagnosticMemoryDestinationMirror(string shortName) : base( shortName) { }
#endregion

#region Property VariationPoint
    private IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The field is stored first and the back-reference is set only for a non-null value;
        // assigning null drops the field but does not touch the previous point's ParentElement.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
#endregion
#region Property AgingRequiresTestedCycle
    private string _agingRequiresTestedCycle;
    public string AgingRequiresTestedCycle
    {
      get
      {
        return _agingRequiresTestedCycle;
      }
      set
      {
      
        // A value that fails the boolean facet check is reported to the shared validator under
        // this element's path, yet it is still stored on the next line, so the text is kept and is
        // written back out as-is.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"AgingRequiresTestedCycle",value)); }
        _agingRequiresTestedCycle = value;
      }
    }
#endregion
#region Property ClearDtcLimitation
    private DiagnosticClearDtcLimitationEnum _clearDtcLimitation;
    public DiagnosticClearDtcLimitationEnum ClearDtcLimitation
    {
      get
      {
        // Optional enum: while HasClearDtcLimitation is false this throws instead of returning the
        // field, so callers test the flag first, as GetPropertyValue and WriteElementsAsXml do.
        if (!HasClearDtcLimitation)
        { throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationMirror.ClearDtcLimitation' failed. A value must be assigned first."); }
        return _clearDtcLimitation;
      }
      set
      {
        _clearDtcLimitation = value;
        // Any assignment, including the enum value 0, marks the property as set.
        HasClearDtcLimitation = true;
      }
    }

    private bool _hasClearDtcLimitation;
    /// <summary>
    /// Setting this to false is how the property is cleared: the old value stays in the field but
    /// the getter no longer returns it. Setting it to true without a prior assignment exposes the
    /// field's default, the enum value 0.
    /// </summary>
    public bool HasClearDtcLimitation
    {
      get
      {
        return _hasClearDtcLimitation;
      }
      set
      {
        _hasClearDtcLimitation = value;
      }
    }
#endregion
#region Property DtcStatusAvailabilityMask
    private string _dtcStatusAvailabilityMask;
    public string DtcStatusAvailabilityMask
    {
      get
      {
        return _dtcStatusAvailabilityMask;
      }
      set
      {
      
        // Same report-then-store rule as AgingRequiresTestedCycle, checked here against the
        // positive-integer facets; the value stays a string and is never parsed into a number.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"DtcStatusAvailabilityMask",value)); }
        _dtcStatusAvailabilityMask = value;
      }
    }
#endregion
#region Property EventDisplacementStrategy
    private DiagnosticEventDisplacementStrategyEnum _eventDisplacementStrategy;
    public DiagnosticEventDisplacementStrategyEnum EventDisplacementStrategy
    {
      get
      {
        // Same Has-flag rule as ClearDtcLimitation: unset means throw, and assigning the property
        // sets the flag.
        if (!HasEventDisplacementStrategy)
        { throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationMirror.EventDisplacementStrategy' failed. A value must be assigned first."); }
        return _eventDisplacementStrategy;
      }
      set
      {
        _eventDisplacementStrategy = value;
        HasEventDisplacementStrategy = true;
      }
    }

    private bool _hasEventDisplacementStrategy;
    public bool HasEventDisplacementStrategy
    {
      get
      {
        return _hasEventDisplacementStrategy;
      }
      set
      {
        _hasEventDisplacementStrategy = value;
      }
    }
#endregion
#region Property MaxNumberOfEventEntries
    private string _maxNumberOfEventEntries;
    public string MaxNumberOfEventEntries
    {
      get
      {
        return _maxNumberOfEventEntries;
      }
      set
      {
      
        // Report-then-store against the positive-integer facets, as for DtcStatusAvailabilityMask.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"MaxNumberOfEventEntries",value)); }
        _maxNumberOfEventEntries = value;
      }
    }
#endregion
#region Property MemoryEntryStorageTrigger
    private DiagnosticMemoryEntryStorageTriggerEnum _memoryEntryStorageTrigger;
    public DiagnosticMemoryEntryStorageTriggerEnum MemoryEntryStorageTrigger
    {
      get
      {
        // Same Has-flag rule as ClearDtcLimitation.
        if (!HasMemoryEntryStorageTrigger)
        { throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationMirror.MemoryEntryStorageTrigger' failed. A value must be assigned first."); }
        return _memoryEntryStorageTrigger;
      }
      set
      {
        _memoryEntryStorageTrigger = value;
        HasMemoryEntryStorageTrigger = true;
      }
    }

    private bool _hasMemoryEntryStorageTrigger;
    public bool HasMemoryEntryStorageTrigger
    {
      get
      {
        return _hasMemoryEntryStorageTrigger;
      }
      set
      {
        _hasMemoryEntryStorageTrigger = value;
      }
    }
#endregion
#region Property StatusBitHandlingTestFailedSinceLastClear
    private DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum _statusBitHandlingTestFailedSinceLastClear;
    public DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum StatusBitHandlingTestFailedSinceLastClear
    {
      get
      {
        // Same Has-flag rule as ClearDtcLimitation.
        if (!HasStatusBitHandlingTestFailedSinceLastClear)
        { throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationMirror.StatusBitHandlingTestFailedSinceLastClear' failed. A value must be assigned first."); }
        return _statusBitHandlingTestFailedSinceLastClear;
      }
      set
      {
        _statusBitHandlingTestFailedSinceLastClear = value;
        HasStatusBitHandlingTestFailedSinceLastClear = true;
      }
    }

    private bool _hasStatusBitHandlingTestFailedSinceLastClear;
    public bool HasStatusBitHandlingTestFailedSinceLastClear
    {
      get
      {
        return _hasStatusBitHandlingTestFailedSinceLastClear;
      }
      set
      {
        _hasStatusBitHandlingTestFailedSinceLastClear = value;
      }
    }
#endregion
#region Property StatusBitStorageTestFailed
    private string _statusBitStorageTestFailed;
    public string StatusBitStorageTestFailed
    {
      get
      {
        return _statusBitStorageTestFailed;
      }
      set
      {
      
        // Report-then-store against the boolean facets, as for AgingRequiresTestedCycle.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"StatusBitStorageTestFailed",value)); }
        _statusBitStorageTestFailed = value;
      }
    }
#endregion
#region Property TypeOfFreezeFrameRecordNumeration
    private DiagnosticTypeOfFreezeFrameRecordNumerationEnum _typeOfFreezeFrameRecordNumeration;
    public DiagnosticTypeOfFreezeFrameRecordNumerationEnum TypeOfFreezeFrameRecordNumeration
    {
      get
      {
        // Same Has-flag rule as ClearDtcLimitation.
        if (!HasTypeOfFreezeFrameRecordNumeration)
        { throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationMirror.TypeOfFreezeFrameRecordNumeration' failed. A value must be assigned first."); }
        return _typeOfFreezeFrameRecordNumeration;
      }
      set
      {
        _typeOfFreezeFrameRecordNumeration = value;
        HasTypeOfFreezeFrameRecordNumeration = true;
      }
    }

    private bool _hasTypeOfFreezeFrameRecordNumeration;
    public bool HasTypeOfFreezeFrameRecordNumeration
    {
      get
      {
        return _hasTypeOfFreezeFrameRecordNumeration;
      }
      set
      {
        _hasTypeOfFreezeFrameRecordNumeration = value;
      }
    }
#endregion

#region Index property

    /// <summary>
    /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and
    /// VariationPoint in that order and returning the first non-null hit, so if two children answer
    /// the same name the earlier one wins. Null means nothing matched. ShortNameFragments and
    /// LongName are not searched.
    /// </summary>
    override public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrableObject;
        if (Desc != null)
        {
          referrableObject = Desc[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }
        if (AdminData != null)
        {
          referrableObject = AdminData[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }
        if (Introduction != null)
        {
          referrableObject = Introduction[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }
        // Annotations is used without a null check, here and in AcceptVisitor and DeleteChild, so
        // the inherited collection must exist.
        referrableObject = Annotations[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        if (VariationPoint != null)
        {
          referrableObject = VariationPoint[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }
        return null;
      }
    }
#endregion
#region CreateChild methods
    /// <summary>
    /// Replaces any existing variation point with a new one from the V4xx factory; the
    /// VariationPoint setter links it back to this element before it is returned.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion
#region AcceptVisitor Members
    /// <summary>
    /// Depth-limited pre-order walk. A deleted element returns at once, so its whole subtree is
    /// skipped. Otherwise the visitor sees this node first and then each non-null or non-empty
    /// child slot in a fixed order.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      // The level is raised once for all children and lowered at the end, so siblings visited
      // after this element see the same depth as this one.
      visitor.CurrentLevel++;
      // Example: entering with CurrentLevel 0 and MaxLevel 0, the increment makes it 1, every 1 <=
      // 0 test fails and only this node is visited. With MaxLevel 1 each child is visited at level
      // 1, and its own increment to 2 stops the walk below it.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The collection is cast to IAutosarObjectBase to reach its AcceptVisitor, and it is
        // skipped while empty.
        if (ShortNameFragments.Count > 0)
        {
          ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }
      }
      // The string and enum settings are plain values and are never passed to the visitor; only
      // object children are walked.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      // Restores the level the caller entered with; each child is expected to do the same, so the
      // net change per visited element is zero.
      --visitor.CurrentLevel;
    }
#endregion
#region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Built on first access and cached in the static field, so all instances share one descriptor.
    /// </summary>
    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (DiagnosticMemoryDestinationMirror));
          _typeDescriptor.XsdName = "DIAGNOSTIC-MEMORY-DESTINATION-MIRROR";
          _typeDescriptor.QualifiedName = "DiagnosticMemoryDestinationMirror";
          _typeDescriptor.Description = "This represents a mirror memory for a diagnostic event. [LifeCycleStatus = REMOVED!!!]";
          _typeDescriptor.RecommendedPackage = "DiagnosticMemoryDestinations";
          // Chains to the base class's descriptor; the property list below adds only
          // VariationPoint and the nine settings declared in this class.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          // Records the lifecycle status "removed", matching the marker in Description.
          _typeDescriptor.LifeCycleStatus = "removed";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationMirrorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken by name from the interface helpers' descriptors instead
          // of being built here, so each key must match a name that helper registers. The list
          // follows the same order as the XML writer.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor.PropertyDescriptors["AgingRequiresTestedCycle"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor.PropertyDescriptors["ClearDtcLimitation"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor.PropertyDescriptors["DtcStatusAvailabilityMask"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor.PropertyDescriptors["EventDisplacementStrategy"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfEventEntries"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor.PropertyDescriptors["MemoryEntryStorageTrigger"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor.PropertyDescriptors["StatusBitHandlingTestFailedSinceLastClear"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor.PropertyDescriptors["StatusBitStorageTestFailed"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor.PropertyDescriptors["TypeOfFreezeFrameRecordNumeration"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Instance access to the shared static descriptor, so callers holding a base-class reference
    /// get this class's metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DiagnosticMemoryDestinationMirror.TypeDescriptor;
    }
#endregion
#region Get-/SetPropertyValue
    /// <summary>
    /// Looks up a property by name. The base class answers first, and only when it reports not
    /// found are this class's names tried.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      switch (propertyName)
      {
        case "VariationPoint":
      found = true;
          return VariationPoint;
        case "AgingRequiresTestedCycle":
      found = true;
          return AgingRequiresTestedCycle;
        case "ClearDtcLimitation":
      found = true;
      // Optional enums are returned boxed when set and as null when unset, so generic callers
      // never reach the getter's exception.
      if(HasClearDtcLimitation) return ClearDtcLimitation;
          else return null;
        case "DtcStatusAvailabilityMask":
      found = true;
          return DtcStatusAvailabilityMask;
        case "EventDisplacementStrategy":
      found = true;
      if(HasEventDisplacementStrategy) return EventDisplacementStrategy;
          else return null;
        case "MaxNumberOfEventEntries":
      found = true;
          return MaxNumberOfEventEntries;
        case "MemoryEntryStorageTrigger":
      found = true;
      if(HasMemoryEntryStorageTrigger) return MemoryEntryStorageTrigger;
          else return null;
        case "StatusBitHandlingTestFailedSinceLastClear":
      found = true;
      if(HasStatusBitHandlingTestFailedSinceLastClear) return StatusBitHandlingTestFailedSinceLastClear;
          else return null;
        case "StatusBitStorageTestFailed":
      found = true;
          return StatusBitStorageTestFailed;
        case "TypeOfFreezeFrameRecordNumeration":
      found = true;
      if(HasTypeOfFreezeFrameRecordNumeration) return TypeOfFreezeFrameRecordNumeration;
          else return null;
        default:
          // An unknown name leaves found false and yields null, which lets a caller tell it apart
          // from a known property whose value is null.
          found = false;
          break;
      }
      return null;
    }

    /// <summary>
    /// Returns true when the name belongs to the base class or to this class and false otherwise;
    /// whether the value had a usable type is not reported back.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if(base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "VariationPoint":
          // The as-cast turns a value of the wrong type into null, which clears the variation
          // point instead of failing.
          VariationPoint = value as IVariationPoint;
          return true;
        case "AgingRequiresTestedCycle":
          // A non-string value becomes null and is stored as null; the facet check still runs on
          // it.
          AgingRequiresTestedCycle = value as string;
          return true;
        case "ClearDtcLimitation":
      // Null is the clear signal for optional enums: it lowers the Has flag and leaves the old
      // field value hidden behind the getter.
      if (value == null)
          {
            HasClearDtcLimitation = false;
            return true;
          }
          // Unboxing accepts only a boxed value of this enum or of its underlying integer type;
          // any other object throws InvalidCastException.
          ClearDtcLimitation = (DiagnosticClearDtcLimitationEnum) value;
          return true;
        case "DtcStatusAvailabilityMask":
          DtcStatusAvailabilityMask = value as string;
          return true;
        case "EventDisplacementStrategy":
      if (value == null)
          {
            HasEventDisplacementStrategy = false;
            return true;
          }
          EventDisplacementStrategy = (DiagnosticEventDisplacementStrategyEnum) value;
          return true;
        case "MaxNumberOfEventEntries":
          MaxNumberOfEventEntries = value as string;
          return true;
        case "MemoryEntryStorageTrigger":
      if (value == null)
          {
            HasMemoryEntryStorageTrigger = false;
            return true;
          }
          MemoryEntryStorageTrigger = (DiagnosticMemoryEntryStorageTriggerEnum) value;
          return true;
        case "StatusBitHandlingTestFailedSinceLastClear":
      if (value == null)
          {
            HasStatusBitHandlingTestFailedSinceLastClear = false;
            return true;
          }
          StatusBitHandlingTestFailedSinceLastClear = (DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum) value;
          return true;
        case "StatusBitStorageTestFailed":
          StatusBitStorageTestFailed = value as string;
          return true;
        case "TypeOfFreezeFrameRecordNumeration":
      if (value == null)
          {
            HasTypeOfFreezeFrameRecordNumeration = false;
            return true;
          }
          TypeOfFreezeFrameRecordNumeration = (DiagnosticTypeOfFreezeFrameRecordNumerationEnum) value;
          return true;
        default:
          return false;
      }
    }

#endregion
    /// <summary>
    /// Works in two modes. A specific child is detached from whichever slot holds it. Null clears
    /// every child slot in turn, which is also the call this method makes on a child to empty its
    /// subtree.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first empties its own subtree and is flagged deleted, so AcceptVisitor skips
        // it from then on.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With null, every test passes and every slot is cleared. With a real child, the first slot
      // that holds it is cleared and the method returns, leaving later slots untouched.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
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
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
      }
      else
      {
        // A non-null object that matched no slot is rejected here. With null, the previous branch
        // clears VariationPoint and the method ends without error.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #region Xml Member

    /// <summary>
    /// Writes this class's elements after the base class's, each in the AUTOSAR namespace and in
    /// the fixed order ReadElementsFromXml expects. An unset value produces no element at all.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // String settings are written whenever the backing field is non-null, including values that
      // failed their facet check; an empty string still yields an empty element.
      if (_agingRequiresTestedCycle != null)
      {
        xmlWriter.WriteStartElement("AGING-REQUIRES-TESTED-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AgingRequiresTestedCycle);
        xmlWriter.WriteEndElement();
      }
      // Enum settings are gated on the Has flag, not on the value, so a set enum value 0 is still
      // written.
      if (HasClearDtcLimitation)
      {
        xmlWriter.WriteStartElement("CLEAR-DTC-LIMITATION", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML uses hyphens, so a member named A_B
        // would be written as A-B; the reader reverses the swap.
        xmlWriter.WriteString(ClearDtcLimitation.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (_dtcStatusAvailabilityMask != null)
      {
        xmlWriter.WriteStartElement("DTC-STATUS-AVAILABILITY-MASK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DtcStatusAvailabilityMask);
        xmlWriter.WriteEndElement();
      }
      if (HasEventDisplacementStrategy)
      {
        xmlWriter.WriteStartElement("EVENT-DISPLACEMENT-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(EventDisplacementStrategy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (_maxNumberOfEventEntries != null)
      {
        xmlWriter.WriteStartElement("MAX-NUMBER-OF-EVENT-ENTRIES", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaxNumberOfEventEntries);
        xmlWriter.WriteEndElement();
      }
      if (HasMemoryEntryStorageTrigger)
      {
        xmlWriter.WriteStartElement("MEMORY-ENTRY-STORAGE-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MemoryEntryStorageTrigger.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (HasStatusBitHandlingTestFailedSinceLastClear)
      {
        xmlWriter.WriteStartElement("STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(StatusBitHandlingTestFailedSinceLastClear.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (_statusBitStorageTestFailed != null)
      {
        xmlWriter.WriteStartElement("STATUS-BIT-STORAGE-TEST-FAILED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(StatusBitStorageTestFailed);
        xmlWriter.WriteEndElement();
      }
      if (HasTypeOfFreezeFrameRecordNumeration)
      {
        xmlWriter.WriteStartElement("TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION", XmlFormatHelpers.ArNamespaceUrl);
        // This enum is written by its plain member name without the underscore swap, and the
        // reader parses it the same way, so the two stay symmetric.
        xmlWriter.WriteString(TypeOfFreezeFrameRecordNumeration.ToString());
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Forward-only and positional. After the base class consumes its elements, each of this
    /// class's elements is matched once, in the writer's order, against the reader's current node.
    /// An element that appears out of that order is not read by this method.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already attaches a new point to this element. The nested reader
        // fills it, and the extra Read steps past its closing tag.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGING-REQUIRES-TESTED-CYCLE")
      {
        // An empty element such as <AGING-REQUIRES-TESTED-CYCLE/> carries no text, so the property
        // keeps its prior value and only the single Read below is needed to move on.
        if (!xmlReader.IsEmptyElement)
        {
          // Read moves into the element's content, which CheckTextNode inspects.
          // ReadContentAsString then consumes the text and stops at the end tag, which the Read
          // after this block steps past.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "AGING-REQUIRES-TESTED-CYCLE");
          // Assigning through the setter means facet violations in the file are reported to the
          // validator during loading, while the text itself is kept.
          AgingRequiresTestedCycle = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-DTC-LIMITATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLEAR-DTC-LIMITATION");
          torneTec.DomainClasses.Autosar.V4xx.DiagnosticClearDtcLimitationEnum tmpValue;
          // Hyphens become underscores before parsing, so A-B is tried as A_B. If TryParseEnum
          // fails, the property is not assigned and its Has flag is left as it was.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpValue, this, "ClearDtcLimitation"))
          {
            ClearDtcLimitation = tmpValue;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-STATUS-AVAILABILITY-MASK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DTC-STATUS-AVAILABILITY-MASK");
          DtcStatusAvailabilityMask = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-DISPLACEMENT-STRATEGY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-DISPLACEMENT-STRATEGY");
          torneTec.DomainClasses.Autosar.V4xx.DiagnosticEventDisplacementStrategyEnum tmpValue;
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpValue, this, "EventDisplacementStrategy"))
          {
            EventDisplacementStrategy = tmpValue;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-EVENT-ENTRIES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-EVENT-ENTRIES");
          MaxNumberOfEventEntries = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-ENTRY-STORAGE-TRIGGER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-ENTRY-STORAGE-TRIGGER");
          torneTec.DomainClasses.Autosar.V4xx.DiagnosticMemoryEntryStorageTriggerEnum tmpValue;
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpValue, this, "MemoryEntryStorageTrigger"))
          {
            MemoryEntryStorageTrigger = tmpValue;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR");
          torneTec.DomainClasses.Autosar.V4xx.DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum tmpValue;
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpValue, this, "StatusBitHandlingTestFailedSinceLastClear"))
          {
            StatusBitHandlingTestFailedSinceLastClear = tmpValue;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATUS-BIT-STORAGE-TEST-FAILED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATUS-BIT-STORAGE-TEST-FAILED");
          StatusBitStorageTestFailed = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION");
          torneTec.DomainClasses.Autosar.V4xx.DiagnosticTypeOfFreezeFrameRecordNumerationEnum tmpValue;
          // No hyphen swap here, matching how the writer emits this enum.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out tmpValue, this, "TypeOfFreezeFrameRecordNumeration"))
          {
            TypeOfFreezeFrameRecordNumeration = tmpValue;
          }
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
