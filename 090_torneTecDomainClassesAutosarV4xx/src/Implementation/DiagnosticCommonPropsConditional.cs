/*
 * Holds one variant-dependent set of diagnostic common properties as a node in the Autosar object
 * tree, and moves that node to and from XML. Plain options are kept as validated strings.
 * Value-type options pair a backing field with a presence flag that the getter checks before
 * returning. Three child collections and an optional variation point are created on demand and
 * parented to this object. GetPropertyValue, SetPropertyValue and the two XML methods give the
 * base class the first turn, then handle this class's own members by name. WriteElementsAsXml
 * emits elements in one fixed order and ReadElementsFromXml only accepts them in that same order,
 * so any change to one must be mirrored in the other.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class DiagnosticCommonPropsConditional : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsConditional
    {
        /// <summary>
        /// Boolean option kept as text. The setter checks it against boolean facets but stores it
        /// whatever the result, and a null field means absent, which leaves its element out of the
        /// XML.
        /// </summary>
        private string _agingRequiresTestedCycle;
        /// <summary>
        /// Meaningful only while the flag below is true; until then the getter throws instead of
        /// returning this field's default of 0.0.
        /// </summary>
        private double _authenticationTimeout;
        /// <summary>
        /// Presence flag for the value field declared just above it. Every _has field in this class
        /// plays the same role for the field right before it, and it starts false because bool
        /// defaults to false.
        /// </summary>
        private bool _hasAuthenticationTimeout;
        private DiagnosticClearDtcLimitationEnum _clearDtcLimitation;
        private bool _hasClearDtcLimitation;
        /// <summary>
        /// This field and the other two collection fields stay null until their property is first
        /// read. That first read creates the collection with this object as its owner, so code
        /// inside the class must go through the property, not the field.
        /// </summary>
        private IDiagnosticDebounceAlgorithmPropsCollection _debounceAlgorithmPropss;
        private ByteOrderEnum _defaultEndianness;
        private bool _hasDefaultEndianness;
        private torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsContent_DiagnosticAddressesCollection _diagnosticAddresses;
        /// <summary>
        /// Kept as the exact string assigned, so the same text is what WriteElementsAsXml later
        /// emits. Its setter, and those of the two MaxNumberOf fields, check positive-integer
        /// facets and store the value even when the check fails.
        /// </summary>
        private string _dtcStatusAvailabilityMask;
        private DiagnosticDataCaptureEnum _environmentDataCapture;
        private bool _hasEnvironmentDataCapture;
        private DiagnosticEventCombinationReportingBehaviorEnum _eventCombinationReportingBehavior;
        private bool _hasEventCombinationReportingBehavior;
        private DiagnosticEventDisplacementStrategyEnum _eventDisplacementStrategy;
        private bool _hasEventDisplacementStrategy;
        private IDiagnosticExternalAuthenticationIdentificationCollection _externalAuthentications;
        private string _maxNumberOfEventEntries;
        private string _maxNumberOfRequestCorrectlyReceivedResponsePending;
        private DiagnosticMemoryEntryStorageTriggerEnum _memoryEntryStorageTrigger;
        private bool _hasMemoryEntryStorageTrigger;
        private DiagnosticOccurrenceCounterProcessingEnum _occurrenceCounterProcessing;
        private bool _hasOccurrenceCounterProcessing;
        private string _resetConfirmedBitOnOverflow;
        private string _resetPendingBitOnOverflow;
        private string _responseOnAllRequestSids;
        private string _responseOnSecondDeclinedRequest;
        private double _securityDelayTimeOnBoot;
        private bool _hasSecurityDelayTimeOnBoot;
        private DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum _statusBitHandlingTestFailedSinceLastClear;
        private bool _hasStatusBitHandlingTestFailedSinceLastClear;
        private string _statusBitStorageTestFailed;
        private DiagnosticTypeOfDtcSupportedEnum _typeOfDtcSupported;
        private bool _hasTypeOfDtcSupported;
        private DiagnosticEventCombinationBehaviorEnum _typeOfEventCombinationSupported;
        private bool _hasTypeOfEventCombinationSupported;
        private DiagnosticTypeOfFreezeFrameRecordNumerationEnum _typeOfFreezeFrameRecordNumeration;
        private bool _hasTypeOfFreezeFrameRecordNumeration;
        /// <summary>
        /// Optional child; null means absent. Its setter reparents any non-null value to this
        /// object, and the indexer, visitor, delete and XML code all treat null as "nothing to do".
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Static, so one descriptor is shared by every instance of this class; it is filled on the
        /// first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates an instance without a parent. The collections created later still take this
        /// object as their owner, because their getters pass this.
        /// </summary>
        public DiagnosticCommonPropsConditional()
        {
        }

        /// <summary>
        /// Use this Constructor for newly generated objects.
        /// </summary>
        public DiagnosticCommonPropsConditional(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Boolean-valued text such as the literal read from XML. An invalid literal is reported
        /// but kept, and it is written back out unchanged.
        /// </summary>
        public string AgingRequiresTestedCycle
        {
            get
            {
                return _agingRequiresTestedCycle;
            }
            // The reported location is the nearest referrable ancestor's ElementPath followed by
            // "/.../". With no such ancestor, the ?. yields null and string concatenation turns
            // the location into just "/.../".
            set
            {
                // Validate
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // Failure
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AgingRequiresTestedCycle", value));
                }
                // Runs whether or not validation passed: a rejected value is only reported to the
                // validator, never refused, and null is stored as well, which later omits the XML
                // element.
                _agingRequiresTestedCycle = value;
            }
        }

        /// <summary>
        /// Optional number, reported as null by GetPropertyValue when unset and written through
        /// DomainClassHelpers.Float64ToString when set.
        /// </summary>
        public double AuthenticationTimeout
        {
            get
            {
                // Reading before any assignment throws rather than returning 0.0, so callers that
                // may meet an unset value should test HasAuthenticationTimeout first.
                if ((!HasAuthenticationTimeout))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.AuthenticationTimeout\' failed. A value must be assigned first.");
                }
                return _authenticationTimeout;
            }
            set
            {
                _authenticationTimeout = value;
                // Any assignment marks the value present, including 0.0. Presence is tracked by
                // the flag, not by the value.
                HasAuthenticationTimeout = true;
            }
        }

        /// <summary>
        /// Setting this to false hides the value without resetting the field. Setting it back to
        /// true then exposes whatever was last stored, for example 0.0 if nothing was ever
        /// assigned.
        /// </summary>
        public bool HasAuthenticationTimeout
        {
            get
            {
                return _hasAuthenticationTimeout;
            }
            set
            {
                _hasAuthenticationTimeout = value;
            }
        }

        /// <summary>
        /// Optional enum. The getter's presence check keeps the enum's default member from being
        /// reported as if it had been chosen.
        /// </summary>
        public DiagnosticClearDtcLimitationEnum ClearDtcLimitation
        {
            get
            {
                if ((!HasClearDtcLimitation))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.ClearDtcLimitation\' failed. A value must be assigned first.");
                }
                return _clearDtcLimitation;
            }
            set
            {
                // The value is stored before the flag is raised. This order only matters for code
                // that reads the fields directly.
                _clearDtcLimitation = value;
                HasClearDtcLimitation = true;
            }
        }

        /// <summary>
        /// Cleared by SetPropertyValue when it is given null. WriteElementsAsXml tests this flag,
        /// not the stored value, to decide whether CLEAR-DTC-LIMITATION is emitted.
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

        /// <summary>
        /// Non ordered aggregation.
        /// </summary>
        public IDiagnosticDebounceAlgorithmPropsCollection DebounceAlgorithmPropss
        {
            // Has no setter. The contents are replaced through SetPropertyValue or filled by the
            // XML reader, both of which reuse this one instance.
            get
            {
                if ((this._debounceAlgorithmPropss == null))
                {
                    // Even a plain read of the property creates an empty collection.
                    // AcceptVisitor, WriteElementsAsXml, DeleteChild and the indexer all read it,
                    // so after any of them the field is no longer null.
                    this._debounceAlgorithmPropss = new DiagnosticDebounceAlgorithmPropsCollection(this);
                }
                return _debounceAlgorithmPropss;
            }
        }

        /// <summary>
        /// Optional byte-order enum, written with each underscore in its member name turned into a
        /// hyphen and parsed back the other way.
        /// </summary>
        public ByteOrderEnum DefaultEndianness
        {
            get
            {
                if ((!HasDefaultEndianness))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.DefaultEndianness\' failed. A value must be assigned first.");
                }
                return _defaultEndianness;
            }
            set
            {
                _defaultEndianness = value;
                // Marks the value present right after storing it, so a following read of
                // DefaultEndianness cannot throw.
                HasDefaultEndianness = true;
            }
        }

        /// <summary>
        /// The same flag decides whether DEFAULT-ENDIANNESS appears in the written XML.
        /// </summary>
        public bool HasDefaultEndianness
        {
            get
            {
                return _hasDefaultEndianness;
            }
            set
            {
                _hasDefaultEndianness = value;
            }
        }

        /// <summary>
        /// Non ordered aggregation.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsContent_DiagnosticAddressesCollection DiagnosticAddresses
        {
            // Lazily created like the other collections. The XML reader fills it only with the
            // three software-cluster address kinds it recognises, and the writer picks the element
            // name from each item's runtime type.
            get
            {
                if ((this._diagnosticAddresses == null))
                {
                    // Owner is this object, so items later created through the collection's AddNew
                    // methods belong under this node.
                    this._diagnosticAddresses = new DiagnosticCommonPropsContent_DiagnosticAddressesCollection(this);
                }
                return _diagnosticAddresses;
            }
        }

        /// <summary>
        /// Validated as a positive integer but kept as text. Reading it back gives the string
        /// exactly as set, not a parsed number.
        /// </summary>
        public string DtcStatusAvailabilityMask
        {
            get
            {
                return _dtcStatusAvailabilityMask;
            }
            // Runs during XML reading as well, because ReadElementsFromXml assigns through this
            // property, so bad text in a file is reported while it is loaded.
            set
            {
                // Validate
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // Failure
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DtcStatusAvailabilityMask", value));
                }
                // Stored even after a failed check; a null value simply means the element is
                // omitted on write.
                _dtcStatusAvailabilityMask = value;
            }
        }

        /// <summary>
        /// Optional enum; unset is reported as null by GetPropertyValue rather than through the
        /// throwing getter.
        /// </summary>
        public DiagnosticDataCaptureEnum EnvironmentDataCapture
        {
            get
            {
                if ((!HasEnvironmentDataCapture))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.EnvironmentDataCapture\' failed. A value must be assigned first.");
                }
                return _environmentDataCapture;
            }
            set
            {
                _environmentDataCapture = value;
                // Setting the value raises the flag; only SetPropertyValue with null, or a direct
                // write of false to the flag, lowers it again.
                HasEnvironmentDataCapture = true;
            }
        }

        /// <summary>
        /// Lowering the flag leaves the stored enum untouched, so it reappears if the flag is
        /// raised without a new assignment.
        /// </summary>
        public bool HasEnvironmentDataCapture
        {
            get
            {
                return _hasEnvironmentDataCapture;
            }
            set
            {
                _hasEnvironmentDataCapture = value;
            }
        }

        /// <summary>
        /// Optional enum. As with the other enum options, its XML text is the member name with
        /// underscores turned into hyphens.
        /// </summary>
        public DiagnosticEventCombinationReportingBehaviorEnum EventCombinationReportingBehavior
        {
            get
            {
                if ((!HasEventCombinationReportingBehavior))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.EventCombinationReportingBehavior\' failed. A value must be assigned first.");
                }
                return _eventCombinationReportingBehavior;
            }
            set
            {
                _eventCombinationReportingBehavior = value;
                // Raising the flag here is what makes the element appear in WriteElementsAsXml.
                HasEventCombinationReportingBehavior = true;
            }
        }

        /// <summary>
        /// Presence flag read by the getter, by GetPropertyValue and by the XML writer.
        /// </summary>
        public bool HasEventCombinationReportingBehavior
        {
            get
            {
                return _hasEventCombinationReportingBehavior;
            }
            set
            {
                _hasEventCombinationReportingBehavior = value;
            }
        }

        /// <summary>
        /// Optional enum, read back from XML only when TryParseEnum accepts the text. Text it
        /// rejects leaves the flag false.
        /// </summary>
        public DiagnosticEventDisplacementStrategyEnum EventDisplacementStrategy
        {
            get
            {
                if ((!HasEventDisplacementStrategy))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.EventDisplacementStrategy\' failed. A value must be assigned first.");
                }
                return _eventDisplacementStrategy;
            }
            set
            {
                _eventDisplacementStrategy = value;
                // Value first, then flag, matching every other optional setter in the class.
                HasEventDisplacementStrategy = true;
            }
        }

        /// <summary>
        /// Presence flag for EventDisplacementStrategy; false until a value is assigned or parsed.
        /// </summary>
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

        /// <summary>
        /// Non ordered aggregation.
        /// </summary>
        public IDiagnosticExternalAuthenticationIdentificationCollection ExternalAuthentications
        {
            // Third lazily created collection. Unlike DebounceAlgorithmPropss, its contents are
            // not searched by the short-name indexer.
            get
            {
                if ((this._externalAuthentications == null))
                {
                    // Owner is this object, so ReadElementsFromXml's AddNew calls attach new
                    // entries here.
                    this._externalAuthentications = new DiagnosticExternalAuthenticationIdentificationCollection(this);
                }
                return _externalAuthentications;
            }
        }

        /// <summary>
        /// Positive-integer option kept as text. The getter never throws; it returns null while
        /// unset.
        /// </summary>
        public string MaxNumberOfEventEntries
        {
            get
            {
                return _maxNumberOfEventEntries;
            }
            // Reports a failed facet check and still stores the value. Null also reaches the check
            // and is then stored, which later omits the element.
            set
            {
                // Validate
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // Failure
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxNumberOfEventEntries", value));
                }
                _maxNumberOfEventEntries = value;
            }
        }

        /// <summary>
        /// Same string-plus-validation pattern as MaxNumberOfEventEntries, with its own XML element
        /// name.
        /// </summary>
        public string MaxNumberOfRequestCorrectlyReceivedResponsePending
        {
            get
            {
                return _maxNumberOfRequestCorrectlyReceivedResponsePending;
            }
            set
            {
                // Validate
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // Failure
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxNumberOfRequestCorrectlyReceivedResponsePending", value));
                }
                // Stored after validation whatever the result, so what was assigned is always what
                // is read back.
                _maxNumberOfRequestCorrectlyReceivedResponsePending = value;
            }
        }

        /// <summary>
        /// Optional enum, guarded by HasMemoryEntryStorageTrigger.
        /// </summary>
        public DiagnosticMemoryEntryStorageTriggerEnum MemoryEntryStorageTrigger
        {
            get
            {
                if ((!HasMemoryEntryStorageTrigger))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.MemoryEntryStorageTrigger\' failed. A value must be assigned first.");
                }
                return _memoryEntryStorageTrigger;
            }
            set
            {
                _memoryEntryStorageTrigger = value;
                // Assigning any member, including the enum's default, marks it present.
                HasMemoryEntryStorageTrigger = true;
            }
        }

        /// <summary>
        /// False until assigned. Writing false here is the way to make the option absent again
        /// without SetPropertyValue.
        /// </summary>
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

        /// <summary>
        /// Optional enum guarded by its flag; reading it while unset throws
        /// AutosarPropertyValueNotSetException.
        /// </summary>
        public DiagnosticOccurrenceCounterProcessingEnum OccurrenceCounterProcessing
        {
            get
            {
                if ((!HasOccurrenceCounterProcessing))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.OccurrenceCounterProcessing\' failed. A value must be assigned first.");
                }
                return _occurrenceCounterProcessing;
            }
            set
            {
                _occurrenceCounterProcessing = value;
                // Raises the presence flag so GetPropertyValue returns the boxed enum instead of
                // null.
                HasOccurrenceCounterProcessing = true;
            }
        }

        /// <summary>
        /// Presence flag for OccurrenceCounterProcessing.
        /// </summary>
        public bool HasOccurrenceCounterProcessing
        {
            get
            {
                return _hasOccurrenceCounterProcessing;
            }
            set
            {
                _hasOccurrenceCounterProcessing = value;
            }
        }

        /// <summary>
        /// Boolean option kept as text and validated with CheckBooleanFacets; null means absent.
        /// </summary>
        public string ResetConfirmedBitOnOverflow
        {
            get
            {
                return _resetConfirmedBitOnOverflow;
            }
            set
            {
                // Validate
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // Failure
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ResetConfirmedBitOnOverflow", value));
                }
                // Stored whether or not the check passed.
                _resetConfirmedBitOnOverflow = value;
            }
        }

        /// <summary>
        /// Same boolean-text pattern as ResetConfirmedBitOnOverflow, with its own element name.
        /// </summary>
        public string ResetPendingBitOnOverflow
        {
            get
            {
                return _resetPendingBitOnOverflow;
            }
            set
            {
                // Validate
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // Failure
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ResetPendingBitOnOverflow", value));
                }
                // A rejected literal is kept and written back unchanged.
                _resetPendingBitOnOverflow = value;
            }
        }

        /// <summary>
        /// Boolean option kept as text; its getter returns null while unset instead of throwing.
        /// </summary>
        public string ResponseOnAllRequestSids
        {
            get
            {
                return _responseOnAllRequestSids;
            }
            set
            {
                // Validate
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // Failure
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ResponseOnAllRequestSids", value));
                }
                // Stored after validation regardless of outcome.
                _responseOnAllRequestSids = value;
            }
        }

        /// <summary>
        /// Boolean option kept as text, validated on every assignment including those made while
        /// reading XML.
        /// </summary>
        public string ResponseOnSecondDeclinedRequest
        {
            get
            {
                return _responseOnSecondDeclinedRequest;
            }
            set
            {
                // Validate
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // Failure
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ResponseOnSecondDeclinedRequest", value));
                }
                // Kept even when CheckBooleanFacets fails; the failure is only a validator
                // message.
                _responseOnSecondDeclinedRequest = value;
            }
        }

        /// <summary>
        /// Optional double, formatted with DomainClassHelpers.Float64ToString on write and parsed
        /// with ReadContentAsDouble on read.
        /// </summary>
        public double SecurityDelayTimeOnBoot
        {
            get
            {
                if ((!HasSecurityDelayTimeOnBoot))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.SecurityDelayTimeOnBoot\' failed. A value must be assigned first.");
                }
                return _securityDelayTimeOnBoot;
            }
            set
            {
                _securityDelayTimeOnBoot = value;
                // Any assigned number, 0.0 included, counts as present.
                HasSecurityDelayTimeOnBoot = true;
            }
        }

        /// <summary>
        /// Presence flag; SetPropertyValue with null lowers it and leaves the stored number in
        /// place.
        /// </summary>
        public bool HasSecurityDelayTimeOnBoot
        {
            get
            {
                return _hasSecurityDelayTimeOnBoot;
            }
            set
            {
                _hasSecurityDelayTimeOnBoot = value;
            }
        }

        /// <summary>
        /// Optional enum guarded by its flag, written with underscores turned into hyphens.
        /// </summary>
        public DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum StatusBitHandlingTestFailedSinceLastClear
        {
            get
            {
                if ((!HasStatusBitHandlingTestFailedSinceLastClear))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.StatusBitHandlingTestFailedSinceLastClear\' failed. A value must be assigned first.");
                }
                return _statusBitHandlingTestFailedSinceLastClear;
            }
            set
            {
                _statusBitHandlingTestFailedSinceLastClear = value;
                // Raises the flag so the element is emitted on the next write.
                HasStatusBitHandlingTestFailedSinceLastClear = true;
            }
        }

        /// <summary>
        /// Presence flag for StatusBitHandlingTestFailedSinceLastClear.
        /// </summary>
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

        /// <summary>
        /// Boolean option kept as text, validated by CheckBooleanFacets.
        /// </summary>
        public string StatusBitStorageTestFailed
        {
            get
            {
                return _statusBitStorageTestFailed;
            }
            set
            {
                // Validate
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // Failure
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "StatusBitStorageTestFailed", value));
                }
                // Stored even when the facet check fails.
                _statusBitStorageTestFailed = value;
            }
        }

        /// <summary>
        /// Optional enum guarded by HasTypeOfDtcSupported.
        /// </summary>
        public DiagnosticTypeOfDtcSupportedEnum TypeOfDtcSupported
        {
            get
            {
                if ((!HasTypeOfDtcSupported))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.TypeOfDtcSupported\' failed. A value must be assigned first.");
                }
                return _typeOfDtcSupported;
            }
            set
            {
                _typeOfDtcSupported = value;
                // Value first, then the flag.
                HasTypeOfDtcSupported = true;
            }
        }

        /// <summary>
        /// Presence flag read by the getter, GetPropertyValue and the writer.
        /// </summary>
        public bool HasTypeOfDtcSupported
        {
            get
            {
                return _hasTypeOfDtcSupported;
            }
            set
            {
                _hasTypeOfDtcSupported = value;
            }
        }

        /// <summary>
        /// Its type is DiagnosticEventCombinationBehaviorEnum, which does not follow the property
        /// name. SetPropertyValue and the XML reader must cast or parse to that type.
        /// </summary>
        public DiagnosticEventCombinationBehaviorEnum TypeOfEventCombinationSupported
        {
            get
            {
                if ((!HasTypeOfEventCombinationSupported))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.TypeOfEventCombinationSupported\' failed. A value must be assigned first.");
                }
                return _typeOfEventCombinationSupported;
            }
            set
            {
                _typeOfEventCombinationSupported = value;
                // Raising the flag makes the stored member visible.
                HasTypeOfEventCombinationSupported = true;
            }
        }

        /// <summary>
        /// Presence flag for TypeOfEventCombinationSupported.
        /// </summary>
        public bool HasTypeOfEventCombinationSupported
        {
            get
            {
                return _hasTypeOfEventCombinationSupported;
            }
            set
            {
                _hasTypeOfEventCombinationSupported = value;
            }
        }

        /// <summary>
        /// Optional enum whose XML text is the bare member name. Unlike the other enums it is
        /// written and parsed without any underscore-to-hyphen change, and both sides must stay
        /// alike.
        /// </summary>
        public DiagnosticTypeOfFreezeFrameRecordNumerationEnum TypeOfFreezeFrameRecordNumeration
        {
            get
            {
                if ((!HasTypeOfFreezeFrameRecordNumeration))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticCommonPropsConditional.TypeOfFreezeFrameRecordNumeration\' failed. A value must be assigned first.");
                }
                return _typeOfFreezeFrameRecordNumeration;
            }
            set
            {
                _typeOfFreezeFrameRecordNumeration = value;
                // Marks the value present right after storing it.
                HasTypeOfFreezeFrameRecordNumeration = true;
            }
        }

        /// <summary>
        /// Presence flag for TypeOfFreezeFrameRecordNumeration.
        /// </summary>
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

        /// <summary>
        /// Optional child. Assigning it through this setter is what attaches the child to this
        /// node.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is set before reparenting. Assigning null only clears the field, and
                // the previous child keeps its own ParentElement.
                _variationPoint = value;
                // Check the new value for null. This is important because the same property can be used for clearing single or multiple references.
                if ((value != null))
                {
                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Resolves a short name among this node's referrable children. Only
        /// DebounceAlgorithmPropss and, if present, the variation point are searched; the first
        /// non-null hit wins, and null means no match.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrableObject = null;
                // Reading the property here creates the collection if needed, so a lookup on a
                // fresh object allocates an empty collection.
                referrableObject = this.DebounceAlgorithmPropss[shortName];
                if ((referrableObject != null))
                {
                    return referrableObject;
                }
                // Looked up only when the collection search found nothing, so a debounce entry
                // hides a variation-point match with the same short name.
                if ((this.VariationPoint != null))
                {
                    referrableObject = this.VariationPoint[shortName];
                    if ((referrableObject != null))
                    {
                        return referrableObject;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new one from V4xxMain.Factory. The previous
        /// one is only dropped from the field, not passed to DeleteChild, and the returned object
        /// is already parented through the property setter.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Depth-limited traversal: the visitor sees this node, then each non-empty child
        /// collection and the variation point, each tagged with its property name as the role.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A node flagged by DeleteChild is skipped together with everything under it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the MaxLevel checks. A visitor entering at level 0 with
            // MaxLevel 0 therefore sees only this node, because the level is 1 when the children
            // are tested.
            visitor.CurrentLevel++;
            // Visit all contained elements
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.DebounceAlgorithmPropss.Count > 0)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.DebounceAlgorithmPropss)).AcceptVisitor(visitor, "DebounceAlgorithmPropss");
            }
            // Each child check repeats the depth test; touching Count also creates the collection
            // if it did not exist yet.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.DiagnosticAddresses.Count > 0)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.DiagnosticAddresses)).AcceptVisitor(visitor, "DiagnosticAddresses");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ExternalAuthentications.Count > 0)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ExternalAuthentications)).AcceptVisitor(visitor, "ExternalAuthentications");
            }
            // The variation point is visited only when present, under the role "VariationPoint".
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level so sibling nodes visited next start at the same depth as this
            // one.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Builds the shared type metadata once, on first access. Later reads return the cached
        /// instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The descriptor is created and stored in the static field before it is
                    // filled, so code that reads TypeDescriptor again while the steps below run
                    // sees a partly filled descriptor.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticCommonPropsConditional));
                    // XML element name used for this type in Autosar files.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-COMMON-PROPS-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "DiagnosticCommonPropsConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    // Links to AutosarObject's descriptor so the base type's metadata is reachable
                    // from this one.
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the interfaces this class realises. The property descriptors below are
                    // taken from two of them rather than built here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonPropsConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is fetched by name from the content helper's
                    // descriptor, so every name used here must exist there with exactly this
                    // spelling.
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["AgingRequiresTestedCycle"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["AuthenticationTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["ClearDtcLimitation"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["DebounceAlgorithmPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["DefaultEndianness"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["DiagnosticAddresses"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["DtcStatusAvailabilityMask"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["EnvironmentDataCapture"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["EventCombinationReportingBehavior"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["EventDisplacementStrategy"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["ExternalAuthentications"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfEventEntries"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfRequestCorrectlyReceivedResponsePending"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["MemoryEntryStorageTrigger"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["OccurrenceCounterProcessing"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["ResetConfirmedBitOnOverflow"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["ResetPendingBitOnOverflow"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["ResponseOnAllRequestSids"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["ResponseOnSecondDeclinedRequest"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["SecurityDelayTimeOnBoot"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["StatusBitHandlingTestFailedSinceLastClear"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["StatusBitStorageTestFailed"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["TypeOfDtcSupported"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["TypeOfEventCombinationSupported"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticCommonPropsContentHelper.TypeDescriptor.PropertyDescriptors["TypeOfFreezeFrameRecordNumeration"]);
                    // VariationPoint's descriptor comes from the IHasVariationPoint helper, not
                    // from the content helper used for the entries above.
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the same static descriptor for every instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Looks a property up by name and boxes its value. found tells the caller whether the name
        /// was recognised, because null is also a valid result for an unset option.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence; a name the base recognises never reaches the
            // checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) { return value; }

            if ((propertyName == "AgingRequiresTestedCycle"))
            {
                found = true;
                return this.AgingRequiresTestedCycle;
            }
            if ((propertyName == "AuthenticationTimeout"))
            {
                found = true;
                // Unset optional values come back as null instead of calling the throwing getter.
                // A set value comes back boxed, for example a double 2.5 as a boxed double.
                if (HasAuthenticationTimeout) {
                    return this.AuthenticationTimeout;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "ClearDtcLimitation"))
            {
                found = true;
                if (HasClearDtcLimitation) {
                    return this.ClearDtcLimitation;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "DebounceAlgorithmPropss"))
            {
                found = true;
                // Collections are returned as the live instance, created here if needed, so
                // changes made by the caller go directly into this object.
                return this.DebounceAlgorithmPropss;
            }
            if ((propertyName == "DefaultEndianness"))
            {
                found = true;
                if (HasDefaultEndianness) {
                    return this.DefaultEndianness;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "DiagnosticAddresses"))
            {
                found = true;
                return this.DiagnosticAddresses;
            }
            if ((propertyName == "DtcStatusAvailabilityMask"))
            {
                found = true;
                // String options are returned as stored, null when unset, with no presence flag
                // involved.
                return this.DtcStatusAvailabilityMask;
            }
            if ((propertyName == "EnvironmentDataCapture"))
            {
                found = true;
                if (HasEnvironmentDataCapture) {
                    return this.EnvironmentDataCapture;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "EventCombinationReportingBehavior"))
            {
                found = true;
                if (HasEventCombinationReportingBehavior) {
                    return this.EventCombinationReportingBehavior;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "EventDisplacementStrategy"))
            {
                found = true;
                if (HasEventDisplacementStrategy) {
                    return this.EventDisplacementStrategy;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "ExternalAuthentications"))
            {
                found = true;
                return this.ExternalAuthentications;
            }
            if ((propertyName == "MaxNumberOfEventEntries"))
            {
                found = true;
                return this.MaxNumberOfEventEntries;
            }
            if ((propertyName == "MaxNumberOfRequestCorrectlyReceivedResponsePending"))
            {
                found = true;
                return this.MaxNumberOfRequestCorrectlyReceivedResponsePending;
            }
            if ((propertyName == "MemoryEntryStorageTrigger"))
            {
                found = true;
                if (HasMemoryEntryStorageTrigger) {
                    return this.MemoryEntryStorageTrigger;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "OccurrenceCounterProcessing"))
            {
                found = true;
                if (HasOccurrenceCounterProcessing) {
                    return this.OccurrenceCounterProcessing;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "ResetConfirmedBitOnOverflow"))
            {
                found = true;
                return this.ResetConfirmedBitOnOverflow;
            }
            if ((propertyName == "ResetPendingBitOnOverflow"))
            {
                found = true;
                return this.ResetPendingBitOnOverflow;
            }
            if ((propertyName == "ResponseOnAllRequestSids"))
            {
                found = true;
                return this.ResponseOnAllRequestSids;
            }
            if ((propertyName == "ResponseOnSecondDeclinedRequest"))
            {
                found = true;
                return this.ResponseOnSecondDeclinedRequest;
            }
            if ((propertyName == "SecurityDelayTimeOnBoot"))
            {
                found = true;
                if (HasSecurityDelayTimeOnBoot) {
                    return this.SecurityDelayTimeOnBoot;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "StatusBitHandlingTestFailedSinceLastClear"))
            {
                found = true;
                if (HasStatusBitHandlingTestFailedSinceLastClear) {
                    return this.StatusBitHandlingTestFailedSinceLastClear;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "StatusBitStorageTestFailed"))
            {
                found = true;
                return this.StatusBitStorageTestFailed;
            }
            if ((propertyName == "TypeOfDtcSupported"))
            {
                found = true;
                if (HasTypeOfDtcSupported) {
                    return this.TypeOfDtcSupported;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "TypeOfEventCombinationSupported"))
            {
                found = true;
                if (HasTypeOfEventCombinationSupported) {
                    return this.TypeOfEventCombinationSupported;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "TypeOfFreezeFrameRecordNumeration"))
            {
                found = true;
                if (HasTypeOfFreezeFrameRecordNumeration) {
                    return this.TypeOfFreezeFrameRecordNumeration;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                // Null when no variation point is attached.
                return this.VariationPoint;
            }
            // Reached for any name no branch matched, including names that differ only in case,
            // since the comparisons are ordinal.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property by name and returns true when the name was recognised. Assignments go
        /// through the property setters, so validation and presence flags behave as for a direct
        /// assignment.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; a name it handles is not looked at here.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }

            if ((propertyName == "AgingRequiresTestedCycle"))
            {
                // The as cast turns a non-string value into null, so passing, say, a boxed bool
                // stores null and the element is omitted on write.
                this.AgingRequiresTestedCycle = (value as string);
                return true;
            }
            if ((propertyName == "AuthenticationTimeout"))
            {
                // Null clears the presence flag and keeps the old stored number; GetPropertyValue
                // then reports null.
                if ((value == null))
                {
                    HasAuthenticationTimeout = false;
                    return true;
                }
                // Unboxing requires a boxed double exactly. A boxed int such as 5 throws
                // InvalidCastException instead of being converted.
                this.AuthenticationTimeout = ((double)(value));
                return true;
            }
            if ((propertyName == "ClearDtcLimitation"))
            {
                if ((value == null))
                {
                    HasClearDtcLimitation = false;
                    return true;
                }
                // The value must be a boxed DiagnosticClearDtcLimitationEnum or its underlying
                // type; other types throw on the cast.
                this.ClearDtcLimitation = ((DiagnosticClearDtcLimitationEnum)(value));
                return true;
            }
            if ((propertyName == "DebounceAlgorithmPropss"))
            {
                // Replaces the contents: the collection is cleared first, then every item from
                // value is added in enumeration order.
                this.DebounceAlgorithmPropss.Clear();
                // value must be a non-null IEnumerable of IDiagnosticDebounceAlgorithmProps.
                // Otherwise the as cast yields null and GetEnumerator throws
                // NullReferenceException after the collection has already been cleared.
                IEnumerator<IDiagnosticDebounceAlgorithmProps> enumerator = (value as IEnumerable<IDiagnosticDebounceAlgorithmProps>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDiagnosticDebounceAlgorithmProps copiedItem = enumerator.Current;
                    this.DebounceAlgorithmPropss.Add(copiedItem);
                }
                return true;
            }
            if ((propertyName == "DefaultEndianness"))
            {
                if ((value == null))
                {
                    HasDefaultEndianness = false;
                    return true;
                }
                this.DefaultEndianness = ((ByteOrderEnum)(value));
                return true;
            }
            if ((propertyName == "DiagnosticAddresses"))
            {
                // Same clear-then-add replacement as above; value must enumerate
                // IDiagnosticCommonPropsContent_DiagnosticAddresse items.
                this.DiagnosticAddresses.Clear();
                IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsContent_DiagnosticAddresse> enumerator1 = (value as IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsContent_DiagnosticAddresse>).GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsContent_DiagnosticAddresse copiedItem = enumerator1.Current;
                    this.DiagnosticAddresses.Add(copiedItem);
                }
                return true;
            }
            if ((propertyName == "DtcStatusAvailabilityMask"))
            {
                this.DtcStatusAvailabilityMask = (value as string);
                return true;
            }
            if ((propertyName == "EnvironmentDataCapture"))
            {
                if ((value == null))
                {
                    HasEnvironmentDataCapture = false;
                    return true;
                }
                this.EnvironmentDataCapture = ((DiagnosticDataCaptureEnum)(value));
                return true;
            }
            if ((propertyName == "EventCombinationReportingBehavior"))
            {
                if ((value == null))
                {
                    HasEventCombinationReportingBehavior = false;
                    return true;
                }
                this.EventCombinationReportingBehavior = ((DiagnosticEventCombinationReportingBehaviorEnum)(value));
                return true;
            }
            if ((propertyName == "EventDisplacementStrategy"))
            {
                if ((value == null))
                {
                    HasEventDisplacementStrategy = false;
                    return true;
                }
                this.EventDisplacementStrategy = ((DiagnosticEventDisplacementStrategyEnum)(value));
                return true;
            }
            if ((propertyName == "ExternalAuthentications"))
            {
                // Same clear-then-add replacement for external authentications, with the same
                // non-null sequence precondition.
                this.ExternalAuthentications.Clear();
                IEnumerator<IDiagnosticExternalAuthenticationIdentification> enumerator2 = (value as IEnumerable<IDiagnosticExternalAuthenticationIdentification>).GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    IDiagnosticExternalAuthenticationIdentification copiedItem = enumerator2.Current;
                    this.ExternalAuthentications.Add(copiedItem);
                }
                return true;
            }
            if ((propertyName == "MaxNumberOfEventEntries"))
            {
                this.MaxNumberOfEventEntries = (value as string);
                return true;
            }
            if ((propertyName == "MaxNumberOfRequestCorrectlyReceivedResponsePending"))
            {
                this.MaxNumberOfRequestCorrectlyReceivedResponsePending = (value as string);
                return true;
            }
            if ((propertyName == "MemoryEntryStorageTrigger"))
            {
                if ((value == null))
                {
                    HasMemoryEntryStorageTrigger = false;
                    return true;
                }
                this.MemoryEntryStorageTrigger = ((DiagnosticMemoryEntryStorageTriggerEnum)(value));
                return true;
            }
            if ((propertyName == "OccurrenceCounterProcessing"))
            {
                if ((value == null))
                {
                    HasOccurrenceCounterProcessing = false;
                    return true;
                }
                this.OccurrenceCounterProcessing = ((DiagnosticOccurrenceCounterProcessingEnum)(value));
                return true;
            }
            if ((propertyName == "ResetConfirmedBitOnOverflow"))
            {
                this.ResetConfirmedBitOnOverflow = (value as string);
                return true;
            }
            if ((propertyName == "ResetPendingBitOnOverflow"))
            {
                this.ResetPendingBitOnOverflow = (value as string);
                return true;
            }
            if ((propertyName == "ResponseOnAllRequestSids"))
            {
                this.ResponseOnAllRequestSids = (value as string);
                return true;
            }
            if ((propertyName == "ResponseOnSecondDeclinedRequest"))
            {
                this.ResponseOnSecondDeclinedRequest = (value as string);
                return true;
            }
            if ((propertyName == "SecurityDelayTimeOnBoot"))
            {
                if ((value == null))
                {
                    HasSecurityDelayTimeOnBoot = false;
                    return true;
                }
                this.SecurityDelayTimeOnBoot = ((double)(value));
                return true;
            }
            if ((propertyName == "StatusBitHandlingTestFailedSinceLastClear"))
            {
                if ((value == null))
                {
                    HasStatusBitHandlingTestFailedSinceLastClear = false;
                    return true;
                }
                this.StatusBitHandlingTestFailedSinceLastClear = ((DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum)(value));
                return true;
            }
            if ((propertyName == "StatusBitStorageTestFailed"))
            {
                this.StatusBitStorageTestFailed = (value as string);
                return true;
            }
            if ((propertyName == "TypeOfDtcSupported"))
            {
                if ((value == null))
                {
                    HasTypeOfDtcSupported = false;
                    return true;
                }
                this.TypeOfDtcSupported = ((DiagnosticTypeOfDtcSupportedEnum)(value));
                return true;
            }
            if ((propertyName == "TypeOfEventCombinationSupported"))
            {
                if ((value == null))
                {
                    HasTypeOfEventCombinationSupported = false;
                    return true;
                }
                // The boxed value must be a DiagnosticEventCombinationBehaviorEnum, not an enum
                // type named after the property.
                this.TypeOfEventCombinationSupported = ((DiagnosticEventCombinationBehaviorEnum)(value));
                return true;
            }
            if ((propertyName == "TypeOfFreezeFrameRecordNumeration"))
            {
                if ((value == null))
                {
                    HasTypeOfFreezeFrameRecordNumeration = false;
                    return true;
                }
                this.TypeOfFreezeFrameRecordNumeration = ((DiagnosticTypeOfFreezeFrameRecordNumerationEnum)(value));
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // Goes through the setter, so a non-null variation point is reparented to this
                // node and null detaches it from the field only.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            // False tells the caller the name belongs to neither this class nor its base.
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // For a specific child, its own children are deleted first and it is flagged IsDeleted
            // before it is removed from whichever member holds it.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                // This notification must go to the element that is to be deleted.
                objectToBeDeleted.IsDeleted = true;
            }
            // With null, every collection is emptied through its own DeleteChild and the method
            // moves on. With an object, only the collection that contains it acts, and the method
            // returns there.
            if (((objectToBeDeleted == null) 
                        || (this.DebounceAlgorithmPropss.Contains((objectToBeDeleted as IDiagnosticDebounceAlgorithmProps)))))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.DebounceAlgorithmPropss)).DeleteChild(objectToBeDeleted);
                // Stops after the first member that held the object, so the checks below are
                // skipped.
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.DiagnosticAddresses.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsContent_DiagnosticAddresse)))))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.DiagnosticAddresses)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.ExternalAuthentications.Contains((objectToBeDeleted as IDiagnosticExternalAuthenticationIdentification)))))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ExternalAuthentications)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // Reached with null, or after no collection claimed the object. Null clears the
            // variation point; otherwise it must be the current variation point.
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                // Clearing through the setter detaches the child from this node but does not
                // change the child's ParentElement.
                this.VariationPoint = null;
                // With null this is the normal end of a full clear, so the throw below is reached
                // only for an object held by no member.
                return;
            }
            // The object was not found in any collection and is not the variation point, so it is
            // not a child of this node.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes child elements in a fixed order that ReadElementsFromXml expects. A string option
        /// is written when its field is non-null, an optional value when its flag is set, and a
        /// collection when it is non-empty, wrapped in its plural element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base-class elements come first, ahead of this class's own.
            base.WriteElementsAsXml(xmlWriter);
            // Tests the field, not the property, so only a null value is omitted. An empty string
            // still produces an empty element.
            if (((_agingRequiresTestedCycle != null)))
            {
                xmlWriter.WriteStartElement("AGING-REQUIRES-TESTED-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AgingRequiresTestedCycle);
                xmlWriter.WriteEndElement();
            }
            if (HasAuthenticationTimeout)
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                // The number is formatted by DomainClassHelpers.Float64ToString rather than by
                // ToString, which keeps formatting in one place for all doubles.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.AuthenticationTimeout));
                xmlWriter.WriteEndElement();
            }
            if (HasClearDtcLimitation)
            {
                xmlWriter.WriteStartElement("CLEAR-DTC-LIMITATION", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name becomes the XML text with each underscore turned into a
                // hyphen; a member named A_B is written as A-B, and the reader reverses the
                // change.
                xmlWriter.WriteString(ClearDtcLimitation.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // An empty collection produces no wrapper element at all, so an empty list and one
            // that was never created are written the same way.
            if (((this.DebounceAlgorithmPropss.Count > 0)))
            {
                xmlWriter.WriteStartElement("DEBOUNCE-ALGORITHM-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDebounceAlgorithmProps> enumerator5 = ((IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDebounceAlgorithmProps>)(this.DebounceAlgorithmPropss)).GetEnumerator();
                while (enumerator5.MoveNext())
                {
                    // Each item is cast to the concrete DiagnosticDebounceAlgorithmProps class. An
                    // item of another implementation of the interface would throw
                    // InvalidCastException here.
                    DiagnosticDebounceAlgorithmProps item = ((DiagnosticDebounceAlgorithmProps)(enumerator5.Current));
                    xmlWriter.WriteStartElement("DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasDefaultEndianness)
            {
                xmlWriter.WriteStartElement("DEFAULT-ENDIANNESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DefaultEndianness.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (((this.DiagnosticAddresses.Count > 0)))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsContent_DiagnosticAddresse> enumerator6 = ((IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsContent_DiagnosticAddresse>)(this.DiagnosticAddresses)).GetEnumerator();
                // The enumerator is advanced by hand because each inner loop below consumes a run
                // of items of one address kind.
                bool valueHasMoved7 = enumerator6.MoveNext();
                // Repeats while the last advance succeeded. Items ordered Doip, Uds, Doip are
                // handled as follows: the first pass writes the first two, and the next pass
                // starts at the second Doip, so the original order is kept.
                while (valueHasMoved7)
                {
                    valueHasMoved7 = false;
                    // Each inner loop writes consecutive items of its kind under the matching
                    // element name and advances after each one.
                    while ((enumerator6.Current is ISoftwareClusterDoipDiagnosticAddress))
                    {
                        ISoftwareClusterDoipDiagnosticAddress item = ((ISoftwareClusterDoipDiagnosticAddress)(enumerator6.Current));
                        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(item)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        // Recording the advance result here is what lets the outer loop end once
                        // the last item has been written.
                        valueHasMoved7 = enumerator6.MoveNext();
                    }
                    while ((enumerator6.Current is ISoftwareClusterSovdAddress))
                    {
                        ISoftwareClusterSovdAddress item = ((ISoftwareClusterSovdAddress)(enumerator6.Current));
                        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-SOVD-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(item)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        valueHasMoved7 = enumerator6.MoveNext();
                    }
                    while ((enumerator6.Current is ISoftwareClusterUdsDiagnosticAddress))
                    {
                        ISoftwareClusterUdsDiagnosticAddress item = ((ISoftwareClusterUdsDiagnosticAddress)(enumerator6.Current));
                        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-UDS-DIAGNOSTIC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(item)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        valueHasMoved7 = enumerator6.MoveNext();
                    }
                }
                // Closes DIAGNOSTIC-ADDRESSES after all runs have been written.
                xmlWriter.WriteEndElement();
            }
            if (((_dtcStatusAvailabilityMask != null)))
            {
                xmlWriter.WriteStartElement("DTC-STATUS-AVAILABILITY-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DtcStatusAvailabilityMask);
                xmlWriter.WriteEndElement();
            }
            if (HasEnvironmentDataCapture)
            {
                xmlWriter.WriteStartElement("ENVIRONMENT-DATA-CAPTURE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(EnvironmentDataCapture.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasEventCombinationReportingBehavior)
            {
                xmlWriter.WriteStartElement("EVENT-COMBINATION-REPORTING-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(EventCombinationReportingBehavior.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasEventDisplacementStrategy)
            {
                xmlWriter.WriteStartElement("EVENT-DISPLACEMENT-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(EventDisplacementStrategy.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // External authentications are cast to the concrete class like the debounce entries,
            // each wrapped in its own element.
            if (((this.ExternalAuthentications.Count > 0)))
            {
                xmlWriter.WriteStartElement("EXTERNAL-AUTHENTICATIONS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticExternalAuthenticationIdentification> enumerator7 = ((IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticExternalAuthenticationIdentification>)(this.ExternalAuthentications)).GetEnumerator();
                while (enumerator7.MoveNext())
                {
                    DiagnosticExternalAuthenticationIdentification item = ((DiagnosticExternalAuthenticationIdentification)(enumerator7.Current));
                    xmlWriter.WriteStartElement("DIAGNOSTIC-EXTERNAL-AUTHENTICATION-IDENTIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Omitted only when null; the stored text is written exactly as assigned, even if it
            // failed validation.
            if (((_maxNumberOfEventEntries != null)))
            {
                xmlWriter.WriteStartElement("MAX-NUMBER-OF-EVENT-ENTRIES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxNumberOfEventEntries);
                xmlWriter.WriteEndElement();
            }
            if (((_maxNumberOfRequestCorrectlyReceivedResponsePending != null)))
            {
                xmlWriter.WriteStartElement("MAX-NUMBER-OF-REQUEST-CORRECTLY-RECEIVED-RESPONSE-PENDING", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxNumberOfRequestCorrectlyReceivedResponsePending);
                xmlWriter.WriteEndElement();
            }
            if (HasMemoryEntryStorageTrigger)
            {
                xmlWriter.WriteStartElement("MEMORY-ENTRY-STORAGE-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MemoryEntryStorageTrigger.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasOccurrenceCounterProcessing)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-COUNTER-PROCESSING", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(OccurrenceCounterProcessing.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (((_resetConfirmedBitOnOverflow != null)))
            {
                xmlWriter.WriteStartElement("RESET-CONFIRMED-BIT-ON-OVERFLOW", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ResetConfirmedBitOnOverflow);
                xmlWriter.WriteEndElement();
            }
            if (((_resetPendingBitOnOverflow != null)))
            {
                xmlWriter.WriteStartElement("RESET-PENDING-BIT-ON-OVERFLOW", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ResetPendingBitOnOverflow);
                xmlWriter.WriteEndElement();
            }
            if (((_responseOnAllRequestSids != null)))
            {
                xmlWriter.WriteStartElement("RESPONSE-ON-ALL-REQUEST-SIDS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ResponseOnAllRequestSids);
                xmlWriter.WriteEndElement();
            }
            if (((_responseOnSecondDeclinedRequest != null)))
            {
                xmlWriter.WriteStartElement("RESPONSE-ON-SECOND-DECLINED-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ResponseOnSecondDeclinedRequest);
                xmlWriter.WriteEndElement();
            }
            if (HasSecurityDelayTimeOnBoot)
            {
                xmlWriter.WriteStartElement("SECURITY-DELAY-TIME-ON-BOOT", XmlFormatHelpers.ArNamespaceUrl);
                // Same number formatting as AUTHENTICATION-TIMEOUT.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.SecurityDelayTimeOnBoot));
                xmlWriter.WriteEndElement();
            }
            if (HasStatusBitHandlingTestFailedSinceLastClear)
            {
                xmlWriter.WriteStartElement("STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(StatusBitHandlingTestFailedSinceLastClear.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (((_statusBitStorageTestFailed != null)))
            {
                xmlWriter.WriteStartElement("STATUS-BIT-STORAGE-TEST-FAILED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.StatusBitStorageTestFailed);
                xmlWriter.WriteEndElement();
            }
            if (HasTypeOfDtcSupported)
            {
                xmlWriter.WriteStartElement("TYPE-OF-DTC-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TypeOfDtcSupported.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasTypeOfEventCombinationSupported)
            {
                xmlWriter.WriteStartElement("TYPE-OF-EVENT-COMBINATION-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TypeOfEventCombinationSupported.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasTypeOfFreezeFrameRecordNumeration)
            {
                xmlWriter.WriteStartElement("TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION", XmlFormatHelpers.ArNamespaceUrl);
                // Written as the bare member name with no hyphen change, matching the reader,
                // which parses without replacement.
                xmlWriter.WriteString(TypeOfFreezeFrameRecordNumeration.ToString());
                xmlWriter.WriteEndElement();
            }
            // Written last, so the reader also looks for VARIATION-POINT last.
            if (((this.VariationPoint != null)))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this class's child elements in one pass, positioned after the base class's
        /// elements. Each block fires only when the current node is its element, so a missing
        /// element is skipped and one that arrives out of order is not picked up by its block.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its own leading elements and leaves the reader on the first node that
            // belongs to this class.
            base.ReadElementsFromXml(xmlReader);
            // Every block tests the current node and element name before consuming anything, so
            // blocks for absent elements cost nothing.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "AGING-REQUIRES-TESTED-CYCLE")))
            {
                // An empty element such as <AGING-REQUIRES-TESTED-CYCLE/> has no text, so the
                // property stays unset and only the final Read below runs.
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AGING-REQUIRES-TESTED-CYCLE");
                    // Assigned through the setter, so the boolean-facet check runs on the file's
                    // text. ReadContentAsString leaves the reader on the end tag.
                    this.AgingRequiresTestedCycle = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, so the next block sees the
                // following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "AUTHENTICATION-TIMEOUT")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-TIMEOUT");
                    // ReadContentAsDouble parses with XML number rules and throws FormatException
                    // for text that is not a number.
                    this.AuthenticationTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CLEAR-DTC-LIMITATION")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLEAR-DTC-LIMITATION");
                    torneTec.DomainClasses.Autosar.V4xx.DiagnosticClearDtcLimitationEnum enumValue;
                    // Hyphens are turned back into underscores before parsing, reversing the
                    // writer; for example A-B parses as member A_B. On failure TryParseEnum is
                    // given this object and the property name, and the option stays unset.
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticClearDtcLimitationEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ClearDtcLimitation"))
                    {
                        // Assigned only on a successful parse, which also raises the presence
                        // flag.
                        this.ClearDtcLimitation = enumValue;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DEBOUNCE-ALGORITHM-PROPSS")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    // Reads child entries until the matching end tag. Each recognised child is
                    // added and then read in place, and anything else goes to
                    // HandleUnexpectedXmlNode.
                    for (
                    ; (true); 
                    )
                    {
                        // A new entry is added to the collection before its content is read, so
                        // entries keep the order of the file.
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS")))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.DebounceAlgorithmPropss.AddNew(null))).ReadFromXml(xmlReader);
                            // Moves past the child's end tag to the next sibling or to the closing
                            // wrapper.
                            xmlReader.Read();
                        }
                        else
                        {
                            // The closing DEBOUNCE-ALGORITHM-PROPSS tag ends the loop; the Read
                            // after the loop then steps past it.
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "DEBOUNCE-ALGORITHM-PROPSS")))
                            {
                                break;
                            }
                            // Any other node inside the wrapper is handed to
                            // HandleUnexpectedXmlNode together with this object and the wrapper
                            // name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEBOUNCE-ALGORITHM-PROPSS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DEFAULT-ENDIANNESS")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-ENDIANNESS");
                    torneTec.DomainClasses.Autosar.V4xx.ByteOrderEnum enumValue2;
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.ByteOrderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue2, this, "DefaultEndianness"))
                    {
                        this.DefaultEndianness = enumValue2;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DIAGNOSTIC-ADDRESSES")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    for (
                    ; (true); 
                    )
                    {
                        // The element name decides which address kind is created, matching the
                        // three names WriteElementsAsXml uses for the three interface types.
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS")))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.DiagnosticAddresses.AddNewSoftwareClusterDoipDiagnosticAddress())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SOFTWARE-CLUSTER-SOVD-ADDRESS")))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.DiagnosticAddresses.AddNewSoftwareClusterSovdAddress())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SOFTWARE-CLUSTER-UDS-DIAGNOSTIC-ADDRESS")))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.DiagnosticAddresses.AddNewSoftwareClusterUdsDiagnosticAddress())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "DIAGNOSTIC-ADDRESSES")))
                            {
                                break;
                            }
                            // Unknown address elements are passed to HandleUnexpectedXmlNode
                            // instead of being added.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-ADDRESSES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DTC-STATUS-AVAILABILITY-MASK")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DTC-STATUS-AVAILABILITY-MASK");
                    // The setter's positive-integer check runs here on the raw text.
                    this.DtcStatusAvailabilityMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ENVIRONMENT-DATA-CAPTURE")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENVIRONMENT-DATA-CAPTURE");
                    torneTec.DomainClasses.Autosar.V4xx.DiagnosticDataCaptureEnum enumValue3;
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticDataCaptureEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue3, this, "EnvironmentDataCapture"))
                    {
                        this.EnvironmentDataCapture = enumValue3;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EVENT-COMBINATION-REPORTING-BEHAVIOR")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-COMBINATION-REPORTING-BEHAVIOR");
                    torneTec.DomainClasses.Autosar.V4xx.DiagnosticEventCombinationReportingBehaviorEnum enumValue4;
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticEventCombinationReportingBehaviorEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue4, this, "EventCombinationReportingBehavior"))
                    {
                        this.EventCombinationReportingBehavior = enumValue4;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EVENT-DISPLACEMENT-STRATEGY")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-DISPLACEMENT-STRATEGY");
                    torneTec.DomainClasses.Autosar.V4xx.DiagnosticEventDisplacementStrategyEnum enumValue5;
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticEventDisplacementStrategyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue5, this, "EventDisplacementStrategy"))
                    {
                        this.EventDisplacementStrategy = enumValue5;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EXTERNAL-AUTHENTICATIONS")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    for (
                    ; (true); 
                    )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "DIAGNOSTIC-EXTERNAL-AUTHENTICATION-IDENTIFICATION")))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.ExternalAuthentications.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "EXTERNAL-AUTHENTICATIONS")))
                            {
                                break;
                            }
                            // Anything other than
                            // DIAGNOSTIC-EXTERNAL-AUTHENTICATION-IDENTIFICATION inside the wrapper
                            // goes to HandleUnexpectedXmlNode.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXTERNAL-AUTHENTICATIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX-NUMBER-OF-EVENT-ENTRIES")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-EVENT-ENTRIES");
                    this.MaxNumberOfEventEntries = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX-NUMBER-OF-REQUEST-CORRECTLY-RECEIVED-RESPONSE-PENDING")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-REQUEST-CORRECTLY-RECEIVED-RESPONSE-PENDING");
                    this.MaxNumberOfRequestCorrectlyReceivedResponsePending = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MEMORY-ENTRY-STORAGE-TRIGGER")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-ENTRY-STORAGE-TRIGGER");
                    torneTec.DomainClasses.Autosar.V4xx.DiagnosticMemoryEntryStorageTriggerEnum enumValue6;
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticMemoryEntryStorageTriggerEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue6, this, "MemoryEntryStorageTrigger"))
                    {
                        this.MemoryEntryStorageTrigger = enumValue6;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "OCCURRENCE-COUNTER-PROCESSING")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "OCCURRENCE-COUNTER-PROCESSING");
                    torneTec.DomainClasses.Autosar.V4xx.DiagnosticOccurrenceCounterProcessingEnum enumValue7;
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticOccurrenceCounterProcessingEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue7, this, "OccurrenceCounterProcessing"))
                    {
                        this.OccurrenceCounterProcessing = enumValue7;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RESET-CONFIRMED-BIT-ON-OVERFLOW")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESET-CONFIRMED-BIT-ON-OVERFLOW");
                    this.ResetConfirmedBitOnOverflow = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RESET-PENDING-BIT-ON-OVERFLOW")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESET-PENDING-BIT-ON-OVERFLOW");
                    this.ResetPendingBitOnOverflow = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RESPONSE-ON-ALL-REQUEST-SIDS")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESPONSE-ON-ALL-REQUEST-SIDS");
                    this.ResponseOnAllRequestSids = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RESPONSE-ON-SECOND-DECLINED-REQUEST")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESPONSE-ON-SECOND-DECLINED-REQUEST");
                    this.ResponseOnSecondDeclinedRequest = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SECURITY-DELAY-TIME-ON-BOOT")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-DELAY-TIME-ON-BOOT");
                    // Parsed the same way as AUTHENTICATION-TIMEOUT and stored through the setter,
                    // which raises the presence flag.
                    this.SecurityDelayTimeOnBoot = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR");
                    torneTec.DomainClasses.Autosar.V4xx.DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum enumValue8;
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue8, this, "StatusBitHandlingTestFailedSinceLastClear"))
                    {
                        this.StatusBitHandlingTestFailedSinceLastClear = enumValue8;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "STATUS-BIT-STORAGE-TEST-FAILED")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATUS-BIT-STORAGE-TEST-FAILED");
                    this.StatusBitStorageTestFailed = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TYPE-OF-DTC-SUPPORTED")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE-OF-DTC-SUPPORTED");
                    torneTec.DomainClasses.Autosar.V4xx.DiagnosticTypeOfDtcSupportedEnum enumValue9;
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticTypeOfDtcSupportedEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue9, this, "TypeOfDtcSupported"))
                    {
                        this.TypeOfDtcSupported = enumValue9;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TYPE-OF-EVENT-COMBINATION-SUPPORTED")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE-OF-EVENT-COMBINATION-SUPPORTED");
                    torneTec.DomainClasses.Autosar.V4xx.DiagnosticEventCombinationBehaviorEnum enumValue10;
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticEventCombinationBehaviorEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue10, this, "TypeOfEventCombinationSupported"))
                    {
                        this.TypeOfEventCombinationSupported = enumValue10;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION");
                    torneTec.DomainClasses.Autosar.V4xx.DiagnosticTypeOfFreezeFrameRecordNumerationEnum enumValue11;
                    // Parsed without the hyphen-to-underscore replacement used for the other
                    // enums, matching the writer, which emits the bare member name.
                    if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticTypeOfFreezeFrameRecordNumerationEnum>(xmlReader.ReadContentAsString(), out enumValue11, this, "TypeOfFreezeFrameRecordNumeration"))
                    {
                        this.TypeOfFreezeFrameRecordNumeration = enumValue11;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already assigns the new object to the property; this
                // assignment stores the same object again.
                this.VariationPoint = CreateVariationPoint();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
                // Moves past the VARIATION-POINT end tag, leaving the reader on the first node
                // after this class's elements.
                xmlReader.Read();
            }
        }
    }
}
