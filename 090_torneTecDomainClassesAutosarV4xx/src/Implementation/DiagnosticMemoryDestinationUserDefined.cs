using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticMemoryDestinationUserDefined : AutosarIdentifiableObject, IDiagnosticMemoryDestinationUserDefined
  {
    // member variables of properties
    private IVariationPoint _variationPoint;
    private String _agingRequiresTestedCycle;
    private DiagnosticClearDtcLimitationEnum _clearDtcLimitation;
    private Boolean _hasClearDtcLimitation = false;
    private String _dtcStatusAvailabilityMask;
    private DiagnosticEventDisplacementStrategyEnum _eventDisplacementStrategy;
    private Boolean _hasEventDisplacementStrategy = false;
    private String _maxNumberOfEventEntries;
    private DiagnosticMemoryEntryStorageTriggerEnum _memoryEntryStorageTrigger;
    private Boolean _hasMemoryEntryStorageTrigger = false;
    private DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum _statusBitHandlingTestFailedSinceLastClear;
    private Boolean _hasStatusBitHandlingTestFailedSinceLastClear = false;
    private String _statusBitStorageTestFailed;
    private DiagnosticTypeOfFreezeFrameRecordNumerationEnum _typeOfFreezeFrameRecordNumeration;
    private Boolean _hasTypeOfFreezeFrameRecordNumeration = false;
    private String _affectedByControlDtcSetting;
    private IDiagnosticAuthRoleObjectRefCollection _authRoleRefs;
    private IDiagnosticAuthRoleProxy _authenticationEnabled;
    private IDiagnosticAuthRoleObjectRef _authenticationRoleRef;
    private String _memoryId;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticMemoryDestinationUserDefined"/> class.
    /// </summary>
    public DiagnosticMemoryDestinationUserDefined()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticMemoryDestinationUserDefined"/> class with a given parent element.
    /// </summary>
    /// <param name="parent">The parent element of this element.</param>
    public DiagnosticMemoryDestinationUserDefined(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticMemoryDestinationUserDefined"/> class with a given short name.
    /// </summary>
    /// <param name="shortName">The unique identifier of this element within its context.</param>
    public DiagnosticMemoryDestinationUserDefined(string shortName) : base(shortName) { }

    /// <summary>
    /// Provides access to the variation point handling object. 
    /// Variation points are used to model the configuration of system artifacts 
    ///             subject to variability.  Variability of a system is typically represented in the
    /// form of variation points.  Variation points allow the
    /// specification of commonality across a family of products by
    /// capturing points of variability rather than only commonalities.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // Only a non-null value is re-parented; assigning null detaches the old object without
        // clearing its ParentElement.
        if (value != null)
        {
          this.VariationPoint.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the value for 'AgingRequiresTestedCycle' property.
    /// This Boolean parameter specifies whether the aging process of the event in the
    /// original event memory requires an occurrence that the
    /// event has been failed during the current OBD Driving Cycle.
    /// </summary>
    public String AgingRequiresTestedCycle
    {
      get { return _agingRequiresTestedCycle; }
      set
      {
        // Validation reports a bad value to the validator but does not reject it; the value is
        // stored anyway, so invalid text survives into the model and the output.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "AgingRequiresTestedCycle", value, null));
        }

        _agingRequiresTestedCycle = value;
      }
    }

    /// <summary>
    /// Gets or sets the value for 'ClearDtcLimitation' property.
    /// This parameter contains the information whether clearing of a DTC is
    /// limited to a particular OperationCycle (e.g. last OperationCycle, OperationCycle the test is active in).
    /// If clearing the DTC shall be supported only if the correspondent DTC is stored, then ClearDtcLimitation = ONLY_CLEAR_CURRENT_OCCURENCE.
    /// If clearing the DTC shall be supported only if the correspondent DTC is not stored, then ClearDtcLimitation = ONLY_CLEAR_ALL_OTHERS.
    /// If function ClearDTC shall be supported independently on whether the DTC is stored, then ClearDtcLimitation = ALL_DTCS.
    /// </summary>
    public DiagnosticClearDtcLimitationEnum ClearDtcLimitation
    {
      get
      {
        // An optional value type cannot be null, so reading it before it has been set throws;
        // check HasClearDtcLimitation first or use GetPropertyValue.
        if (!this.HasClearDtcLimitation)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationUserDefined.ClearDtcLimitation' failed. A value must be assigned first.");
        }
        return _clearDtcLimitation;
      }
      set
      {
        _clearDtcLimitation = value;
        // Any assignment marks the value as present, including the enum's default; only setting
        // the Has flag to false unsets it.
        this.HasClearDtcLimitation = true;
      }
    }

    /// <summary>
    /// Indicates whether optional property 'ClearDtcLimitation' is set / has a value.
    /// </summary>
    public bool HasClearDtcLimitation
    {
      // Setting this to false leaves the stored value in place but hides it from the getter and
      // from the XML output.
      get { return _hasClearDtcLimitation; }
      set { _hasClearDtcLimitation = value; }
    }

    /// <summary>
    /// Gets or sets the value for 'DtcStatusAvailabilityMask' property.
    /// This parameter contains a Bit-Mask that reports about the availability of the corresponding status bit.
    /// </summary>
    public String DtcStatusAvailabilityMask
    {
      get { return _dtcStatusAvailabilityMask; }
      set
      {
        // The check only reports a failure; the string is still stored, and the XML writer emits
        // it as it is.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DtcStatusAvailabilityMask", value, null));
        }

        _dtcStatusAvailabilityMask = value;
      }
    }

    /// <summary>
    /// Gets or sets the value for 'EventDisplacementStrategy' property.
    /// </summary>
    public DiagnosticEventDisplacementStrategyEnum EventDisplacementStrategy
    {
      get
      {
        if (!this.HasEventDisplacementStrategy)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationUserDefined.EventDisplacementStrategy' failed. A value must be assigned first.");
        }
        return _eventDisplacementStrategy;
      }
      set
      {
        _eventDisplacementStrategy = value;
        this.HasEventDisplacementStrategy = true;
      }
    }

    /// <summary>
    /// Indicates whether optional property 'EventDisplacementStrategy' is set / has a value.
    /// </summary>
    public bool HasEventDisplacementStrategy
    {
      get { return _hasEventDisplacementStrategy; }
      set { _hasEventDisplacementStrategy = value; }
    }

    /// <summary>
    /// Gets or sets the value for 'MaxNumberOfEventEntries' property.
    /// This parameter specifies the maximum number of Events in this memory
    /// </summary>
    public String MaxNumberOfEventEntries
    {
      get { return _maxNumberOfEventEntries; }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxNumberOfEventEntries", value, null));
        }

        _maxNumberOfEventEntries = value;
      }
    }

    /// <summary>
    /// Gets or sets the value for 'MemoryEntryStorageTrigger' property.
    /// This parameter contains the information for which reaction type (Confirmed,
    /// TestFailed) the DTC shall be stored in this memory.
    /// </summary>
    public DiagnosticMemoryEntryStorageTriggerEnum MemoryEntryStorageTrigger
    {
      get
      {
        if (!this.HasMemoryEntryStorageTrigger)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationUserDefined.MemoryEntryStorageTrigger' failed. A value must be assigned first.");
        }
        return _memoryEntryStorageTrigger;
      }
      set
      {
        _memoryEntryStorageTrigger = value;
        this.HasMemoryEntryStorageTrigger = true;
      }
    }

    /// <summary>
    /// Indicates whether optional property 'MemoryEntryStorageTrigger' is set / has a value.
    /// </summary>
    public bool HasMemoryEntryStorageTrigger
    {
      get { return _hasMemoryEntryStorageTrigger; }
      set { _hasMemoryEntryStorageTrigger = value; }
    }

    /// <summary>
    /// Gets or sets the value for 'StatusBitHandlingTestFailedSinceLastClear' property.
    /// This parameter configures which handling method to integrate the TestFailedSinceLastClear status bit.
    /// The return value contains the information whether the status bit TestFailedSinceLastClear
    /// is permanently stored or not after I_TestFailed = 0.
    /// Remark: Only applicable if _HandlingStrategy = 'TRIGGER_ON_TESTFAILED'.
    /// </summary>
    public DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum StatusBitHandlingTestFailedSinceLastClear
    {
      get
      {
        if (!this.HasStatusBitHandlingTestFailedSinceLastClear)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationUserDefined.StatusBitHandlingTestFailedSinceLastClear' failed. A value must be assigned first.");
        }
        return _statusBitHandlingTestFailedSinceLastClear;
      }
      set
      {
        _statusBitHandlingTestFailedSinceLastClear = value;
        this.HasStatusBitHandlingTestFailedSinceLastClear = true;
      }
    }

    /// <summary>
    /// Indicates whether optional property 'StatusBitHandlingTestFailedSinceLastClear' is set / has a value.
    /// </summary>
    public bool HasStatusBitHandlingTestFailedSinceLastClear
    {
      get { return _hasStatusBitHandlingTestFailedSinceLastClear; }
      set { _hasStatusBitHandlingTestFailedSinceLastClear = value; }
    }

    /// <summary>
    /// Gets or sets the value for 'StatusBitStorageTestFailed' property.
    /// This parameter specifies if the status bit TestFailed is stored for DTCs in this
    /// memory.
    /// </summary>
    public String StatusBitStorageTestFailed
    {
      get { return _statusBitStorageTestFailed; }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StatusBitStorageTestFailed", value, null));
        }

        _statusBitStorageTestFailed = value;
      }
    }

    /// <summary>
    /// Gets or sets the value for 'TypeOfFreezeFrameRecordNumeration' property.
    /// This parameter indicates the numeration type of Freeze Frame Data Records.
    /// </summary>
    public DiagnosticTypeOfFreezeFrameRecordNumerationEnum TypeOfFreezeFrameRecordNumeration
    {
      get
      {
        if (!this.HasTypeOfFreezeFrameRecordNumeration)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationUserDefined.TypeOfFreezeFrameRecordNumeration' failed. A value must be assigned first.");
        }
        return _typeOfFreezeFrameRecordNumeration;
      }
      set
      {
        _typeOfFreezeFrameRecordNumeration = value;
        this.HasTypeOfFreezeFrameRecordNumeration = true;
      }
    }

    /// <summary>
    /// Indicates whether optional property 'TypeOfFreezeFrameRecordNumeration' is set / has a value.
    /// </summary>
    public bool HasTypeOfFreezeFrameRecordNumeration
    {
      get { return _hasTypeOfFreezeFrameRecordNumeration; }
      set { _hasTypeOfFreezeFrameRecordNumeration = value; }
    }

    /// <summary>
    /// Gets or sets the value for 'AffectedByControlDtcSetting' property.
    /// This parameter describes whether the dtc memory entries shall be
    /// cleared when the related DTC is globally disabled via DCM_DTC_ControlDTCSetting.
    /// </summary>
    public String AffectedByControlDtcSetting
    {
      get { return _affectedByControlDtcSetting; }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "AffectedByControlDtcSetting", value, null));
        }

        _affectedByControlDtcSetting = value;
      }
    }

    /// <summary>
    /// Specifies the user roles a tester has to fulfill for reading a certain data identifier.
    /// </summary>
    public IDiagnosticAuthRoleObjectRefCollection AuthRoleRefs
    {
      get
      {
        // The collection is created on first access, so this getter never returns null.
        if (_authRoleRefs == null)
        {
          _authRoleRefs = new DiagnosticAuthRoleObjectRefCollection(this);
        }
        return _authRoleRefs;
      }
    }

    /// <summary>
    /// Gets or sets the value for 'AuthenticationEnabled' property.
    /// This parameter Specifies if the authentication is enabled and which role is used.
    /// </summary>
    public IDiagnosticAuthRoleProxy AuthenticationEnabled
    {
      get { return _authenticationEnabled; }
      set
      {
        _authenticationEnabled = value;
        if (value != null)
        {
          this.AuthenticationEnabled.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Represents the value for 'AuthenticationRoleRef' property.
    /// Specifies the user role a tester has to fulfill, when the security access is turned on.
    /// </summary>
    public IDiagnosticAuthRoleObjectRef AuthenticationRoleRef
    {
      get 
      {
        // Created on first access, so this getter never returns null; an unset reference is one
        // with an empty TargetPath.
        if (_authenticationRoleRef == null) 
        {
          _authenticationRoleRef = new DiagnosticAuthRoleObjectRef(this);
        }
        return _authenticationRoleRef;
      }

    }

    /// <summary>
    /// Gets or sets the value for 'MemoryId' property.
    /// This parameter contains the information which memory in ECU shall be used to
    /// store DTC.
    /// </summary>
    public String MemoryId
    {
      get { return _memoryId; }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MemoryId", value, null));
        }

        _memoryId = value;
      }
    }

    /// <summary>
    /// Gets an identifiable Autosar object by its short name.
    /// </summary>
    /// <param name="shortName">The shortname of the object to get.</param>
    /// <returns>Returns the Autosar object or null if an Autosar object with the given short name does not exist.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Children are searched in a fixed order, and the first match found is returned; AdminData,
      // Desc and the other nested objects take precedence over the variation point.
      get
      {
        IAutosarReferrableObject autosarObject;

        if (this.Desc != null)
        {
          autosarObject = this.Desc[shortName];
          if (autosarObject != null)
          {
            return autosarObject;
          }
        }

        if (this.AdminData != null)
        {
          autosarObject = this.AdminData[shortName];
          if (autosarObject != null)
          {
            return autosarObject;
          }
        }

        if (this.Introduction != null)
        {
          autosarObject = this.Introduction[shortName];
          if (autosarObject != null)
          {
            return autosarObject;
          }
        }

        // Annotations is used without a null check, unlike the other children, so the base class
        // is relied on to always provide it.
        autosarObject = this.Annotations[shortName];
        if (autosarObject != null)
        {
          return autosarObject;
        }

        if (this.VariationPoint != null)
        {
          autosarObject = this.VariationPoint[shortName];
          if (autosarObject != null)
          {
            return autosarObject;
          }
        }

        return null;
      }
    }

    /// <summary>
    /// Creates a new instance of the IVariationPoint interface type and assigns it to the VariationPoint property of this instance.
    /// </summary>
    /// <returns>Returns the new instance of IVariationPoint.</returns>
    public IVariationPoint CreateVariationPoint() 
    {
      // Assigning through the property sets this object as the parent of the new variation point.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Creates a new instance of the IDiagnosticAuthRoleProxy interface type and assigns it to the AuthenticationEnabled property of this instance.
    /// </summary>
    /// <returns>Returns the new instance of IDiagnosticAuthRoleProxy.</returns>
    public IDiagnosticAuthRoleProxy CreateAuthenticationEnabled() 
    {
      this.AuthenticationEnabled = V4xxMain.Factory.CreateDiagnosticAuthRoleProxy();
      return this.AuthenticationEnabled;
    }

    /// <summary>
    /// Accepts an implementation of the visitor pattern for traversing an object hierarchy.
    /// </summary>
    /// <param name="visitor">The object visitor that visits this Autosar object and possibly other objects.</param>
    /// <param name="role">A string containing the role the current object plays in respect to its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and all their children are skipped entirely.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit<DiagnosticMemoryDestinationUserDefined>(this, role);
      // The depth is raised once for all children and lowered once at the end; every child is
      // visited only while CurrentLevel does not exceed MaxLevel.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
      {
        ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
      {
        ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
      {
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
      {
        ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
      {
        ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AuthRoleRefs.Count > 0))
      {
        ((IAutosarObjectBase)this.AuthRoleRefs).AcceptVisitor(visitor, "AuthRoleRefs");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AuthenticationEnabled != null))
      {
        ((IAutosarObjectBase)this.AuthenticationEnabled).AcceptVisitor(visitor, "AuthenticationEnabled");
      }
      // The getter always creates the reference, so this check is always true and the reference is
      // always visited.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AuthenticationRoleRef != null))
      {
        ((IAutosarObjectBase)this.AuthenticationRoleRef).AcceptVisitor(visitor, "AuthenticationRoleRef");
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access and cached statically; there is no
        // locking, so concurrent first calls may each build one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticMemoryDestinationUserDefined));
          _typeDescriptor.XsdName = @"DIAGNOSTIC-MEMORY-DESTINATION-USER-DEFINED";
          _typeDescriptor.QualifiedName = @"DiagnosticMemoryDestinationUserDefined";
          _typeDescriptor.Description = @"This represents a user-defined memory for a diagnostic event.";
          _typeDescriptor.RecommendedPackage = @"DiagnosticMemoryDestinations";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationUserDefinedHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The order of the property descriptors follows the XML element order used by the reader
          // and writer.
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
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationUserDefinedHelper.TypeDescriptor.PropertyDescriptors["AffectedByControlDtcSetting"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationUserDefinedHelper.TypeDescriptor.PropertyDescriptors["AuthRoleRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationUserDefinedHelper.TypeDescriptor.PropertyDescriptors["AuthenticationEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationUserDefinedHelper.TypeDescriptor.PropertyDescriptors["AuthenticationRoleRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationUserDefinedHelper.TypeDescriptor.PropertyDescriptors["MemoryId"]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for this type.
    /// </summary>
    /// <returns>Returns the type descriptor for this type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DiagnosticMemoryDestinationUserDefined.TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property using the property's short name.
    /// </summary>
    /// <param name="propertyName">The short name of the property to retrieve.</param>
    /// <param name="found">True if the property was found, false otherwise.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are resolved first, so a property here with the same name as one in
      // the base class would never be reached.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found == true)
      {
        return value;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      else if (propertyName == "AgingRequiresTestedCycle")
      {
        found = true;
        return this.AgingRequiresTestedCycle;
      }
      else if (propertyName == "ClearDtcLimitation")
      {
        // Optional enums report found=true with a null value when they are unset, rather than
        // calling the getter, which would throw.
        found = true;
        if (this.HasClearDtcLimitation)
        {
          return this.ClearDtcLimitation;
        }
        else
        {
          return null;
        }
      }
      else if (propertyName == "DtcStatusAvailabilityMask")
      {
        found = true;
        return this.DtcStatusAvailabilityMask;
      }
      else if (propertyName == "EventDisplacementStrategy")
      {
        found = true;
        if (this.HasEventDisplacementStrategy)
        {
          return this.EventDisplacementStrategy;
        }
        else
        {
          return null;
        }
      }
      else if (propertyName == "MaxNumberOfEventEntries")
      {
        found = true;
        return this.MaxNumberOfEventEntries;
      }
      else if (propertyName == "MemoryEntryStorageTrigger")
      {
        found = true;
        if (this.HasMemoryEntryStorageTrigger)
        {
          return this.MemoryEntryStorageTrigger;
        }
        else
        {
          return null;
        }
      }
      else if (propertyName == "StatusBitHandlingTestFailedSinceLastClear")
      {
        found = true;
        if (this.HasStatusBitHandlingTestFailedSinceLastClear)
        {
          return this.StatusBitHandlingTestFailedSinceLastClear;
        }
        else
        {
          return null;
        }
      }
      else if (propertyName == "StatusBitStorageTestFailed")
      {
        found = true;
        return this.StatusBitStorageTestFailed;
      }
      else if (propertyName == "TypeOfFreezeFrameRecordNumeration")
      {
        found = true;
        if (this.HasTypeOfFreezeFrameRecordNumeration)
        {
          return this.TypeOfFreezeFrameRecordNumeration;
        }
        else
        {
          return null;
        }
      }
      else if (propertyName == "AffectedByControlDtcSetting")
      {
        found = true;
        return this.AffectedByControlDtcSetting;
      }
      else if (propertyName == "AuthRoleRefs")
      {
        found = true;
        return this.AuthRoleRefs;
      }
      else if (propertyName == "AuthenticationEnabled")
      {
        found = true;
        return this.AuthenticationEnabled;
      }
      else if (propertyName == "AuthenticationRoleRef")
      {
        found = true;
        return this.AuthenticationRoleRef;
      }
      else if (propertyName == "MemoryId")
      {
        found = true;
        return this.MemoryId;
      }
      // Set to false explicitly, because the base call may have changed found before returning.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property using the property's short name.
    /// </summary>
    /// <param name="propertyName">The short name of the property being set.</param>
    /// <param name="value">The value of the property</param>
    /// <returns>Returns true if the property was found, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      else if (propertyName == "AgingRequiresTestedCycle")
      {
        // A value that is not a string becomes null here through the as-cast, which clears the
        // property without reporting an error.
        this.AgingRequiresTestedCycle = value as String;
        return true;
      }
      else if (propertyName == "ClearDtcLimitation")
      {
        // A null value clears the Has flag rather than casting, so an optional enum can be reset
        // through generic access; any other value is cast and must be of the matching enum type.
        if (value == null)
        {
          this.HasClearDtcLimitation = false;
        }
        else
        {
          this.ClearDtcLimitation = (DiagnosticClearDtcLimitationEnum)value;
        }
        return true;
      }
      else if (propertyName == "DtcStatusAvailabilityMask")
      {
        this.DtcStatusAvailabilityMask = value as String;
        return true;
      }
      else if (propertyName == "EventDisplacementStrategy")
      {
        if (value == null)
        {
          this.HasEventDisplacementStrategy = false;
        }
        else
        {
          this.EventDisplacementStrategy = (DiagnosticEventDisplacementStrategyEnum)value;
        }
        return true;
      }
      else if (propertyName == "MaxNumberOfEventEntries")
      {
        this.MaxNumberOfEventEntries = value as String;
        return true;
      }
      else if (propertyName == "MemoryEntryStorageTrigger")
      {
        if (value == null)
        {
          this.HasMemoryEntryStorageTrigger = false;
        }
        else
        {
          this.MemoryEntryStorageTrigger = (DiagnosticMemoryEntryStorageTriggerEnum)value;
        }
        return true;
      }
      else if (propertyName == "StatusBitHandlingTestFailedSinceLastClear")
      {
        if (value == null)
        {
          this.HasStatusBitHandlingTestFailedSinceLastClear = false;
        }
        else
        {
          this.StatusBitHandlingTestFailedSinceLastClear = (DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum)value;
        }
        return true;
      }
      else if (propertyName == "StatusBitStorageTestFailed")
      {
        this.StatusBitStorageTestFailed = value as String;
        return true;
      }
      else if (propertyName == "TypeOfFreezeFrameRecordNumeration")
      {
        if (value == null)
        {
          this.HasTypeOfFreezeFrameRecordNumeration = false;
        }
        else
        {
          this.TypeOfFreezeFrameRecordNumeration = (DiagnosticTypeOfFreezeFrameRecordNumerationEnum)value;
        }
        return true;
      }
      else if (propertyName == "AffectedByControlDtcSetting")
      {
        this.AffectedByControlDtcSetting = value as String;
        return true;
      }
      else if (propertyName == "AuthRoleRefs")
      {
        // The collection is cleared first and then refilled from value; a value that is not an
        // IEnumerable<IDiagnosticAuthRoleObjectRef> makes the cast null and throws after the clear
        // has already happened.
        this.AuthRoleRefs.Clear();
        IEnumerator<IDiagnosticAuthRoleObjectRef> en = (value as IEnumerable<IDiagnosticAuthRoleObjectRef>).GetEnumerator();
        while (en.MoveNext())
        {
          IDiagnosticAuthRoleObjectRef item = en.Current;
          this.AuthRoleRefs.Add(item);
        }
        return true;
      }
      else if (propertyName == "AuthenticationEnabled")
      {
        this.AuthenticationEnabled = value as IDiagnosticAuthRoleProxy;
        return true;
      }
      else if (propertyName == "AuthenticationRoleRef")
      {
        // AuthenticationRoleRef has no setter; change the existing reference object's target
        // instead of assigning a new one.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMemoryDestinationUserDefined.AuthenticationRoleRef' is readonly.");
      }
      else if (propertyName == "MemoryId")
      {
        this.MemoryId = value as String;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes a child of the object.
    /// </summary>
    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first has its own children deleted by being passed null, and is then flagged
        // as deleted before it is detached from this object.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.AuthRoleRefs.Contains(objectToBeDeleted as IDiagnosticAuthRoleObjectRef)))
      {
        this.AuthRoleRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AuthenticationEnabled == objectToBeDeleted))
      {
        this.AuthenticationEnabled = null;
      }
      else
      {
        // AuthenticationRoleRef has no branch here, so passing it ends up in this exception.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Codes the AUTOSAR sub elements of the object to an XML writer.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The backing field is tested so that a value of null leaves the element out; an empty
      // string is still written.
      if (this._agingRequiresTestedCycle != null)
      {
        xmlWriter.WriteStartElement("AGING-REQUIRES-TESTED-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.AgingRequiresTestedCycle);
        xmlWriter.WriteEndElement();
      }
      if (this.HasClearDtcLimitation)
      {
        xmlWriter.WriteStartElement("CLEAR-DTC-LIMITATION", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names use underscores while the XML text uses hyphens; the reader reverses this
        // with Replace("-", "_") before parsing.
        xmlWriter.WriteString(this.ClearDtcLimitation.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (this._dtcStatusAvailabilityMask != null)
      {
        xmlWriter.WriteStartElement("DTC-STATUS-AVAILABILITY-MASK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DtcStatusAvailabilityMask);
        xmlWriter.WriteEndElement();
      }
      if (this.HasEventDisplacementStrategy)
      {
        xmlWriter.WriteStartElement("EVENT-DISPLACEMENT-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.EventDisplacementStrategy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (this._maxNumberOfEventEntries != null)
      {
        xmlWriter.WriteStartElement("MAX-NUMBER-OF-EVENT-ENTRIES", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxNumberOfEventEntries);
        xmlWriter.WriteEndElement();
      }
      if (this.HasMemoryEntryStorageTrigger)
      {
        xmlWriter.WriteStartElement("MEMORY-ENTRY-STORAGE-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MemoryEntryStorageTrigger.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (this.HasStatusBitHandlingTestFailedSinceLastClear)
      {
        xmlWriter.WriteStartElement("STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.StatusBitHandlingTestFailedSinceLastClear.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (this._statusBitStorageTestFailed != null)
      {
        xmlWriter.WriteStartElement("STATUS-BIT-STORAGE-TEST-FAILED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.StatusBitStorageTestFailed);
        xmlWriter.WriteEndElement();
      }
      if (this.HasTypeOfFreezeFrameRecordNumeration)
      {
        xmlWriter.WriteStartElement("TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION", XmlFormatHelpers.ArNamespaceUrl);
        // This enum is written by its plain name with no underscore-to-hyphen replacement; the
        // reader parses it the same way, so both sides must change together.
        xmlWriter.WriteString(this.TypeOfFreezeFrameRecordNumeration.ToString());
        xmlWriter.WriteEndElement();
      }
      if (this._affectedByControlDtcSetting != null)
      {
        xmlWriter.WriteStartElement("AFFECTED-BY-CONTROL-DTC-SETTING", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.AffectedByControlDtcSetting);
        xmlWriter.WriteEndElement();
      }
      // Reading AuthRoleRefs creates an empty collection if none exists, so this count check is
      // what keeps an empty AUTH-ROLE-REFS wrapper out of the output.
      if (this.AuthRoleRefs.Count > 0) 
      {
        xmlWriter.WriteStartElement("AUTH-ROLE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IDiagnosticAuthRoleObjectRef item in this.AuthRoleRefs) 
        {
          xmlWriter.WriteStartElement("AUTH-ROLE-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.AuthenticationEnabled != null) 
      {
        xmlWriter.WriteStartElement("AUTHENTICATION-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.AuthenticationEnabled).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The getter always creates the reference object, so a null check alone would not skip the
      // element; an empty TargetPath is what marks the reference as unset.
      if ((this.AuthenticationRoleRef != null) && (!string.IsNullOrEmpty(this.AuthenticationRoleRef.TargetPath))) 
      {
        xmlWriter.WriteStartElement("AUTHENTICATION-ROLE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.AuthenticationRoleRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this._memoryId != null)
      {
        xmlWriter.WriteStartElement("MEMORY-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MemoryId);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Decodes the AUTOSAR sub elements of the object from a given XML reader instance.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Elements are read in a fixed sequence, each check seeing only the reader's current node,
      // so this order must match the write order in WriteElementsAsXml; an element that arrives
      // out of sequence is not picked up by any of the checks below.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment only repeats it;
        // any existing variation point is replaced.
        this.VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        // ReadFromXml leaves the reader on the element's end, and this Read moves it on to the
        // next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGING-REQUIRES-TESTED-CYCLE")
      {
        // An empty element such as <AGING-REQUIRES-TESTED-CYCLE/> has no text node, so the
        // property keeps its current value and only the element itself is consumed.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "AGING-REQUIRES-TESTED-CYCLE");
          this.AgingRequiresTestedCycle = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the empty element, so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-DTC-LIMITATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLEAR-DTC-LIMITATION");
          DiagnosticClearDtcLimitationEnum value;
          // A value that fails to parse leaves the property unset, so HasClearDtcLimitation stays
          // false and the element is not written back out.
          if (XmlFormatUtilities.TryParseEnum<DiagnosticClearDtcLimitationEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ClearDtcLimitation"))
          {
            this.ClearDtcLimitation = value;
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
          this.DtcStatusAvailabilityMask = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-DISPLACEMENT-STRATEGY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-DISPLACEMENT-STRATEGY");
          DiagnosticEventDisplacementStrategyEnum value;
          if (XmlFormatUtilities.TryParseEnum<DiagnosticEventDisplacementStrategyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "EventDisplacementStrategy"))
          {
            this.EventDisplacementStrategy = value;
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
          this.MaxNumberOfEventEntries = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-ENTRY-STORAGE-TRIGGER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-ENTRY-STORAGE-TRIGGER");
          DiagnosticMemoryEntryStorageTriggerEnum value;
          if (XmlFormatUtilities.TryParseEnum<DiagnosticMemoryEntryStorageTriggerEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "MemoryEntryStorageTrigger"))
          {
            this.MemoryEntryStorageTrigger = value;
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
          DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum value;
          if (XmlFormatUtilities.TryParseEnum<DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "StatusBitHandlingTestFailedSinceLastClear"))
          {
            this.StatusBitHandlingTestFailedSinceLastClear = value;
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
          this.StatusBitStorageTestFailed = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION");
          DiagnosticTypeOfFreezeFrameRecordNumerationEnum value;
          // Unlike the other enum values, this text is parsed without turning hyphens into
          // underscores, matching the writer, which emits this enum's name unchanged.
          if (XmlFormatUtilities.TryParseEnum<DiagnosticTypeOfFreezeFrameRecordNumerationEnum>(xmlReader.ReadContentAsString(), out value, this, "TypeOfFreezeFrameRecordNumeration"))
          {
            this.TypeOfFreezeFrameRecordNumeration = value;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AFFECTED-BY-CONTROL-DTC-SETTING")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "AFFECTED-BY-CONTROL-DTC-SETTING");
          this.AffectedByControlDtcSetting = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTH-ROLE-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the closing AUTH-ROLE-REFS tag; each AUTH-ROLE-REF adds a new entry to the
          // collection, and any other node is passed to the unexpected-node handler.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTH-ROLE-REF")
            {
              ((IXmlFormat)this.AuthRoleRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUTH-ROLE-REFS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUTH-ROLE-REFS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-ENABLED")
      {
        // Replaces any existing AuthenticationEnabled object with a new one that has this object
        // as its parent.
        this.AuthenticationEnabled = this.CreateAuthenticationEnabled();
        ((IXmlFormat)this.AuthenticationEnabled).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-ROLE-REF")
      {
        ((IXmlFormat)this.AuthenticationRoleRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-ID");
          this.MemoryId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}
