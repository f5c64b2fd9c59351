/*
 * Holds the receive-side communication settings of one non-queued data element as an in-memory
 * model object and moves them to and from XML. Scalar settings use a value field plus a presence
 * flag. String settings pass through a facet helper that reports problems to the shared validator
 * but keeps the value, and child objects get this instance as parent when assigned. Access by name
 * (GetPropertyValue, SetPropertyValue and the short-name indexer), tree walking (AcceptVisitor)
 * and removal (DeleteChild) all go through the same properties. WriteElementsAsXml and
 * ReadElementsFromXml handle the child elements in one fixed sequence after the base class has
 * handled its own, and reading only recognizes elements that arrive in that sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    /// <summary>
    /// <para>
    /// Represents an element of the AUTOSAR domain class <b>NonqueuedReceiverComSpec</b>.<br/>
    /// <br/>
    /// Definition of the AUTOSAR documentation:<br/>
    /// Communication attributes specific to non-queued receiving.
    /// </para>
    /// </summary>
    /// <remarks>
    /// <para>
    /// This class supports the following interfaces:
    /// <see cref="INonqueuedReceiverComSpec"/>, <see cref="IReceiverComSpec"/>, <see cref="IRPortComSpec"/>, <see cref="IAbstractRequiredPortPrototype_RequiredComSpec"/>, <see cref="IPortPrototypeBlueprint_RequiredComSpec"/>.
    /// <br/><br/>
    /// </para>
    /// <para>
    /// The underlying metamodel contains the following class hierarchy:<br/>
    /// <see cref="IAutosarObjectBase"/> → <see cref="Foundation.Implementation.AutosarObject"/> → <b>NonqueuedReceiverComSpec</b><br/>
    /// </para>
    /// </remarks>
    public class NonqueuedReceiverComSpec : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, global::torneTec.DomainClasses.Autosar.V4xx.INonqueuedReceiverComSpec, global::torneTec.DomainClasses.Autosar.V4xx.IReceiverComSpec, global::torneTec.DomainClasses.Autosar.V4xx.IRPortComSpec, global::torneTec.DomainClasses.Autosar.V4xx.IAbstractRequiredPortPrototype_RequiredComSpec, global::torneTec.DomainClasses.Autosar.V4xx.IPortPrototypeBlueprint_RequiredComSpec
    {
        #region Attribute members
        /// <summary>
        /// Stays null until the CompositeNetworkRepresentations getter first runs; from then on
        /// that one collection, owned by this instance, is returned, so code elsewhere reads it
        /// without a null check.
        /// </summary>
        private ICompositeNetworkRepresentationCollection _compositeNetworkRepresentations;

        /// <summary>
        /// Created on first read of DataElementRef with this instance as owner; SetPropertyValue
        /// refuses to replace it, so callers always work on this same reference object.
        /// </summary>
        private IAutosarDataPrototypeObjectRef _dataElementRef;

        /// <summary>
        /// Meaningful only while _hasDataUpdatePeriod is true; lowering that flag leaves the old
        /// number here, but the public getter then throws instead of returning it.
        /// </summary>
        private double _dataUpdatePeriod;

        /// <summary>
        /// Presence flag for _dataUpdatePeriod: the DataUpdatePeriod setter raises it, and only
        /// HasDataUpdatePeriod or SetPropertyValue with a null value lowers it again.
        /// </summary>
        private bool _hasDataUpdatePeriod;

        /// <summary>
        /// Same lazy, owner-bound pattern as _dataElementRef, and likewise rejected by
        /// SetPropertyValue as read-only.
        /// </summary>
        private IAutosarDataPrototypeObjectRef _externalReplacementRef;

        /// <summary>
        /// Paired with _hasHandleOutOfRange; the default enum value held here before any assignment
        /// is never exposed while that flag is false.
        /// </summary>
        private HandleOutOfRangeEnum _handleOutOfRange;

        private bool _hasHandleOutOfRange;

        /// <summary>
        /// Paired with _hasHandleOutOfRangeStatus; unlike the other enums in this class it is
        /// written to XML by its plain member name.
        /// </summary>
        private HandleOutOfRangeStatusEnum _handleOutOfRangeStatus;

        private bool _hasHandleOutOfRangeStatus;

        /// <summary>
        /// Optional child, null until assigned; unlike the collections it is not created on demand,
        /// so every use in this class checks it for null first.
        /// </summary>
        private IPositiveIntegerValueVariationPoint _maxDeltaCounterInit;

        /// <summary>
        /// Stored as text, not as a number: a value that fails the positive-integer facet check is
        /// still kept and later written back unchanged.
        /// </summary>
        private string _maxNoNewOrRepeatedData;

        private ISwDataDefProps _networkRepresentation;

        /// <summary>
        /// Paired with _hasReceiverIntent; written to XML with underscores in the member name
        /// turned into hyphens.
        /// </summary>
        private ReceiverIntentEnum _receiverIntent;

        private bool _hasReceiverIntent;

        private IReceptionComSpecProps _receptionProps;

        /// <summary>
        /// The only directly held child whose own ShortName the indexer compares before searching
        /// deeper into other children.
        /// </summary>
        private IVariableAccess _replaceWith;

        /// <summary>
        /// Same text storage and positive-integer facet check as _maxNoNewOrRepeatedData.
        /// </summary>
        private string _syncCounterInit;

        /// <summary>
        /// Lazily created list that holds end-to-end and user-defined transformation props side by
        /// side, in the order they were added or read.
        /// </summary>
        private IReceiverComSpec_TransformationComSpecPropssCollection _transformationComSpecPropss;

        private IBooleanValueVariationPoint _usesEndToEndProtection;

        /// <summary>
        /// Paired with _hasAliveTimeout in the same way as _dataUpdatePeriod with its flag.
        /// </summary>
        private double _aliveTimeout;

        private bool _hasAliveTimeout;

        /// <summary>
        /// Text checked against boolean facets, not a bool; whatever string the setter accepted is
        /// written back verbatim, and null means the element is omitted.
        /// </summary>
        private string _enableUpdate;

        private IDataFilter _filter;

        /// <summary>
        /// Boolean-facet text like _enableUpdate; null means HANDLE-DATA-STATUS is left out of the
        /// XML.
        /// </summary>
        private string _handleDataStatus;

        private string _handleNeverReceived;

        /// <summary>
        /// Paired with _hasHandleTimeoutType; serialized with the same underscore-to-hyphen mapping
        /// as _handleOutOfRange.
        /// </summary>
        private HandleTimeoutEnum _handleTimeoutType;

        private bool _hasHandleTimeoutType;

        /// <summary>
        /// Holds one value specification of any kind the interface allows; the twelve InitValueAs
        /// properties are typed views onto this single field, not separate storage.
        /// </summary>
        private INonqueuedReceiverComSpec_InitValue _initValue;

        /// <summary>
        /// Same single-field choice as _initValue, with its own twelve typed views and its own XML
        /// wrapper element.
        /// </summary>
        private INonqueuedReceiverComSpec_TimeoutSubstitutionValue _timeoutSubstitutionValue;

        /// <summary>
        /// Static and shared by every instance; the TypeDescriptor getter builds it on first use
        /// and returns the cached object afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Method CompareTo
        /// <inheritdoc/>
        public override int CompareTo(object obj)
        {
            // Arguments that are not non-queued receiver specs fall back to the base ordering;
            // matching ones are ordered first by their data element references.
            INonqueuedReceiverComSpec other = obj as INonqueuedReceiverComSpec;
            if (other == null)
            {
                // A null argument yields 1, so this instance sorts after null, the usual
                // IComparable convention.
                if (obj == null)
                {
                    return 1;
                }
                return base.CompareTo(obj);
            }
            // This side's getter creates the reference on demand, so the left operand is never
            // null; the reference object itself decides the order against the other side's
            // reference.
            int result = (DataElementRef as IComparable).CompareTo(other.DataElementRef);
            if (result != 0)
            {
                return result;
            }
            // Equal references leave the decision to the base comparison, so two specs for the
            // same data element can still be ordered by whatever the base compares.
            return base.CompareTo(obj);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new instance without a parent element.
        /// </summary>
        public NonqueuedReceiverComSpec()
        {
        }

        /// <summary>
        /// Creates a new instance below the given parent element.
        /// </summary>
        public NonqueuedReceiverComSpec(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Property CompositeNetworkRepresentations
        /// <inheritdoc/>
        public ICompositeNetworkRepresentationCollection CompositeNetworkRepresentations
        {
            get
            {
                // The first read allocates the collection with this instance as owner; later reads
                // return the same object, which is why Count is read elsewhere without a null
                // check.
                if (_compositeNetworkRepresentations == null)
                {
                    _compositeNetworkRepresentations = new CompositeNetworkRepresentationCollection(this);
                }
                return _compositeNetworkRepresentations;
            }
        }
        #endregion

        #region Property DataElementRef
        /// <inheritdoc/>
        public IAutosarDataPrototypeObjectRef DataElementRef
        {
            get
            {
                // Created lazily like the collection, so DataElementRef read through the property
                // is never null; XML writing therefore tests TargetPath, not null, to decide
                // whether to emit it.
                if (_dataElementRef == null)
                {
                    _dataElementRef = new AutosarDataPrototypeObjectRef(this);
                }
                return _dataElementRef;
            }
        }
        #endregion

        #region Property DataUpdatePeriod
        /// <inheritdoc/>
        public double DataUpdatePeriod
        {
            get
            {
                // Reading an unset optional value throws AutosarPropertyValueNotSetException
                // instead of returning 0; GetPropertyValue and WriteElementsAsXml check
                // HasDataUpdatePeriod first for that reason.
                if (!HasDataUpdatePeriod)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'NonqueuedReceiverComSpec.DataUpdatePeriod' failed. A value must be assigned first.");
                }
                return _dataUpdatePeriod;
            }
            set
            {
                // Storing and then raising the flag makes any assignment count as present; e.g.
                // DataUpdatePeriod = 0 leaves HasDataUpdatePeriod true, so a DATA-UPDATE-PERIOD
                // element holding zero is written.
                _dataUpdatePeriod = value;
                HasDataUpdatePeriod = true;
            }
        }
        #endregion
        #region Property HasDataUpdatePeriod
        /// <inheritdoc/>
        public bool HasDataUpdatePeriod
        {
            get
            {
                return _hasDataUpdatePeriod;
            }
            set
            {
                // Changing the flag directly never touches the stored number: lowering it hides
                // the value, and raising it without an assignment exposes the default 0.0.
                _hasDataUpdatePeriod = value;
            }
        }
        #endregion

        #region Property ExternalReplacementRef
        /// <inheritdoc/>
        public IAutosarDataPrototypeObjectRef ExternalReplacementRef
        {
            get
            {
                if (_externalReplacementRef == null)
                {
                    // Lazily created and owned like DataElementRef; XML output again skips it when
                    // its target path is null or empty.
                    _externalReplacementRef = new AutosarDataPrototypeObjectRef(this);
                }
                return _externalReplacementRef;
            }
        }
        #endregion

        #region Property HandleOutOfRange
        /// <inheritdoc/>
        public HandleOutOfRangeEnum HandleOutOfRange
        {
            get
            {
                // Unset is reported by exception, not by a default member, so the enum's default
                // value is never mistaken for an assigned one.
                if (!HasHandleOutOfRange)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'NonqueuedReceiverComSpec.HandleOutOfRange' failed. A value must be assigned first.");
                }
                return _handleOutOfRange;
            }
            set
            {
                // Any assignment marks the value present; to make it absent again, set
                // HasHandleOutOfRange to false or pass null through SetPropertyValue.
                _handleOutOfRange = value;
                HasHandleOutOfRange = true;
            }
        }
        #endregion
        #region Property HasHandleOutOfRange
        /// <inheritdoc/>
        public bool HasHandleOutOfRange
        {
            get
            {
                return _hasHandleOutOfRange;
            }
            set
            {
                _hasHandleOutOfRange = value;
            }
        }
        #endregion

        #region Property HandleOutOfRangeStatus
        /// <inheritdoc/>
        public HandleOutOfRangeStatusEnum HandleOutOfRangeStatus
        {
            get
            {
                // Same throwing guard as the other optional enums; check HasHandleOutOfRangeStatus
                // before reading.
                if (!HasHandleOutOfRangeStatus)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'NonqueuedReceiverComSpec.HandleOutOfRangeStatus' failed. A value must be assigned first.");
                }
                return _handleOutOfRangeStatus;
            }
            set
            {
                // The setter raises the presence flag, and ReadElementsFromXml assigns only after
                // a successful parse, so loading marks the value present only when the text
                // matched a member.
                _handleOutOfRangeStatus = value;
                HasHandleOutOfRangeStatus = true;
            }
        }
        #endregion
        #region Property HasHandleOutOfRangeStatus
        /// <inheritdoc/>
        public bool HasHandleOutOfRangeStatus
        {
            get
            {
                return _hasHandleOutOfRangeStatus;
            }
            set
            {
                _hasHandleOutOfRangeStatus = value;
            }
        }
        #endregion

        #region Property MaxDeltaCounterInit
        /// <inheritdoc/>
        public IPositiveIntegerValueVariationPoint MaxDeltaCounterInit
        {
            get
            {
                // Returns null until assigned or built by CreateMaxDeltaCounterInit; nothing here
                // creates it on demand.
                return _maxDeltaCounterInit;
            }
            set
            {
                // The field is set before the parent link; a null assignment only clears the
                // field, and this setter does not touch the previously held child.
                _maxDeltaCounterInit = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Property MaxNoNewOrRepeatedData
        /// <inheritdoc/>
        public string MaxNoNewOrRepeatedData
        {
            get
            {
                return _maxNoNewOrRepeatedData;
            }
            set
            {
                // Validation here is advisory: a value failing the positive-integer facets
                // produces a pattern-constraint message for the validator, but the assignment
                // below happens anyway.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The message location is the nearest referrable ancestor's path plus a fixed
                    // suffix; with no such ancestor the ?. operator yields null and the
                    // concatenation gives just "/.../".
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "MaxNoNewOrRepeatedData", 
                            value, 
                            null));
                }
                // Stored even after a failed check, so a caller reads back exactly what was
                // assigned, and null simply removes the element from XML output.
                _maxNoNewOrRepeatedData = value;
            }
        }
        #endregion

        #region Property NetworkRepresentation
        /// <inheritdoc/>
        public ISwDataDefProps NetworkRepresentation
        {
            get
            {
                return _networkRepresentation;
            }
            set
            {
                // Same reparenting rule as MaxDeltaCounterInit: a non-null child gets this
                // instance as ParentElement after it is stored.
                _networkRepresentation = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Property ReceiverIntent
        /// <inheritdoc/>
        public ReceiverIntentEnum ReceiverIntent
        {
            get
            {
                // Guarded like the other optional enums; GetPropertyValue maps the unset case to
                // null instead of letting this throw.
                if (!HasReceiverIntent)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'NonqueuedReceiverComSpec.ReceiverIntent' failed. A value must be assigned first.");
                }
                return _receiverIntent;
            }
            set
            {
                // Marks the intent present; WriteElementsAsXml then writes it with underscores in
                // its member name replaced by hyphens.
                _receiverIntent = value;
                HasReceiverIntent = true;
            }
        }
        #endregion
        #region Property HasReceiverIntent
        /// <inheritdoc/>
        public bool HasReceiverIntent
        {
            get
            {
                return _hasReceiverIntent;
            }
            set
            {
                _hasReceiverIntent = value;
            }
        }
        #endregion

        #region Property ReceptionProps
        /// <inheritdoc/>
        public IReceptionComSpecProps ReceptionProps
        {
            get
            {
                // Plain optional child with no lazy creation; CreateReceptionProps builds and
                // attaches a fresh one.
                return _receptionProps;
            }
            set
            {
                _receptionProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Property ReplaceWith
        /// <inheritdoc/>
        public IVariableAccess ReplaceWith
        {
            get
            {
                return _replaceWith;
            }
            set
            {
                // Replacing this child changes what this[shortName] finds first, because the
                // indexer compares ReplaceWith's ShortName before any other child.
                _replaceWith = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Property SyncCounterInit
        /// <inheritdoc/>
        public string SyncCounterInit
        {
            get
            {
                return _syncCounterInit;
            }
            set
            {
                // Same advisory positive-integer check as MaxNoNewOrRepeatedData, reported under
                // the property name SyncCounterInit.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "SyncCounterInit", 
                            value, 
                            null));
                }
                // Kept regardless of the check result; only a null value leaves SYNC-COUNTER-INIT
                // out of the XML.
                _syncCounterInit = value;
            }
        }
        #endregion

        #region Property TransformationComSpecPropss
        /// <inheritdoc/>
        public IReceiverComSpec_TransformationComSpecPropssCollection TransformationComSpecPropss
        {
            get
            {
                // Created on first access with this instance as owner, so AcceptVisitor, the
                // indexer and XML writing can use Count or the collection's indexer directly.
                if (_transformationComSpecPropss == null)
                {
                    _transformationComSpecPropss = new ReceiverComSpec_TransformationComSpecPropssCollection(this);
                }
                return _transformationComSpecPropss;
            }
        }
        #endregion

        #region Property UsesEndToEndProtection
        /// <inheritdoc/>
        public IBooleanValueVariationPoint UsesEndToEndProtection
        {
            get
            {
                return _usesEndToEndProtection;
            }
            set
            {
                // A non-null value gets this instance as parent; assigning null only clears the
                // field.
                _usesEndToEndProtection = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Property AliveTimeout
        /// <inheritdoc/>
        public double AliveTimeout
        {
            get
            {
                // Throws while unset, like DataUpdatePeriod; the two doubles share the same
                // presence-flag pattern.
                if (!HasAliveTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'NonqueuedReceiverComSpec.AliveTimeout' failed. A value must be assigned first.");
                }
                return _aliveTimeout;
            }
            set
            {
                // Any assignment, including one made by ReadElementsFromXml, raises
                // HasAliveTimeout so the value is written back out.
                _aliveTimeout = value;
                HasAliveTimeout = true;
            }
        }
        #endregion
        #region Property HasAliveTimeout
        /// <inheritdoc/>
        public bool HasAliveTimeout
        {
            get
            {
                return _hasAliveTimeout;
            }
            set
            {
                _hasAliveTimeout = value;
            }
        }
        #endregion

        #region Property EnableUpdate
        /// <inheritdoc/>
        public string EnableUpdate
        {
            get
            {
                return _enableUpdate;
            }
            set
            {
                // Checks boolean facets rather than positive-integer ones; a failure is only
                // reported, and the text is stored as given.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "EnableUpdate", 
                            value, 
                            null));
                }
                // The stored text, not a parsed bool, is what XML output writes, so the accepted
                // spelling survives a round trip.
                _enableUpdate = value;
            }
        }
        #endregion

        #region Property Filter
        /// <inheritdoc/>
        public IDataFilter Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                // Filter follows the same ownership rule: the assigned object gets this instance
                // as its parent.
                _filter = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Property HandleDataStatus
        /// <inheritdoc/>
        public string HandleDataStatus
        {
            get
            {
                return _handleDataStatus;
            }
            set
            {
                // Same boolean-facet check as EnableUpdate, with HandleDataStatus as the reported
                // property name.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "HandleDataStatus", 
                            value, 
                            null));
                }
                _handleDataStatus = value;
            }
        }
        #endregion

        #region Property HandleNeverReceived
        /// <inheritdoc/>
        public string HandleNeverReceived
        {
            get
            {
                return _handleNeverReceived;
            }
            set
            {
                // Boolean-facet check again; the reported name tells validator messages apart
                // among the three boolean-text properties.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "HandleNeverReceived", 
                            value, 
                            null));
                }
                _handleNeverReceived = value;
            }
        }
        #endregion

        #region Property HandleTimeoutType
        /// <inheritdoc/>
        public HandleTimeoutEnum HandleTimeoutType
        {
            get
            {
                // Guarded like the other optional enums; read HasHandleTimeoutType first.
                if (!HasHandleTimeoutType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'NonqueuedReceiverComSpec.HandleTimeoutType' failed. A value must be assigned first.");
                }
                return _handleTimeoutType;
            }
            set
            {
                // Raising the flag here is what makes WriteElementsAsXml emit HANDLE-TIMEOUT-TYPE.
                _handleTimeoutType = value;
                HasHandleTimeoutType = true;
            }
        }
        #endregion
        #region Property HasHandleTimeoutType
        /// <inheritdoc/>
        public bool HasHandleTimeoutType
        {
            get
            {
                return _hasHandleTimeoutType;
            }
            set
            {
                _hasHandleTimeoutType = value;
            }
        }
        #endregion

        #region Property InitValue
        /// <inheritdoc/>
        public INonqueuedReceiverComSpec_InitValue InitValue
        {
            get
            {
                // Returns whichever value kind is held, or null; the InitValueAs properties narrow
                // this result with as.
                return _initValue;
            }
            set
            {
                // The assigned value becomes this instance's child; every typed InitValueAs setter
                // and CreateInitValueAs method ends up here.
                _initValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsApplicationAssocMapValueSpecification
        /// <inheritdoc/>
        public IApplicationAssocMapValueSpecification InitValueAsApplicationAssocMapValueSpecification
        {
            get
            {
                // The as operator returns null both when InitValue is unset and when it holds
                // another kind, so null here does not prove InitValue is empty.
                return InitValue as IApplicationAssocMapValueSpecification;
            }
            set
            {
                // Goes through the InitValue setter, so the value gets this instance as parent;
                // assigning null through any typed view clears InitValue whatever kind it held.
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsApplicationRuleBasedValueSpecification
        /// <inheritdoc/>
        public IApplicationRuleBasedValueSpecification InitValueAsApplicationRuleBasedValueSpecification
        {
            get
            {
                // E.g. when InitValue holds an array value specification, this returns null while
                // InitValueAsArrayValueSpecification returns the object.
                return InitValue as IApplicationRuleBasedValueSpecification;
            }
            set
            {
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsApplicationValueSpecification
        /// <inheritdoc/>
        public IApplicationValueSpecification InitValueAsApplicationValueSpecification
        {
            get
            {
                return InitValue as IApplicationValueSpecification;
            }
            set
            {
                // Assigning here replaces an InitValue of any other kind, since all typed views
                // share one field.
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsArrayValueSpecification
        /// <inheritdoc/>
        public IArrayValueSpecification InitValueAsArrayValueSpecification
        {
            get
            {
                return InitValue as IArrayValueSpecification;
            }
            set
            {
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsCompositeRuleBasedValueSpecification
        /// <inheritdoc/>
        public ICompositeRuleBasedValueSpecification InitValueAsCompositeRuleBasedValueSpecification
        {
            get
            {
                return InitValue as ICompositeRuleBasedValueSpecification;
            }
            set
            {
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsConstantReference
        /// <inheritdoc/>
        public IConstantReference InitValueAsConstantReference
        {
            get
            {
                // Null unless the held value implements IConstantReference, even when a value of
                // another kind is set.
                return InitValue as IConstantReference;
            }
            set
            {
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsNotAvailableValueSpecification
        /// <inheritdoc/>
        public INotAvailableValueSpecification InitValueAsNotAvailableValueSpecification
        {
            get
            {
                return InitValue as INotAvailableValueSpecification;
            }
            set
            {
                // Setting a not-available value through this view replaces any previous init
                // value, of whatever kind.
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsNumericalRuleBasedValueSpecification
        /// <inheritdoc/>
        public INumericalRuleBasedValueSpecification InitValueAsNumericalRuleBasedValueSpecification
        {
            get
            {
                return InitValue as INumericalRuleBasedValueSpecification;
            }
            set
            {
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsNumericalValueSpecification
        /// <inheritdoc/>
        public INumericalValueSpecification InitValueAsNumericalValueSpecification
        {
            get
            {
                return InitValue as INumericalValueSpecification;
            }
            set
            {
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsRecordValueSpecification
        /// <inheritdoc/>
        public IRecordValueSpecification InitValueAsRecordValueSpecification
        {
            get
            {
                return InitValue as IRecordValueSpecification;
            }
            set
            {
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsReferenceValueSpecification
        /// <inheritdoc/>
        public IReferenceValueSpecification InitValueAsReferenceValueSpecification
        {
            get
            {
                return InitValue as IReferenceValueSpecification;
            }
            set
            {
                this.InitValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property InitValueAsTextValueSpecification
        /// <inheritdoc/>
        public ITextValueSpecification InitValueAsTextValueSpecification
        {
            get
            {
                return InitValue as ITextValueSpecification;
            }
            set
            {
                this.InitValue = value;
            }
        }
        #endregion

        #region Property TimeoutSubstitutionValue
        /// <inheritdoc/>
        public INonqueuedReceiverComSpec_TimeoutSubstitutionValue TimeoutSubstitutionValue
        {
            get
            {
                // Returns the single held value or null; the TimeoutSubstitutionValueAs properties
                // are typed views onto it.
                return _timeoutSubstitutionValue;
            }
            set
            {
                // Stored, then given this instance as parent when non-null; the typed setters and
                // CreateTimeoutSubstitutionValueAs methods all route through here.
                _timeoutSubstitutionValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsApplicationAssocMapValueSpecification
        /// <inheritdoc/>
        public IApplicationAssocMapValueSpecification TimeoutSubstitutionValueAsApplicationAssocMapValueSpecification
        {
            get
            {
                // Null when unset or when the held value is of a different kind.
                return TimeoutSubstitutionValue as IApplicationAssocMapValueSpecification;
            }
            set
            {
                // The typed setters share the one field, so any of them replaces the current
                // substitution value.
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification
        /// <inheritdoc/>
        public IApplicationRuleBasedValueSpecification TimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification
        {
            get
            {
                return TimeoutSubstitutionValue as IApplicationRuleBasedValueSpecification;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsApplicationValueSpecification
        /// <inheritdoc/>
        public IApplicationValueSpecification TimeoutSubstitutionValueAsApplicationValueSpecification
        {
            get
            {
                return TimeoutSubstitutionValue as IApplicationValueSpecification;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsArrayValueSpecification
        /// <inheritdoc/>
        public IArrayValueSpecification TimeoutSubstitutionValueAsArrayValueSpecification
        {
            get
            {
                return TimeoutSubstitutionValue as IArrayValueSpecification;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification
        /// <inheritdoc/>
        public ICompositeRuleBasedValueSpecification TimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification
        {
            get
            {
                return TimeoutSubstitutionValue as ICompositeRuleBasedValueSpecification;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsConstantReference
        /// <inheritdoc/>
        public IConstantReference TimeoutSubstitutionValueAsConstantReference
        {
            get
            {
                // Null unless the held value implements IConstantReference.
                return TimeoutSubstitutionValue as IConstantReference;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsNotAvailableValueSpecification
        /// <inheritdoc/>
        public INotAvailableValueSpecification TimeoutSubstitutionValueAsNotAvailableValueSpecification
        {
            get
            {
                return TimeoutSubstitutionValue as INotAvailableValueSpecification;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification
        /// <inheritdoc/>
        public INumericalRuleBasedValueSpecification TimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification
        {
            get
            {
                return TimeoutSubstitutionValue as INumericalRuleBasedValueSpecification;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsNumericalValueSpecification
        /// <inheritdoc/>
        public INumericalValueSpecification TimeoutSubstitutionValueAsNumericalValueSpecification
        {
            get
            {
                return TimeoutSubstitutionValue as INumericalValueSpecification;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsRecordValueSpecification
        /// <inheritdoc/>
        public IRecordValueSpecification TimeoutSubstitutionValueAsRecordValueSpecification
        {
            get
            {
                return TimeoutSubstitutionValue as IRecordValueSpecification;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsReferenceValueSpecification
        /// <inheritdoc/>
        public IReferenceValueSpecification TimeoutSubstitutionValueAsReferenceValueSpecification
        {
            get
            {
                return TimeoutSubstitutionValue as IReferenceValueSpecification;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion
        #region Reinterpretation Property TimeoutSubstitutionValueAsTextValueSpecification
        /// <inheritdoc/>
        public ITextValueSpecification TimeoutSubstitutionValueAsTextValueSpecification
        {
            get
            {
                // Like the other typed views it reads through the TimeoutSubstitutionValue
                // property, not the field.
                return TimeoutSubstitutionValue as ITextValueSpecification;
            }
            set
            {
                this.TimeoutSubstitutionValue = value;
            }
        }
        #endregion

        /// <inheritdoc/>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Search order is ReplaceWith by its own short name, then composite network
                // representations, the network representation, transformation props, the init
                // value and finally the timeout substitution value; the first hit wins, so a
                // duplicate name later in this order is never returned.
                if (ReplaceWith != null && ReplaceWith.ShortName == shortName)
                {
                    return ReplaceWith;
                }
                // The collections are read through their lazy getters, which create them if
                // needed, so no null check precedes these lookups.
                IAutosarReferrableObject obj = CompositeNetworkRepresentations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                // Single children are null-checked before delegating because, unlike the
                // collections, they are not created on demand.
                if (NetworkRepresentation != null)
                {
                    // Delegates to the child's own indexer, so names nested below
                    // NetworkRepresentation are found too.
                    obj = NetworkRepresentation[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                obj = TransformationComSpecPropss[shortName];
                if (obj != null)
                {
                    return obj;
                }
                if (InitValue != null)
                {
                    obj = InitValue[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (TimeoutSubstitutionValue != null)
                {
                    obj = TimeoutSubstitutionValue[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                // Null means no searched child answered to the name; MaxDeltaCounterInit,
                // ReceptionProps, UsesEndToEndProtection and Filter are not part of this search.
                return null;
            }
        }
        #region CreateMaxDeltaCounterInit
        /// <inheritdoc/>
        public IPositiveIntegerValueVariationPoint CreateMaxDeltaCounterInit()
        {
            // Builds a fresh child through the shared factory and assigns it via the property
            // setter, which sets its parent; any previous MaxDeltaCounterInit is replaced, not
            // merged.
            MaxDeltaCounterInit = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return MaxDeltaCounterInit;
        }
        #endregion

        #region CreateNetworkRepresentation
        /// <inheritdoc/>
        public ISwDataDefProps CreateNetworkRepresentation()
        {
            // Replaces the current network representation with an empty one attached to this
            // instance; ReadElementsFromXml calls this before filling the child from XML.
            NetworkRepresentation = V4xxMain.Factory.CreateSwDataDefProps();
            return NetworkRepresentation;
        }
        #endregion

        #region CreateReceptionProps
        /// <inheritdoc/>
        public IReceptionComSpecProps CreateReceptionProps()
        {
            // Same create, assign and return sequence; the returned object is the one now held by
            // ReceptionProps.
            ReceptionProps = V4xxMain.Factory.CreateReceptionComSpecProps();
            return ReceptionProps;
        }
        #endregion

        #region CreateReplaceWith
        /// <inheritdoc/>
        public IVariableAccess CreateReplaceWith(string shortName = null)
        {
            // The short name is passed straight to the factory; the default null is what
            // ReadElementsFromXml uses.
            ReplaceWith = V4xxMain.Factory.CreateVariableAccess(shortName);
            return ReplaceWith;
        }
        #endregion

        #region CreateUsesEndToEndProtection
        /// <inheritdoc/>
        public IBooleanValueVariationPoint CreateUsesEndToEndProtection()
        {
            // Returns the newly attached object, read back through the property.
            UsesEndToEndProtection = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return UsesEndToEndProtection;
        }
        #endregion

        #region CreateFilter
        /// <inheritdoc/>
        public IDataFilter CreateFilter()
        {
            // A previously held filter only loses its place in the field here; it is not flagged
            // as deleted.
            Filter = V4xxMain.Factory.CreateDataFilter();
            return Filter;
        }
        #endregion

        #region CreateInitValueAsApplicationAssocMapValueSpecification
        /// <inheritdoc/>
        public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
        {
            // The typed local lets the method return the specific interface, while the InitValue
            // setter has already made this instance its parent.
            IApplicationAssocMapValueSpecification newValue = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsApplicationRuleBasedValueSpecification
        /// <inheritdoc/>
        public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
        {
            // Same pattern for the application rule-based kind; calling it twice leaves only the
            // second object in InitValue.
            IApplicationRuleBasedValueSpecification newValue = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsApplicationValueSpecification
        /// <inheritdoc/>
        public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification newValue = V4xxMain.Factory.CreateApplicationValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsArrayValueSpecification
        /// <inheritdoc/>
        public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
        {
            IArrayValueSpecification newValue = V4xxMain.Factory.CreateArrayValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsCompositeRuleBasedValueSpecification
        /// <inheritdoc/>
        public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification newValue = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsConstantReference
        /// <inheritdoc/>
        public IConstantReference CreateInitValueAsConstantReference()
        {
            // A constant reference created here starts empty; callers or ReadElementsFromXml fill
            // it afterwards.
            IConstantReference newValue = V4xxMain.Factory.CreateConstantReference();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsNotAvailableValueSpecification
        /// <inheritdoc/>
        public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification newValue = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsNumericalRuleBasedValueSpecification
        /// <inheritdoc/>
        public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification newValue = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsNumericalValueSpecification
        /// <inheritdoc/>
        public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification newValue = V4xxMain.Factory.CreateNumericalValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsRecordValueSpecification
        /// <inheritdoc/>
        public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
        {
            IRecordValueSpecification newValue = V4xxMain.Factory.CreateRecordValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsReferenceValueSpecification
        /// <inheritdoc/>
        public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification newValue = V4xxMain.Factory.CreateReferenceValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateInitValueAsTextValueSpecification
        /// <inheritdoc/>
        public ITextValueSpecification CreateInitValueAsTextValueSpecification()
        {
            ITextValueSpecification newValue = V4xxMain.Factory.CreateTextValueSpecification();
            InitValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsApplicationAssocMapValueSpecification
        /// <inheritdoc/>
        public IApplicationAssocMapValueSpecification CreateTimeoutSubstitutionValueAsApplicationAssocMapValueSpecification()
        {
            // Mirrors the InitValue creators but targets TimeoutSubstitutionValue, so each call
            // yields a new object separate from InitValue.
            IApplicationAssocMapValueSpecification newValue = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification
        /// <inheritdoc/>
        public IApplicationRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification newValue = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsApplicationValueSpecification
        /// <inheritdoc/>
        public IApplicationValueSpecification CreateTimeoutSubstitutionValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification newValue = V4xxMain.Factory.CreateApplicationValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsArrayValueSpecification
        /// <inheritdoc/>
        public IArrayValueSpecification CreateTimeoutSubstitutionValueAsArrayValueSpecification()
        {
            IArrayValueSpecification newValue = V4xxMain.Factory.CreateArrayValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification
        /// <inheritdoc/>
        public ICompositeRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification newValue = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsConstantReference
        /// <inheritdoc/>
        public IConstantReference CreateTimeoutSubstitutionValueAsConstantReference()
        {
            // Creates and attaches a constant reference as the substitution value, discarding
            // whatever kind was held.
            IConstantReference newValue = V4xxMain.Factory.CreateConstantReference();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsNotAvailableValueSpecification
        /// <inheritdoc/>
        public INotAvailableValueSpecification CreateTimeoutSubstitutionValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification newValue = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification
        /// <inheritdoc/>
        public INumericalRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification newValue = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsNumericalValueSpecification
        /// <inheritdoc/>
        public INumericalValueSpecification CreateTimeoutSubstitutionValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification newValue = V4xxMain.Factory.CreateNumericalValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsRecordValueSpecification
        /// <inheritdoc/>
        public IRecordValueSpecification CreateTimeoutSubstitutionValueAsRecordValueSpecification()
        {
            IRecordValueSpecification newValue = V4xxMain.Factory.CreateRecordValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsReferenceValueSpecification
        /// <inheritdoc/>
        public IReferenceValueSpecification CreateTimeoutSubstitutionValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification newValue = V4xxMain.Factory.CreateReferenceValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region CreateTimeoutSubstitutionValueAsTextValueSpecification
        /// <inheritdoc/>
        public ITextValueSpecification CreateTimeoutSubstitutionValueAsTextValueSpecification()
        {
            ITextValueSpecification newValue = V4xxMain.Factory.CreateTextValueSpecification();
            TimeoutSubstitutionValue = newValue;
            return newValue;
        }
        #endregion

        #region Method AcceptVisitor
        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements are skipped entirely, including the visit of this element itself,
            // so nothing below a deleted element is reported either.
            if (IsDeleted)
            {
                return;
            }

            // Pre-order: this element is handed to the visitor before any child, under the role
            // supplied by the caller.
            visitor.Visit(this, role);
            // Children count as one level deeper. Example: entering with CurrentLevel 2 and
            // MaxLevel 2 raises it to 3, every check below fails and no child is visited.
            visitor.CurrentLevel++;
            // Empty collections are not visited; each child receives its property name as role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CompositeNetworkRepresentations.Count > 0)
            {
                CompositeNetworkRepresentations.AcceptVisitor(visitor, "CompositeNetworkRepresentations");
            }
            // DataElementRef read through its getter is never null, so the reference is always
            // passed to the visitor, even without a target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DataElementRef != null)
            {
                DataElementRef.AcceptVisitor(visitor, "DataElementRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ExternalReplacementRef != null)
            {
                ExternalReplacementRef.AcceptVisitor(visitor, "ExternalReplacementRef");
            }
            // Optional children are visited only when assigned, in the same order as the XML
            // elements.
            if (visitor.CurrentLevel <= visitor.MaxLevel && MaxDeltaCounterInit != null)
            {
                MaxDeltaCounterInit.AcceptVisitor(visitor, "MaxDeltaCounterInit");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkRepresentation != null)
            {
                NetworkRepresentation.AcceptVisitor(visitor, "NetworkRepresentation");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ReceptionProps != null)
            {
                ReceptionProps.AcceptVisitor(visitor, "ReceptionProps");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ReplaceWith != null)
            {
                ReplaceWith.AcceptVisitor(visitor, "ReplaceWith");
            }
            // Count is taken on the lazily created collection, so this check also creates an empty
            // list on first use.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TransformationComSpecPropss.Count > 0)
            {
                TransformationComSpecPropss.AcceptVisitor(visitor, "TransformationComSpecPropss");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && UsesEndToEndProtection != null)
            {
                UsesEndToEndProtection.AcceptVisitor(visitor, "UsesEndToEndProtection");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Filter != null)
            {
                Filter.AcceptVisitor(visitor, "Filter");
            }
            // The init value is visited as whatever kind it holds, under the single role
            // "InitValue".
            if (visitor.CurrentLevel <= visitor.MaxLevel && InitValue != null)
            {
                InitValue.AcceptVisitor(visitor, "InitValue");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimeoutSubstitutionValue != null)
            {
                TimeoutSubstitutionValue.AcceptVisitor(visitor, "TimeoutSubstitutionValue");
            }
            // Restores the depth so siblings visited after this element are seen at the level they
            // entered with; it runs even when no child was visited.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Method GetTypeDescriptor
        /// <inheritdoc/>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in the static field; every instance and GetTypeDescriptor
                // return this same object afterwards.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(NonqueuedReceiverComSpec));
                    // XsdName is the XML element name of this class, while QualifiedName matches
                    // the C# class name.
                    _typeDescriptor.XsdName = "NONQUEUED-RECEIVER-COM-SPEC";
                    _typeDescriptor.QualifiedName = "NonqueuedReceiverComSpec";
                    _typeDescriptor.Description = "Communication attributes specific to non-queued receiving.";
                    // Links to AutosarObject's descriptor as the base, mirroring the class
                    // hierarchy.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Four realized interface descriptors are recorded,
                    // INonqueuedReceiverComSpec's first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors; the sequence here matches the element order of
                    // WriteElementsAsXml and ReadElementsFromXml.
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["CompositeNetworkRepresentations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["DataUpdatePeriod"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["ExternalReplacementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["HandleOutOfRange"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["HandleOutOfRangeStatus"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["MaxDeltaCounterInit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["MaxNoNewOrRepeatedData"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["ReceiverIntent"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["ReceptionProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["ReplaceWith"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["SyncCounterInit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["TransformationComSpecPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["UsesEndToEndProtection"]);
                    // Properties specific to non-queued receiving come from
                    // INonqueuedReceiverComSpecHelper and follow the shared receiver properties.
                    _typeDescriptor.PropertyDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["AliveTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["EnableUpdate"]);
                    _typeDescriptor.PropertyDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["Filter"]);
                    _typeDescriptor.PropertyDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["HandleDataStatus"]);
                    _typeDescriptor.PropertyDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["HandleNeverReceived"]);
                    _typeDescriptor.PropertyDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["HandleTimeoutType"]);
                    _typeDescriptor.PropertyDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["TimeoutSubstitutionValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <inheritdoc/>
        override public ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so an object held through a base-typed variable still
            // reports this class's descriptor.
            return TypeDescriptor;
        }
        #endregion

        #region Methods for/from Attribute Value Handling
        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance; only names it does not claim reach the
            // comparisons below.
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }
            // Names are matched with ordinal, case-sensitive string equality; e.g. "initValue"
            // matches nothing and the method ends with found false.
            if (propertyName == "CompositeNetworkRepresentations")
            {
                found = true;
                return CompositeNetworkRepresentations;
            }
            if (propertyName == "DataElementRef")
            {
                found = true;
                return DataElementRef;
            }
            if (propertyName == "DataUpdatePeriod")
            {
                found = true;
                // Optional scalars return null when unset instead of calling the throwing getter;
                // a set value is returned boxed, e.g. a boxed double for DataUpdatePeriod.
                if (HasDataUpdatePeriod)
                {
                    return DataUpdatePeriod;
                }
                return null;
            }
            if (propertyName == "ExternalReplacementRef")
            {
                found = true;
                return ExternalReplacementRef;
            }
            if (propertyName == "HandleOutOfRange")
            {
                found = true;
                // Same null-for-unset rule, returning the boxed enum when present.
                if (HasHandleOutOfRange)
                {
                    return HandleOutOfRange;
                }
                return null;
            }
            if (propertyName == "HandleOutOfRangeStatus")
            {
                found = true;
                if (HasHandleOutOfRangeStatus)
                {
                    return HandleOutOfRangeStatus;
                }
                return null;
            }
            if (propertyName == "MaxDeltaCounterInit")
            {
                found = true;
                return MaxDeltaCounterInit;
            }
            if (propertyName == "MaxNoNewOrRepeatedData")
            {
                found = true;
                // String properties are returned as stored, including values that failed their
                // facet check.
                return MaxNoNewOrRepeatedData;
            }
            if (propertyName == "NetworkRepresentation")
            {
                found = true;
                return NetworkRepresentation;
            }
            if (propertyName == "ReceiverIntent")
            {
                found = true;
                if (HasReceiverIntent)
                {
                    return ReceiverIntent;
                }
                return null;
            }
            if (propertyName == "ReceptionProps")
            {
                found = true;
                return ReceptionProps;
            }
            if (propertyName == "ReplaceWith")
            {
                found = true;
                return ReplaceWith;
            }
            if (propertyName == "SyncCounterInit")
            {
                found = true;
                return SyncCounterInit;
            }
            if (propertyName == "TransformationComSpecPropss")
            {
                found = true;
                // Returns the live collection, so changes made through it affect this element.
                return TransformationComSpecPropss;
            }
            if (propertyName == "UsesEndToEndProtection")
            {
                found = true;
                return UsesEndToEndProtection;
            }
            if (propertyName == "AliveTimeout")
            {
                found = true;
                if (HasAliveTimeout)
                {
                    return AliveTimeout;
                }
                return null;
            }
            if (propertyName == "EnableUpdate")
            {
                found = true;
                return EnableUpdate;
            }
            if (propertyName == "Filter")
            {
                found = true;
                return Filter;
            }
            if (propertyName == "HandleDataStatus")
            {
                found = true;
                return HandleDataStatus;
            }
            if (propertyName == "HandleNeverReceived")
            {
                found = true;
                return HandleNeverReceived;
            }
            if (propertyName == "HandleTimeoutType")
            {
                found = true;
                if (HasHandleTimeoutType)
                {
                    return HandleTimeoutType;
                }
                return null;
            }
            if (propertyName == "InitValue")
            {
                found = true;
                return InitValue;
            }
            if (propertyName == "TimeoutSubstitutionValue")
            {
                found = true;
                return TimeoutSubstitutionValue;
            }
            // found is reset to false explicitly so the caller can tell an unknown name from a
            // known property whose value is null.
            found = false;
            return null;
        }
        
        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles its own names first; a true result there ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "CompositeNetworkRepresentations")
            {
                // Replaces the whole list: existing entries are cleared first, then each item of
                // the supplied sequence is added in order.
                CompositeNetworkRepresentations.Clear();
                foreach (ICompositeNetworkRepresentation item in value as IEnumerable<ICompositeNetworkRepresentation>)
                {
                    CompositeNetworkRepresentations.Add(item);
                }
                return true;
            }
            if (propertyName == "DataElementRef")
            {
                // Read-only reference properties raise an exception instead of returning false, so
                // callers learn the name exists but cannot be replaced.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'NonqueuedReceiverComSpec.DataElementRef' is readonly.");
            }
            if (propertyName == "DataUpdatePeriod")
            {
                // Null clears presence through the flag; any other value must be a boxed double,
                // since unboxing a boxed int straight into double throws InvalidCastException.
                if (value == null)
                {
                    HasDataUpdatePeriod = false;
                    return true;
                }
                DataUpdatePeriod = (double)value;
                return true;
            }
            if (propertyName == "ExternalReplacementRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'NonqueuedReceiverComSpec.ExternalReplacementRef' is readonly.");
            }
            if (propertyName == "HandleOutOfRange")
            {
                if (value == null)
                {
                    HasHandleOutOfRange = false;
                    return true;
                }
                // The value must be a boxed HandleOutOfRangeEnum; the property setter then raises
                // the presence flag.
                HandleOutOfRange = (HandleOutOfRangeEnum)value;
                return true;
            }
            if (propertyName == "HandleOutOfRangeStatus")
            {
                if (value == null)
                {
                    HasHandleOutOfRangeStatus = false;
                    return true;
                }
                HandleOutOfRangeStatus = (HandleOutOfRangeStatusEnum)value;
                return true;
            }
            if (propertyName == "MaxDeltaCounterInit")
            {
                // The as cast turns a value of any other type into null, which clears the current
                // child rather than failing.
                MaxDeltaCounterInit = value as IPositiveIntegerValueVariationPoint;
                return true;
            }
            if (propertyName == "MaxNoNewOrRepeatedData")
            {
                // Goes through the property setter, so the facet check and any validator message
                // happen here too; a non-string value becomes null and drops the element from XML
                // output.
                MaxNoNewOrRepeatedData = value as string;
                return true;
            }
            if (propertyName == "NetworkRepresentation")
            {
                NetworkRepresentation = value as ISwDataDefProps;
                return true;
            }
            if (propertyName == "ReceiverIntent")
            {
                if (value == null)
                {
                    HasReceiverIntent = false;
                    return true;
                }
                ReceiverIntent = (ReceiverIntentEnum)value;
                return true;
            }
            if (propertyName == "ReceptionProps")
            {
                ReceptionProps = value as IReceptionComSpecProps;
                return true;
            }
            if (propertyName == "ReplaceWith")
            {
                ReplaceWith = value as IVariableAccess;
                return true;
            }
            if (propertyName == "SyncCounterInit")
            {
                SyncCounterInit = value as string;
                return true;
            }
            if (propertyName == "TransformationComSpecPropss")
            {
                // Same clear-then-add replacement as for composite network representations.
                TransformationComSpecPropss.Clear();
                foreach (IReceiverComSpec_TransformationComSpecProps item in value as IEnumerable<IReceiverComSpec_TransformationComSpecProps>)
                {
                    TransformationComSpecPropss.Add(item);
                }
                return true;
            }
            if (propertyName == "UsesEndToEndProtection")
            {
                UsesEndToEndProtection = value as IBooleanValueVariationPoint;
                return true;
            }
            if (propertyName == "AliveTimeout")
            {
                if (value == null)
                {
                    HasAliveTimeout = false;
                    return true;
                }
                // Same boxed-double rule as DataUpdatePeriod.
                AliveTimeout = (double)value;
                return true;
            }
            if (propertyName == "EnableUpdate")
            {
                EnableUpdate = value as string;
                return true;
            }
            if (propertyName == "Filter")
            {
                Filter = value as IDataFilter;
                return true;
            }
            if (propertyName == "HandleDataStatus")
            {
                HandleDataStatus = value as string;
                return true;
            }
            if (propertyName == "HandleNeverReceived")
            {
                HandleNeverReceived = value as string;
                return true;
            }
            if (propertyName == "HandleTimeoutType")
            {
                if (value == null)
                {
                    HasHandleTimeoutType = false;
                    return true;
                }
                HandleTimeoutType = (HandleTimeoutEnum)value;
                return true;
            }
            if (propertyName == "InitValue")
            {
                // Any value kind implementing INonqueuedReceiverComSpec_InitValue is accepted;
                // other objects become null and clear InitValue.
                InitValue = value as INonqueuedReceiverComSpec_InitValue;
                return true;
            }
            if (propertyName == "TimeoutSubstitutionValue")
            {
                TimeoutSubstitutionValue = value as INonqueuedReceiverComSpec_TimeoutSubstitutionValue;
                return true;
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }
        #endregion

        #region DeleteChild
        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The removed object is first told to delete its own children, then flagged deleted so
            // AcceptVisitor skips it; with a null argument neither step runs here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each block either matches the given child or runs unconditionally when the argument
            // is null; with a non-null argument the first match returns, with null every block
            // runs and all owned children are removed.
            if (objectToBeDeleted == null || CompositeNetworkRepresentations.Contains(objectToBeDeleted as ICompositeNetworkRepresentation))
            {
                // The collection performs the removal itself through its own DeleteChild.
                CompositeNetworkRepresentations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || MaxDeltaCounterInit == objectToBeDeleted)
            {
                // Clearing goes through the property setter; the removed object was already
                // flagged deleted above.
                MaxDeltaCounterInit = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || NetworkRepresentation == objectToBeDeleted)
            {
                NetworkRepresentation = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReceptionProps == objectToBeDeleted)
            {
                ReceptionProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReplaceWith == objectToBeDeleted)
            {
                ReplaceWith = null;
                if (objectToBeDeleted != null) return;
            }
            // Matched by membership, like the other collection, because its items are not held in
            // a single field.
            if (objectToBeDeleted == null || TransformationComSpecPropss.Contains(objectToBeDeleted as IReceiverComSpec_TransformationComSpecProps))
            {
                TransformationComSpecPropss.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || UsesEndToEndProtection == objectToBeDeleted)
            {
                UsesEndToEndProtection = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Filter == objectToBeDeleted)
            {
                Filter = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || InitValue == objectToBeDeleted)
            {
                InitValue = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TimeoutSubstitutionValue == objectToBeDeleted)
            {
                TimeoutSubstitutionValue = null;
                // The final block returns in both modes, so a null call ends here after everything
                // has been cleared.
                return;
            }
            // Reached only for a non-null object that matched no block; the two deletion steps at
            // the top have already run on it by then.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region Methods for/from XML
        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first; the blocks below follow the fixed order that
            // ReadElementsFromXml expects, so reordering them breaks reading files back.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper, and reading treats an absent wrapper as an
            // empty list.
            if (CompositeNetworkRepresentations.Count > 0)
            {
                xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ICompositeNetworkRepresentation item in CompositeNetworkRepresentations)
                {
                    // Each item is written through the CompositeNetworkRepresentation class inside
                    // its own element.
                    CompositeNetworkRepresentation obj = item as CompositeNetworkRepresentation;
                    xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written only when the reference has a target path; an empty or null path leaves the
            // element out although the reference object exists.
            if (DataElementRef != null && !string.IsNullOrEmpty(DataElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                (DataElementRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasDataUpdatePeriod)
            {
                xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                // Formatted by DomainClassHelpers.Float64ToString; reading parses the text back
                // with ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DataUpdatePeriod));
                xmlWriter.WriteEndElement();
            }
            if (ExternalReplacementRef != null && !string.IsNullOrEmpty(ExternalReplacementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXTERNAL-REPLACEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                (ExternalReplacementRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasHandleOutOfRange)
            {
                xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.ArNamespaceUrl);
                // XML text uses hyphens where enum member names use underscores; a member named
                // A_B is written as A-B, and reading turns hyphens back into underscores.
                xmlWriter.WriteString(HandleOutOfRange.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasHandleOutOfRangeStatus)
            {
                xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE-STATUS", XmlFormatHelpers.ArNamespaceUrl);
                // Written by its plain member name with no hyphen mapping, matching how
                // ReadElementsFromXml parses it.
                xmlWriter.WriteString(HandleOutOfRangeStatus.ToString());
                xmlWriter.WriteEndElement();
            }
            if (MaxDeltaCounterInit != null)
            {
                xmlWriter.WriteStartElement("MAX-DELTA-COUNTER-INIT", XmlFormatHelpers.ArNamespaceUrl);
                (MaxDeltaCounterInit as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field, not a presence flag: null means absent, while an empty string is
            // still written as an empty element.
            if (_maxNoNewOrRepeatedData != null)
            {
                xmlWriter.WriteStartElement("MAX-NO-NEW-OR-REPEATED-DATA", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxNoNewOrRepeatedData);
                xmlWriter.WriteEndElement();
            }
            if (NetworkRepresentation != null)
            {
                xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
                (NetworkRepresentation as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasReceiverIntent)
            {
                xmlWriter.WriteStartElement("RECEIVER-INTENT", XmlFormatHelpers.ArNamespaceUrl);
                // Same underscore-to-hyphen mapping as HandleOutOfRange.
                xmlWriter.WriteString(ReceiverIntent.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (ReceptionProps != null)
            {
                xmlWriter.WriteStartElement("RECEPTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                (ReceptionProps as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ReplaceWith != null)
            {
                xmlWriter.WriteStartElement("REPLACE-WITH", XmlFormatHelpers.ArNamespaceUrl);
                (ReplaceWith as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_syncCounterInit != null)
            {
                xmlWriter.WriteStartElement("SYNC-COUNTER-INIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SyncCounterInit);
                xmlWriter.WriteEndElement();
            }
            if (TransformationComSpecPropss.Count > 0)
            {
                // One wrapper holds both kinds of transformation props, each written under the
                // element named for its kind.
                xmlWriter.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IReceiverComSpec_TransformationComSpecProps item in TransformationComSpecPropss)
                {
                    // Checked by interface; an item that is neither kind produces no element
                    // inside the wrapper.
                    if (item is IEndToEndTransformationComSpecProps)
                    {
                        IEndToEndTransformationComSpecProps elem = (IEndToEndTransformationComSpecProps)item;
                        xmlWriter.WriteStartElement("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        (elem as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                    if (item is IUserDefinedTransformationComSpecProps)
                    {
                        IUserDefinedTransformationComSpecProps elem = (IUserDefinedTransformationComSpecProps)item;
                        xmlWriter.WriteStartElement("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        (elem as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (UsesEndToEndProtection != null)
            {
                xmlWriter.WriteStartElement("USES-END-TO-END-PROTECTION", XmlFormatHelpers.ArNamespaceUrl);
                (UsesEndToEndProtection as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasAliveTimeout)
            {
                xmlWriter.WriteStartElement("ALIVE-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                // Same float formatting as DATA-UPDATE-PERIOD.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(AliveTimeout));
                xmlWriter.WriteEndElement();
            }
            if (_enableUpdate != null)
            {
                xmlWriter.WriteStartElement("ENABLE-UPDATE", XmlFormatHelpers.ArNamespaceUrl);
                // The boolean text is written exactly as stored.
                xmlWriter.WriteString(EnableUpdate);
                xmlWriter.WriteEndElement();
            }
            if (Filter != null)
            {
                xmlWriter.WriteStartElement("FILTER", XmlFormatHelpers.ArNamespaceUrl);
                (Filter as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_handleDataStatus != null)
            {
                xmlWriter.WriteStartElement("HANDLE-DATA-STATUS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(HandleDataStatus);
                xmlWriter.WriteEndElement();
            }
            if (_handleNeverReceived != null)
            {
                xmlWriter.WriteStartElement("HANDLE-NEVER-RECEIVED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(HandleNeverReceived);
                xmlWriter.WriteEndElement();
            }
            if (HasHandleTimeoutType)
            {
                xmlWriter.WriteStartElement("HANDLE-TIMEOUT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(HandleTimeoutType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (InitValue != null)
            {
                // INIT-VALUE is a wrapper; the inner element name comes from the class of the held
                // value, tested in turn with is.
                xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // Tests classes, not interfaces, so a value of some other implementing class gets
                // no inner element.
                if (InitValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (InitValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Closes the wrapper, which is written even if no inner element matched.
                xmlWriter.WriteEndElement();
            }
            if (TimeoutSubstitutionValue != null)
            {
                // Same wrapper-and-kind scheme as INIT-VALUE, under TIMEOUT-SUBSTITUTION-VALUE.
                xmlWriter.WriteStartElement("TIMEOUT-SUBSTITUTION-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                if (TimeoutSubstitutionValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TimeoutSubstitutionValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    (TimeoutSubstitutionValue as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Closes the wrapper; this is the last element this class writes.
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base elements are consumed first, leaving the reader on the first child element of
            // this class; each block below looks only at the current node, so an element out of
            // order is not taken by its block.
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is recognized only at this point of the sequence; when absent,
            // the reader stays put and the next block checks the same node.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS")
            {
                // A self-closing wrapper holds no items; the Read at the end of the block steps
                // past it either way.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Moves from the wrapper's start tag onto its first child.
                    xmlReader.Read();
                    while (true)
                    {
                        // AddNew appends an empty item owned by the collection, which then reads
                        // its own content; the Read that follows steps past that item.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATION")
                        {
                            (CompositeNetworkRepresentations.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Loop exit: the reader rests on the wrapper's closing tag, consumed
                            // by the Read after the loop.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS")
                            {
                                break;
                            }
                            else
                            {
                                // Any other node is passed to HandleUnexpectedXmlNode with the
                                // wrapper name as context; the loop then tests whatever node the
                                // reader is on afterwards.
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPOSITE-NETWORK-REPRESENTATIONS");
                            }
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
                (DataElementRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-UPDATE-PERIOD")
            {
                // For a self-closing DATA-UPDATE-PERIOD nothing is parsed and the period stays
                // unset; otherwise Read moves onto the text node that CheckTextNode inspects.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-UPDATE-PERIOD");
                    // ReadContentAsDouble consumes the text and leaves the reader on the closing
                    // tag; assigning through the property also raises HasDataUpdatePeriod.
                    DataUpdatePeriod = xmlReader.ReadContentAsDouble();
                }
                // Steps past the closing tag, or past the self-closing element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXTERNAL-REPLACEMENT-REF")
            {
                (ExternalReplacementRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-OUT-OF-RANGE")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-OUT-OF-RANGE");
                    HandleOutOfRangeEnum handleOutOfRangeEnum;
                    // Hyphens become underscores before parsing, e.g. text A-B is looked up as
                    // A_B; if parsing fails, nothing is assigned and HandleOutOfRange keeps its
                    // previous presence.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out handleOutOfRangeEnum, this, "HandleOutOfRange"))
                    {
                        HandleOutOfRange = handleOutOfRangeEnum;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-OUT-OF-RANGE-STATUS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-OUT-OF-RANGE-STATUS");
                    HandleOutOfRangeStatusEnum handleOutOfRangeStatusEnum;
                    // Parsed as written, matching the plain member name that WriteElementsAsXml
                    // emits.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out handleOutOfRangeStatusEnum, this, "HandleOutOfRangeStatus"))
                    {
                        HandleOutOfRangeStatus = handleOutOfRangeStatusEnum;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DELTA-COUNTER-INIT")
            {
                // CreateMaxDeltaCounterInit already attaches the new child, so this assignment
                // stores the same object again before it reads its content.
                MaxDeltaCounterInit = CreateMaxDeltaCounterInit();
                (MaxDeltaCounterInit as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NO-NEW-OR-REPEATED-DATA")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NO-NEW-OR-REPEATED-DATA");
                    // The raw text goes through the property setter, so a value failing the
                    // positive-integer facets is reported to the validator during loading but
                    // still kept.
                    MaxNoNewOrRepeatedData = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
            {
                // A fresh child replaces any earlier one, then reads the element's content.
                NetworkRepresentation = CreateNetworkRepresentation();
                (NetworkRepresentation as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-INTENT")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RECEIVER-INTENT");
                    ReceiverIntentEnum receiverIntentEnum;
                    // Same hyphen-to-underscore conversion as HANDLE-OUT-OF-RANGE.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out receiverIntentEnum, this, "ReceiverIntent"))
                    {
                        ReceiverIntent = receiverIntentEnum;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEPTION-PROPS")
            {
                ReceptionProps = CreateReceptionProps();
                (ReceptionProps as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPLACE-WITH")
            {
                // CreateReplaceWith(null) creates the child with no short name passed to the
                // factory.
                ReplaceWith = CreateReplaceWith(null);
                (ReplaceWith as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-COUNTER-INIT")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-COUNTER-INIT");
                    SyncCounterInit = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // The element name decides which kind is appended; both kinds go into the
                        // same collection in document order.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS")
                        {
                            (TransformationComSpecPropss.AddNewEndToEndTransformationComSpecProps() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS")
                        {
                            (TransformationComSpecPropss.AddNewUserDefinedTransformationComSpecProps() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Reaching the closing wrapper tag ends the loop; the Read after it
                            // moves on.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS")
                            {
                                break;
                            }
                            else
                            {
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFORMATION-COM-SPEC-PROPSS");
                            }
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USES-END-TO-END-PROTECTION")
            {
                UsesEndToEndProtection = CreateUsesEndToEndProtection();
                (UsesEndToEndProtection as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIVE-TIMEOUT")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALIVE-TIMEOUT");
                    // Same double parsing as DATA-UPDATE-PERIOD; the setter raises
                    // HasAliveTimeout.
                    AliveTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-UPDATE")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-UPDATE");
                    // Text is stored through the setter, so the boolean-facet check runs on loaded
                    // values too.
                    EnableUpdate = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILTER")
            {
                Filter = CreateFilter();
                (Filter as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-DATA-STATUS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-DATA-STATUS");
                    HandleDataStatus = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-NEVER-RECEIVED")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-NEVER-RECEIVED");
                    HandleNeverReceived = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-TIMEOUT-TYPE")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-TIMEOUT-TYPE");
                    HandleTimeoutEnum handleTimeoutEnum;
                    // HandleTimeoutType is assigned, and so marked present, only when the
                    // converted text names a member.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out handleTimeoutEnum, this, "HandleTimeoutType"))
                    {
                        HandleTimeoutType = handleTimeoutEnum;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
            {
                // A self-closing INIT-VALUE leaves InitValue unchanged.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // The kinds are tested with plain ifs in sequence; after one is read, the
                    // reader normally sits on the closing INIT-VALUE tag, so the later tests do
                    // not match.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                    {
                        // The matching Create method attaches a new object of that kind, which
                        // then reads the element's content.
                        InitValue = CreateInitValueAsApplicationAssocMapValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        InitValue = CreateInitValueAsApplicationRuleBasedValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                    {
                        InitValue = CreateInitValueAsApplicationValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                    {
                        InitValue = CreateInitValueAsArrayValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        InitValue = CreateInitValueAsCompositeRuleBasedValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                    {
                        InitValue = CreateInitValueAsConstantReference();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                    {
                        InitValue = CreateInitValueAsNotAvailableValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        InitValue = CreateInitValueAsNumericalRuleBasedValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                    {
                        InitValue = CreateInitValueAsNumericalValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                    {
                        InitValue = CreateInitValueAsRecordValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                    {
                        InitValue = CreateInitValueAsReferenceValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                    {
                        InitValue = CreateInitValueAsTextValueSpecification();
                        (InitValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the choice, any node other than the closing INIT-VALUE tag is passed
                    // to HandleUnexpectedXmlNode.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INIT-VALUE");
                    }
                }
                // Steps past the closing or self-closing INIT-VALUE.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-SUBSTITUTION-VALUE")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // Same kind-by-element-name choice as INIT-VALUE, filling
                    // TimeoutSubstitutionValue instead.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsApplicationAssocMapValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsApplicationValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsArrayValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsConstantReference();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsNotAvailableValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsNumericalValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsRecordValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsReferenceValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                    {
                        TimeoutSubstitutionValue = CreateTimeoutSubstitutionValueAsTextValueSpecification();
                        (TimeoutSubstitutionValue as IXmlFormat).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything but the closing wrapper tag here goes to HandleUnexpectedXmlNode.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TIMEOUT-SUBSTITUTION-VALUE")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMEOUT-SUBSTITUTION-VALUE");
                    }
                }
                // Last step of reading this class: moves past TIMEOUT-SUBSTITUTION-VALUE, leaving
                // the reader on whatever node follows.
                xmlReader.Read();
            }
        }
        #endregion

    }
}
