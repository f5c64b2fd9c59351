/*
 * Models one primary diagnostic memory destination as an AUTOSAR element that can be edited,
 * searched by short name, visited, have children deleted and be round-tripped through XML. Its
 * settings come in two forms: text settings, which are checked when assigned but stored even when
 * the check fails, and optional enum settings, each paired with a Has flag that records whether it
 * was assigned. Generic callers reach the same settings by name through GetPropertyValue and
 * SetPropertyValue, and both let the base class handle its own names first. WriteElementsAsXml
 * emits this type's child elements after the base ones in a fixed order, and ReadElementsFromXml
 * must consume them in that same order, since each of its blocks advances the reader only when its
 * element is the current node. The static TypeDescriptor is built once on first use and describes
 * the type and its properties to reflection-style code.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Identity, names, descriptions, admin data and annotations come from
    /// AutosarIdentifiableObject; the members below add a variation point plus the
    /// memory-destination settings. GetPropertyValue, SetPropertyValue and the two XML methods let
    /// the base part run first.
    /// </summary>
    public class DiagnosticMemoryDestinationPrimary :
     AutosarIdentifiableObject,
     IAutosarObject,
     IAutosarObjectBase,
     System.IComparable,
     IXmlFormat,
     IIdentifiable,
     IAutosarReferrableObject,
     IReferrable,
     IMultilanguageReferrable,
     IPackageableElement,
     ICollectableElement,
     IHasVariationPoint,
     IDiagnosticMemoryDestination,
     GalroDorElement,
     IDiagnosticCommonElement,
     IDiagnosticMemoryDestinationPrimary,
     GalroDorPackage_Element
    {
        #region Constructors
        /// <summary>
        /// The parameterless form leaves every setting unset: the text settings are null, every Has
        /// flag is false and there is no variation point. The other two forms only pass a parent or
        /// a short name on to the base class.
        /// </summary>
        public DiagnosticMemoryDestinationPrimary()
        {
        }
        public DiagnosticMemoryDestinationPrimary(
          IAutosarObjectBase parent)
          : base(parent)
        {
        }
        public DiagnosticMemoryDestinationPrimary(
          string shortName)
          : base(shortName)
        {
        }
        #endregion
        #region Fields
        /// <summary>
        /// Owned child; it is assigned through VariationPoint so that its ParentElement is kept in
        /// step.
        /// </summary>
        private IVariationPoint _variationPoint;
        private string _agingRequiresTestedCycle;
        private DiagnosticClearDtcLimitationEnum _clearDtcLimitation;
        /// <summary>
        /// Each enum field below is paired with a Has flag. The flag, not the enum value, decides
        /// whether the setting counts as present, because an enum field always holds some value
        /// even when it was never assigned.
        /// </summary>
        private bool _hasClearDtcLimitation = false;
        private string _dtcStatusAvailabilityMask;
        private DiagnosticEventDisplacementStrategyEnum _eventDisplacementStrategy;
        private bool _hasEventDisplacementStrategy = false;
        private string _maxNumberOfEventEntries;
        private DiagnosticMemoryEntryStorageTriggerEnum _memoryEntryStorageTrigger;
        private bool _hasMemoryEntryStorageTrigger = false;
        private DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum _statusBitHandlingTestFailedSinceLastClear;
        private bool _hasStatusBitHandlingTestFailedSinceLastClear = false;
        private string _statusBitStorageTestFailed;
        private DiagnosticTypeOfFreezeFrameRecordNumerationEnum _typeOfFreezeFrameRecordNumeration;
        private bool _hasTypeOfFreezeFrameRecordNumeration = false;
        private DiagnosticTypeOfDtcSupportedEnum _typeOfDtcSupported;
        private bool _hasTypeOfDtcSupported = false;
        #endregion
        #region Properties
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning a point makes this object its parent. Assigning null only drops the
                // reference and leaves the old point's ParentElement as it was.
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// The value is boolean text rather than a bool, so the spelling read from XML is kept as
        /// it is and written back unchanged.
        /// </summary>
        public string AgingRequiresTestedCycle
        {
            get
            {
                return _agingRequiresTestedCycle;
            }
            set
            {
                // A failed check does not block the assignment. A message carrying the element
                // path and property name is submitted to the shared validator, and the value is
                // stored anyway, so text that fails the check can still be held and written out.
                if (!DomainClassHelpers.CheckBooleanFacets((string)(object)value))
                    FoundationMain.Validator.SubmitMessage((object)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "AgingRequiresTestedCycle", (object)value, (string)null));
                _agingRequiresTestedCycle = value;
            }
        }

        public DiagnosticClearDtcLimitationEnum ClearDtcLimitation
        {
            get
            {
                // Reading an unset optional enum throws rather than returning the enum's default,
                // so callers test HasClearDtcLimitation first. GetPropertyValue does this and
                // yields null instead.
                if (!this.HasClearDtcLimitation)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationPrimary.ClearDtcLimitation' failed. A value must be assigned first.");
                return this._clearDtcLimitation;
            }
            set
            {
                // Any assignment, even of the enum's default value, marks the setting as present.
                _clearDtcLimitation = value;
                this._hasClearDtcLimitation = true;
            }
        }
        public bool HasClearDtcLimitation
        {
            get
            {
                return this._hasClearDtcLimitation;
            }
            // Setting the flag to false hides the value without clearing the field. Setting it to
            // true without an assignment exposes whatever the field holds, which is the enum's
            // default if nothing was ever assigned.
            set
            {
                this._hasClearDtcLimitation = value;
            }
        }

        public string DtcStatusAvailabilityMask
        {
            get
            {
                return _dtcStatusAvailabilityMask;
            }
            set
            {
                // This follows the same report-then-store rule as AgingRequiresTestedCycle, but
                // the check is for a positive integer in text form. The value stays a string and
                // is never converted here.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)(object)value))
                    FoundationMain.Validator.SubmitMessage((object)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DtcStatusAvailabilityMask", (object)value, (string)null));
                _dtcStatusAvailabilityMask = value;
            }
        }

        public DiagnosticEventDisplacementStrategyEnum EventDisplacementStrategy
        {
            get
            {
                // This follows the same rule as ClearDtcLimitation: while the setting is unset,
                // the getter throws.
                if (!this.HasEventDisplacementStrategy)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationPrimary.EventDisplacementStrategy' failed. A value must be assigned first.");
                return this._eventDisplacementStrategy;
            }
            set
            {
                _eventDisplacementStrategy = value;
                this._hasEventDisplacementStrategy = true;
            }
        }
        public bool HasEventDisplacementStrategy
        {
            get
            {
                return this._hasEventDisplacementStrategy;
            }
            set
            {
                this._hasEventDisplacementStrategy = value;
            }
        }

        public string MaxNumberOfEventEntries
        {
            get
            {
                return _maxNumberOfEventEntries;
            }
            set
            {
                // Checked as a positive integer like DtcStatusAvailabilityMask, and the text is
                // kept as given.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)(object)value))
                    FoundationMain.Validator.SubmitMessage((object)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxNumberOfEventEntries", (object)value, (string)null));
                _maxNumberOfEventEntries = value;
            }
        }

        public DiagnosticMemoryEntryStorageTriggerEnum MemoryEntryStorageTrigger
        {
            get
            {
                if (!this.HasMemoryEntryStorageTrigger)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationPrimary.MemoryEntryStorageTrigger' failed. A value must be assigned first.");
                return this._memoryEntryStorageTrigger;
            }
            set
            {
                _memoryEntryStorageTrigger = value;
                this._hasMemoryEntryStorageTrigger = true;
            }
        }
        public bool HasMemoryEntryStorageTrigger
        {
            get
            {
                return this._hasMemoryEntryStorageTrigger;
            }
            set
            {
                this._hasMemoryEntryStorageTrigger = value;
            }
        }

        public DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum StatusBitHandlingTestFailedSinceLastClear
        {
            get
            {
                if (!this.HasStatusBitHandlingTestFailedSinceLastClear)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationPrimary.StatusBitHandlingTestFailedSinceLastClear' failed. A value must be assigned first.");
                return this._statusBitHandlingTestFailedSinceLastClear;
            }
            set
            {
                _statusBitHandlingTestFailedSinceLastClear = value;
                this._hasStatusBitHandlingTestFailedSinceLastClear = true;
            }
        }
        public bool HasStatusBitHandlingTestFailedSinceLastClear
        {
            get
            {
                return this._hasStatusBitHandlingTestFailedSinceLastClear;
            }
            set
            {
                this._hasStatusBitHandlingTestFailedSinceLastClear = value;
            }
        }

        public string StatusBitStorageTestFailed
        {
            get
            {
                return _statusBitStorageTestFailed;
            }
            set
            {
                // Checked as boolean text like AgingRequiresTestedCycle, and stored even when the
                // check fails.
                if (!DomainClassHelpers.CheckBooleanFacets((string)(object)value))
                    FoundationMain.Validator.SubmitMessage((object)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StatusBitStorageTestFailed", (object)value, (string)null));
                _statusBitStorageTestFailed = value;
            }
        }

        public DiagnosticTypeOfFreezeFrameRecordNumerationEnum TypeOfFreezeFrameRecordNumeration
        {
            get
            {
                if (!this.HasTypeOfFreezeFrameRecordNumeration)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationPrimary.TypeOfFreezeFrameRecordNumeration' failed. A value must be assigned first.");
                return this._typeOfFreezeFrameRecordNumeration;
            }
            set
            {
                _typeOfFreezeFrameRecordNumeration = value;
                this._hasTypeOfFreezeFrameRecordNumeration = true;
            }
        }
        public bool HasTypeOfFreezeFrameRecordNumeration
        {
            get
            {
                return this._hasTypeOfFreezeFrameRecordNumeration;
            }
            set
            {
                this._hasTypeOfFreezeFrameRecordNumeration = value;
            }
        }

        /// <summary>
        /// This is the one setting that the type descriptor takes from the primary-specific
        /// interface helper rather than from the shared memory-destination helper.
        /// </summary>
        public DiagnosticTypeOfDtcSupportedEnum TypeOfDtcSupported
        {
            get
            {
                if (!this.HasTypeOfDtcSupported)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMemoryDestinationPrimary.TypeOfDtcSupported' failed. A value must be assigned first.");
                return this._typeOfDtcSupported;
            }
            set
            {
                _typeOfDtcSupported = value;
                this._hasTypeOfDtcSupported = true;
            }
        }
        public bool HasTypeOfDtcSupported
        {
            get
            {
                return this._hasTypeOfDtcSupported;
            }
            set
            {
                this._hasTypeOfDtcSupported = value;
            }
        }
        /// <summary>
        /// Looks up a referrable descendant by short name. It asks Desc, AdminData, Introduction,
        /// Annotations and VariationPoint in that order and returns the first non-null hit, so a
        /// name found in Desc shadows the same name further down. A null result means no child knew
        /// the name. The memory-destination settings take no part, since they hold only text and
        /// enum values.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarReferrableObject;
                if (this.Desc != null)
                {
                    autosarReferrableObject = this.Desc[shortName];
                    if (null != autosarReferrableObject)
                        return autosarReferrableObject;
                }
                if (this.AdminData != null)
                {
                    autosarReferrableObject = this.AdminData[shortName];
                    if (null != autosarReferrableObject)
                        return autosarReferrableObject;
                }
                if (this.Introduction != null)
                {
                    autosarReferrableObject = this.Introduction[shortName];
                    if (null != autosarReferrableObject)
                        return autosarReferrableObject;
                }
                autosarReferrableObject = this.Annotations[shortName];
                if (null != autosarReferrableObject)
                    return autosarReferrableObject;
                if (this.VariationPoint != null)
                {
                    autosarReferrableObject = this.VariationPoint[shortName];
                    if (null != autosarReferrableObject)
                        return autosarReferrableObject;
                }
                return (IAutosarReferrableObject)null;
            }
        }
        #endregion
        #region Operations

        /// <summary>
        /// Builds a fresh point from the V4xx factory and stores it through the VariationPoint
        /// setter. Any existing point is replaced, the new one gets this object as its parent, and
        /// the stored instance is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {

            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with all of its children.
            if (base.IsDeleted)
                return;
            // The node itself is reported first. The depth is then raised before any child is
            // visited and lowered at the end, so CurrentLevel is the same on exit as on entry.
            // Example: with CurrentLevel 0 and MaxLevel 0, the increment gives 1, every child test
            // fails, and only this node is seen. With MaxLevel 1, the direct children are visited
            // as well.
            visitor.Visit<DiagnosticMemoryDestinationPrimary>(this, role);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // Each child is passed with its role name so the visitor can tell which slot it came
            // from. Empty collections and null children are not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        #endregion
        #region Private Static Fields
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #region Type Descriptor
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field, so every instance shares
                // one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticMemoryDestinationPrimary));
                    // XsdName is the XML element name for the whole object, in the same hyphenated
                    // upper-case style as the child elements written below.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-MEMORY-DESTINATION-PRIMARY";
                    _typeDescriptor.QualifiedName = "DiagnosticMemoryDestinationPrimary";
                    _typeDescriptor.Description = "This represents a primary memory for a diagnostic event.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticMemoryDestinations";
                    // The base descriptor links this type to AutosarIdentifiableObject's
                    // descriptor, which describes the inherited properties. The lists below add
                    // the realized interfaces and this type's own properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationPrimaryHelper.TypeDescriptor);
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
                    // Property descriptors are taken from the interface helpers that declare them
                    // rather than created here. The keys are the same property names that
                    // GetPropertyValue and SetPropertyValue match on.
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
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationPrimaryHelper.TypeDescriptor.PropertyDescriptors["TypeOfDtcSupported"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion
        #region IAutosarObjectBase Members
        /// <summary>
        /// Returns the shared static descriptor, so callers that hold only a base-typed reference
        /// still get this type's description.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticMemoryDestinationPrimary.TypeDescriptor;
        }
        #endregion
        #region IAutosarObject Members
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so its property names win; this type's names are
            // tried only when the base reports not found.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propertyValue;
            if (propertyName == "VariationPoint")
            {
                found = true;
                return (object)this.VariationPoint;
            }
            if (propertyName == "AgingRequiresTestedCycle")
            {
                found = true;
                return (object)this.AgingRequiresTestedCycle;
            }
            if (propertyName == "ClearDtcLimitation")
            {
                found = true;
                // Optional enums come back as null when unset instead of going through the
                // throwing getter, so a caller can treat null as absent. Text settings simply
                // return their field, which is null when never set.
                if (this.HasClearDtcLimitation)
                    return (object)this.ClearDtcLimitation;
                return (object)null;
            }
            if (propertyName == "DtcStatusAvailabilityMask")
            {
                found = true;
                return (object)this.DtcStatusAvailabilityMask;
            }
            if (propertyName == "EventDisplacementStrategy")
            {
                found = true;
                if (this.HasEventDisplacementStrategy)
                    return (object)this.EventDisplacementStrategy;
                return (object)null;
            }
            if (propertyName == "MaxNumberOfEventEntries")
            {
                found = true;
                return (object)this.MaxNumberOfEventEntries;
            }
            if (propertyName == "MemoryEntryStorageTrigger")
            {
                found = true;
                if (this.HasMemoryEntryStorageTrigger)
                    return (object)this.MemoryEntryStorageTrigger;
                return (object)null;
            }
            if (propertyName == "StatusBitHandlingTestFailedSinceLastClear")
            {
                found = true;
                if (this.HasStatusBitHandlingTestFailedSinceLastClear)
                    return (object)this.StatusBitHandlingTestFailedSinceLastClear;
                return (object)null;
            }
            if (propertyName == "StatusBitStorageTestFailed")
            {
                found = true;
                return (object)this.StatusBitStorageTestFailed;
            }
            if (propertyName == "TypeOfFreezeFrameRecordNumeration")
            {
                found = true;
                if (this.HasTypeOfFreezeFrameRecordNumeration)
                    return (object)this.TypeOfFreezeFrameRecordNumeration;
                return (object)null;
            }
            // Any name not matched above ends with found set to false and a null result. This lets
            // the caller tell an unknown name apart from a property that exists but is unset.
            if (!(propertyName == "TypeOfDtcSupported"))
            {
                found = false;
                return (object)null;
            }
            found = true;
            if (this.HasTypeOfDtcSupported)
                return (object)this.TypeOfDtcSupported;
            return (object)null;
        }
        #endregion
        #region IAutosarObject Members
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A true result from the base means the name belonged to it and was handled there.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AgingRequiresTestedCycle")
            {
                // Text settings use 'as', so a value of any other type is stored as null, and the
                // setter's check still runs on it.
                this.AgingRequiresTestedCycle = value as string;
                return true;
            }
            if (propertyName == "ClearDtcLimitation")
            {
                // For optional enums, null means absent: only the Has flag is cleared, and the old
                // enum value stays in the field. Any other value is unboxed with a cast, which
                // throws if the object cannot be unboxed to this enum type.
                if (value == null)
                {
                    this.HasClearDtcLimitation = false;
                    return true;
                }
                this.ClearDtcLimitation = (DiagnosticClearDtcLimitationEnum)value;
                return true;
            }
            if (propertyName == "DtcStatusAvailabilityMask")
            {
                this.DtcStatusAvailabilityMask = value as string;
                return true;
            }
            if (propertyName == "EventDisplacementStrategy")
            {
                if (value == null)
                {
                    this.HasEventDisplacementStrategy = false;
                    return true;
                }
                this.EventDisplacementStrategy = (DiagnosticEventDisplacementStrategyEnum)value;
                return true;
            }
            if (propertyName == "MaxNumberOfEventEntries")
            {
                this.MaxNumberOfEventEntries = value as string;
                return true;
            }
            if (propertyName == "MemoryEntryStorageTrigger")
            {
                if (value == null)
                {
                    this.HasMemoryEntryStorageTrigger = false;
                    return true;
                }
                this.MemoryEntryStorageTrigger = (DiagnosticMemoryEntryStorageTriggerEnum)value;
                return true;
            }
            if (propertyName == "StatusBitHandlingTestFailedSinceLastClear")
            {
                if (value == null)
                {
                    this.HasStatusBitHandlingTestFailedSinceLastClear = false;
                    return true;
                }
                this.StatusBitHandlingTestFailedSinceLastClear = (DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum)value;
                return true;
            }
            if (propertyName == "StatusBitStorageTestFailed")
            {
                this.StatusBitStorageTestFailed = value as string;
                return true;
            }
            if (propertyName == "TypeOfFreezeFrameRecordNumeration")
            {
                if (value == null)
                {
                    this.HasTypeOfFreezeFrameRecordNumeration = false;
                    return true;
                }
                this.TypeOfFreezeFrameRecordNumeration = (DiagnosticTypeOfFreezeFrameRecordNumerationEnum)value;
                return true;
            }
            // An unknown name returns false without changing anything, so the caller knows the
            // name was not handled.
            if (!(propertyName == "TypeOfDtcSupported"))
                return false;
            if (value == null)
            {
                this.HasTypeOfDtcSupported = false;
                return true;
            }
            this.TypeOfDtcSupported = (DiagnosticTypeOfDtcSupportedEnum)value;
            return true;
        }
        #endregion
        #region IAutosarObject Members
        /// <summary>
        /// With a non-null argument, the object is first told to delete its own children, through
        /// the call with null, and is flagged as deleted. Then the matching slot here is cleared,
        /// and the method returns at the first match. The two collections are given the removal to
        /// perform, while the single-valued children are simply set to null.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument every condition is true, so the call runs every branch in turn
            // and each child is cleared.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            {
                if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
                {
                    this.LongName = null;
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
                {
                    this.Desc = null;
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
                {
                    this.AdminData = null;
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
                {
                    this.Introduction = null;
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
                {
                    ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
                {
                    this.VariationPoint = (IVariationPoint)null;
                    // This is the last slot, so the method returns here for both the null case and
                    // a match. Reaching the throw means a non-null object matched none of the
                    // slots.
                    return;
                }
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion
        #region  IXmlFormat members
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then this type's elements in a fixed order that
            // ReadElementsFromXml expects. If one order changes without the other, later elements
            // go unread.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Text settings are written only when the field is non-null. An empty string still
            // produces an empty element, while null produces nothing.
            if (this._agingRequiresTestedCycle != null)
            {
                xmlWriter.WriteStartElement("AGING-REQUIRES-TESTED-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AgingRequiresTestedCycle);
                xmlWriter.WriteEndElement();
            }
            if (this.HasClearDtcLimitation)
            {
                xmlWriter.WriteStartElement("CLEAR-DTC-LIMITATION", XmlFormatHelpers.ArNamespaceUrl);
                // Enum settings appear only when their Has flag is set. The member name is written
                // with underscores turned into hyphens: for example, a member named A_B is written
                // as A-B, and reading turns it back.
                xmlWriter.WriteString(((object)this.ClearDtcLimitation).ToString().Replace("_", "-"));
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
                xmlWriter.WriteString(((object)this.EventDisplacementStrategy).ToString().Replace("_", "-"));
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
                xmlWriter.WriteString(((object)this.MemoryEntryStorageTrigger).ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this.HasStatusBitHandlingTestFailedSinceLastClear)
            {
                xmlWriter.WriteStartElement("STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(((object)this.StatusBitHandlingTestFailedSinceLastClear).ToString().Replace("_", "-"));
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
                // This enum is written by its plain member name without the underscore swap, and
                // the reader parses it without the reverse swap, so the two stay in step.
                xmlWriter.WriteString(((object)this.TypeOfFreezeFrameRecordNumeration).ToString());
                xmlWriter.WriteEndElement();
            }
            if (!this.HasTypeOfDtcSupported)
                return;
            xmlWriter.WriteStartElement("TYPE-OF-DTC-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(((object)this.TypeOfDtcSupported).ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
        }
        #endregion
        #region  IXmlFormat members
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base elements, each block fires only if the reader is on its element, so
            // absent elements are simply skipped. An element that arrives after one it should
            // precede is not consumed by this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new point with this object as parent, so
                // the assignment here stores the same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGING-REQUIRES-TESTED-CYCLE")
            {
                // An empty element has no text, so the property keeps its current value, which is
                // null on a fresh object. The single Read afterwards steps past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    // For a non-empty element, Read moves onto the text node and CheckTextNode
                    // checks the node there. ReadContentAsString then consumes the text and leaves
                    // the reader on the end tag, which the trailing Read steps over.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "AGING-REQUIRES-TESTED-CYCLE");
                    this.AgingRequiresTestedCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-DTC-LIMITATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "CLEAR-DTC-LIMITATION");
                    DiagnosticClearDtcLimitationEnum result;
                    // Hyphens are turned back into underscores before parsing, so A-B becomes A_B.
                    // If TryParseEnum fails, the setter is not called, and the Has flag keeps its
                    // previous state.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticClearDtcLimitationEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, (IAutosarObjectBase)this, "ClearDtcLimitation"))
                        this.ClearDtcLimitation = result;
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-STATUS-AVAILABILITY-MASK")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "DTC-STATUS-AVAILABILITY-MASK");
                    this.DtcStatusAvailabilityMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-DISPLACEMENT-STRATEGY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "EVENT-DISPLACEMENT-STRATEGY");
                    DiagnosticEventDisplacementStrategyEnum result;
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticEventDisplacementStrategyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, (IAutosarObjectBase)this, "EventDisplacementStrategy"))
                        this.EventDisplacementStrategy = result;
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-EVENT-ENTRIES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "MAX-NUMBER-OF-EVENT-ENTRIES");
                    this.MaxNumberOfEventEntries = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-ENTRY-STORAGE-TRIGGER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "MEMORY-ENTRY-STORAGE-TRIGGER");
                    DiagnosticMemoryEntryStorageTriggerEnum result;
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticMemoryEntryStorageTriggerEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, (IAutosarObjectBase)this, "MemoryEntryStorageTrigger"))
                        this.MemoryEntryStorageTrigger = result;
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR");
                    DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum result;
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, (IAutosarObjectBase)this, "StatusBitHandlingTestFailedSinceLastClear"))
                        this.StatusBitHandlingTestFailedSinceLastClear = result;
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATUS-BIT-STORAGE-TEST-FAILED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "STATUS-BIT-STORAGE-TEST-FAILED");
                    this.StatusBitStorageTestFailed = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION");
                    DiagnosticTypeOfFreezeFrameRecordNumerationEnum result;
                    // Parsed without any hyphen replacement, to match how this value is written.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticTypeOfFreezeFrameRecordNumerationEnum>(xmlReader.ReadContentAsString(), out result, (IAutosarObjectBase)this, "TypeOfFreezeFrameRecordNumeration"))
                        this.TypeOfFreezeFrameRecordNumeration = result;
                }
                xmlReader.Read();
            }
            // The last element is optional like the others. When it is absent, the method returns
            // and leaves the reader where it stands for the caller.
            if (xmlReader.NodeType != XmlNodeType.Element || !(xmlReader.LocalName == "TYPE-OF-DTC-SUPPORTED"))
                return;
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "TYPE-OF-DTC-SUPPORTED");
                DiagnosticTypeOfDtcSupportedEnum result;
                if (XmlFormatUtilities.TryParseEnum<DiagnosticTypeOfDtcSupportedEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, (IAutosarObjectBase)this, "TypeOfDtcSupported"))
                    this.TypeOfDtcSupported = result;
            }
            xmlReader.Read();
        }
        #endregion
    }
}
