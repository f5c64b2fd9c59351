/*
 * Models one I-SIGNAL element as a node in a mutable object tree: it stores optional scalar
 * settings, single child objects and typed child collections, and links each child to this signal
 * through the ParentElement assignments in its setters and the owner passed to its lazily built
 * collections. New child objects come from V4xxMain.Factory through the Create methods, which the
 * XML reader also calls. GetPropertyValue and SetPropertyValue give access by name, AcceptVisitor
 * walks the children to a depth limit, and DeleteChild detaches one child or all of them. The XML
 * writer and reader run after the base class and share one fixed element order, which matches the
 * property descriptor order in TypeDescriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    // class ISignal
    public class ISignal : AutosarIdentifiableObject, IISignal
    {
        #region Constructors and Destructors
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ISignal()
        {
        }
        
        /// <summary>
        /// Hands the owning object to the base class. Nothing else is set here, so every optional
        /// property starts unset and every collection or reference is created only when it is first
        /// read.
        /// </summary>
        public ISignal(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Constructor for a ShortName object.
        /// </summary>
        /// <param name="shortName">Standardized name for the object.</param>
        public ISignal(string shortName): 
                base(shortName)
        {
        }
        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        /// Holds the optional variation point. Null means the signal has none, and the indexer,
        /// AcceptVisitor and WriteElementsAsXml all skip this child in that case.
        /// </summary>
        private IVariationPoint _variationPoint = null;
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    // Links the new child back to this signal so it knows its owner. Assigning
                    // null only clears the field; the setter touches no child in that case.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Null until DataTransformations is first read; the getter then creates the collection
        /// with this signal as owner, so the property never returns null. Because the indexer,
        /// AcceptVisitor, DeleteChild and WriteElementsAsXml all read the property, any of them
        /// creates an empty collection on a signal that never had one.
        /// </summary>
        private IDataTransformationRefConditionalCollection _dataTransformations;
        public IDataTransformationRefConditionalCollection DataTransformations
        {
            get
            {
                if (this._dataTransformations == null)
                {
                    this._dataTransformations = new DataTransformationRefConditionalCollection(this);
                }
                return this._dataTransformations;
            }
        }
        
        /// <summary>
        /// Backing value for the optional DataTypePolicy. It only counts while _hasDataTypePolicy
        /// is true; otherwise it holds whatever was last assigned, or the enum's default if nothing
        /// was.
        /// </summary>
        private DataTypePolicyEnum _dataTypePolicy;
        public DataTypePolicyEnum DataTypePolicy
        {
            get
            {
                // Throws instead of returning the default member, so an unset policy can't be
                // mistaken for a set one. Code that may meet an unset value tests
                // HasDataTypePolicy first, as GetPropertyValue and WriteElementsAsXml do.
                if (!this.HasDataTypePolicy)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignal.DataTypePolicy' failed. A value must be assigned first.");
                }
                return this._dataTypePolicy;
            }
            set
            {
                this._dataTypePolicy = value;
                // Any assignment marks the value present, so a value can't be assigned yet stay
                // unset; clearing goes through HasDataTypePolicy = false instead.
                this.HasDataTypePolicy = true;
            }
        }
        
        /// <summary>
        /// Presence flag for DataTypePolicy. Setting it to false hides the stored value from the
        /// getter, from GetPropertyValue (which then returns null) and from the XML writer. Setting
        /// it to true by hand exposes whatever _dataTypePolicy holds at that moment.
        /// </summary>
        private bool _hasDataTypePolicy = false;
        public bool HasDataTypePolicy
        {
            get
            {
                return this._hasDataTypePolicy;
            }
            set
            {
                this._hasDataTypePolicy = value;
            }
        }
        
        /// <summary>
        /// Optional single child, linked to its parent by the same rule as VariationPoint; null
        /// means no I-SIGNAL-PROPS element is written.
        /// </summary>
        private IISignalProps _iSignalProps = null;
        public IISignalProps ISignalProps
        {
            get
            {
                return this._iSignalProps;
            }
            set
            {
                this._iSignalProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Optional enum kept under the same presence-flag scheme as DataTypePolicy: the setter
        /// marks it present, and the getter throws until that has happened.
        /// </summary>
        private ISignalTypeEnum _iSignalType;
        public ISignalTypeEnum ISignalType
        {
            get
            {
                if (!this.HasISignalType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignal.ISignalType' failed. A value must be assigned first.");
                }
                return this._iSignalType;
            }
            set
            {
                this._iSignalType = value;
                this.HasISignalType = true;
            }
        }
        
        /// <summary>
        /// Presence flag for ISignalType. While it is false, GetPropertyValue returns null for the
        /// property and WriteElementsAsXml leaves out I-SIGNAL-TYPE.
        /// </summary>
        private bool _hasISignalType = false;
        public bool HasISignalType
        {
            get
            {
                return this._hasISignalType;
            }
            set
            {
                this._hasISignalType = value;
            }
        }
        
        /// <summary>
        /// Holds at most one initial value, of any one of twelve value-specification kinds. The
        /// InitValueAs properties below are typed views of this single field, not separate storage.
        /// </summary>
        private IISignal_InitValue _initValue = null;
        public IISignal_InitValue InitValue
        {
            get
            {
                return this._initValue;
            }
            set
            {
                this._initValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Each typed view reads the shared InitValue with an as-cast, so it returns null both when
        /// no value is set and when the stored value is of another kind. Its setter replaces
        /// InitValue outright. For example, setting InitValueAsTextValueSpecification while an
        /// array value is stored discards the array value, and reading
        /// InitValueAsArrayValueSpecification afterwards gives null.
        /// </summary>
        public IApplicationAssocMapValueSpecification InitValueAsApplicationAssocMapValueSpecification
        {
            get
            { 
                return this.InitValue as IApplicationAssocMapValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public IApplicationRuleBasedValueSpecification InitValueAsApplicationRuleBasedValueSpecification
        {
            get
            { 
                return this.InitValue as IApplicationRuleBasedValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public IApplicationValueSpecification InitValueAsApplicationValueSpecification
        {
            get
            { 
                return this.InitValue as IApplicationValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public IArrayValueSpecification InitValueAsArrayValueSpecification
        {
            get
            { 
                return this.InitValue as IArrayValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public ICompositeRuleBasedValueSpecification InitValueAsCompositeRuleBasedValueSpecification
        {
            get
            { 
                return this.InitValue as ICompositeRuleBasedValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public IConstantReference InitValueAsConstantReference
        {
            get
            { 
                return this.InitValue as IConstantReference; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public INotAvailableValueSpecification InitValueAsNotAvailableValueSpecification
        {
            get
            { 
                return this.InitValue as INotAvailableValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public INumericalRuleBasedValueSpecification InitValueAsNumericalRuleBasedValueSpecification
        {
            get
            { 
                return this.InitValue as INumericalRuleBasedValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public INumericalValueSpecification InitValueAsNumericalValueSpecification
        {
            get
            { 
                return this.InitValue as INumericalValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public IRecordValueSpecification InitValueAsRecordValueSpecification
        {
            get
            { 
                return this.InitValue as IRecordValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public IReferenceValueSpecification InitValueAsReferenceValueSpecification
        {
            get
            { 
                return this.InitValue as IReferenceValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        public ITextValueSpecification InitValueAsTextValueSpecification
        {
            get
            { 
                return this.InitValue as ITextValueSpecification; 
            }
            set
            { 
                this.InitValue = value;
            }
        }
        
        /// <summary>
        /// Length is kept as text and checked against a facet rule whenever it is assigned. Null
        /// means no LENGTH element is written.
        /// </summary>
        private string _length;
        public string Length
        {
            get
            {
                return this._length;
            }
            set
            {
                // When the facet helper rejects the text, a pattern-constraint failure naming this
                // element's path, the Length property and the rejected value is submitted to the
                // shared validator. The assignment itself is not refused.
                if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Length", value));
                }
                // Stored even after a failed check, so rejected text read from XML stays on the
                // object and is written back unchanged. Validation findings exist only as
                // validator messages, not as state on this signal.
                this._length = value;
            }
        }
        
        /// <summary>
        /// Optional SwDataDefProps child for the network representation, linked to its parent like
        /// the other single children.
        /// </summary>
        private ISwDataDefProps _networkRepresentationProps = null;
        public ISwDataDefProps NetworkRepresentationProps
        {
            get
            {
                return this._networkRepresentationProps;
            }
            set
            {
                this._networkRepresentationProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Lazily created collection of reception default values. Its items may be of any of the
        /// twelve value-specification kinds, and the XML writer and reader choose each item's
        /// element name from its runtime kind.
        /// </summary>
        private IISignal_ReceptionDefaultValuesCollection _receptionDefaultValues;
        public IISignal_ReceptionDefaultValuesCollection ReceptionDefaultValues
        {
            get
            {
                if (this._receptionDefaultValues == null)
                {
                    this._receptionDefaultValues = new ISignal_ReceptionDefaultValuesCollection(this);
                }
                return this._receptionDefaultValues;
            }
        }
        
        /// <summary>
        /// The reference has no setter; it is created on first read with this signal as owner and
        /// is never replaced. Callers and ReadElementsFromXml fill in the existing object. Since
        /// the getter never returns null, whether a reference is set is judged by its target path,
        /// as WriteElementsAsXml does.
        /// </summary>
        private ISystemSignalObjectRef _systemSignalRef;
        public ISystemSignalObjectRef SystemSignalRef
        {
            get
            {
                if (this._systemSignalRef == null)
                {
                    this._systemSignalRef = new SystemSignalObjectRef(this);
                }
                return this._systemSignalRef;
            }
        }
        
        /// <summary>
        /// A second single value-specification slot with the same twelve kinds and typed views as
        /// InitValue, stored independently of it.
        /// </summary>
        private IISignal_TimeoutSubstitutionValue _timeoutSubstitutionValue = null;
        public IISignal_TimeoutSubstitutionValue TimeoutSubstitutionValue
        {
            get
            {
                return this._timeoutSubstitutionValue;
            }
            set
            {
                this._timeoutSubstitutionValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// As with the InitValue views, each getter is an as-cast that yields null on a kind
        /// mismatch, and each setter replaces the one stored timeout value whatever its earlier
        /// kind.
        /// </summary>
        public IApplicationAssocMapValueSpecification TimeoutSubstitutionValueAsApplicationAssocMapValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as IApplicationAssocMapValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public IApplicationRuleBasedValueSpecification TimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as IApplicationRuleBasedValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public IApplicationValueSpecification TimeoutSubstitutionValueAsApplicationValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as IApplicationValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public IArrayValueSpecification TimeoutSubstitutionValueAsArrayValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as IArrayValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public ICompositeRuleBasedValueSpecification TimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as ICompositeRuleBasedValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public IConstantReference TimeoutSubstitutionValueAsConstantReference
        {
            get
            { 
                return this.TimeoutSubstitutionValue as IConstantReference; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public INotAvailableValueSpecification TimeoutSubstitutionValueAsNotAvailableValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as INotAvailableValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public INumericalRuleBasedValueSpecification TimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as INumericalRuleBasedValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public INumericalValueSpecification TimeoutSubstitutionValueAsNumericalValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as INumericalValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public IRecordValueSpecification TimeoutSubstitutionValueAsRecordValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as IRecordValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public IReferenceValueSpecification TimeoutSubstitutionValueAsReferenceValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as IReferenceValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        public ITextValueSpecification TimeoutSubstitutionValueAsTextValueSpecification
        {
            get
            { 
                return this.TimeoutSubstitutionValue as ITextValueSpecification; 
            }
            set
            { 
                this.TimeoutSubstitutionValue = value;
            }
        }
        
        /// <summary>
        /// Lazily created collection of transformation properties. Its items come in three kinds,
        /// and each kind is written and read under its own element name.
        /// </summary>
        private IISignal_TransformationISignalPropssCollection _transformationISignalPropss;
        public IISignal_TransformationISignalPropssCollection TransformationISignalPropss
        {
            get
            {
                if (this._transformationISignalPropss == null)
                {
                    this._transformationISignalPropss = new ISignal_TransformationISignalPropssCollection(this);
                }
                return this._transformationISignalPropss;
            }
        }
        /// <summary>
        /// Access to an Autosar reference object using its short name.
        /// </summary>
        /// <param name="shortName">The short name to look for.</param>
        public override IAutosarReferrableObject this[string shortName] 
        { 
            // Returns the first child that knows the given short name, searched in a fixed order:
            // Desc, AdminData, Introduction, Annotations, VariationPoint, DataTransformations,
            // InitValue, NetworkRepresentationProps, ReceptionDefaultValues,
            // TimeoutSubstitutionValue, TransformationISignalPropss. If two children hold the same
            // short name, the one earlier in this order wins. ISignalProps, SystemSignalRef,
            // LongName and ShortNameFragments are not part of this search.
            get
            { 
                IAutosarReferrableObject subObject;
    
                // Desc, AdminData and Introduction are optional, so each is asked only when it is
                // present; a null child is passed over, not treated as a miss that ends the
                // search.
                if (this.Desc != null)
                {
                    subObject = this.Desc[shortName];
                    if (subObject != null)
                    {
                        return subObject;
                    }
                }
    
                if (this.AdminData != null)
                {
                    subObject = this.AdminData[shortName];
                    if (subObject != null)
                    {
                        return subObject;
                    }
                }
    
                if (this.Introduction != null)
                {
                    subObject = this.Introduction[shortName];
                    if (subObject != null)
                    {
                        return subObject;
                    }
                }
    
                subObject = this.Annotations[shortName];
                if (subObject != null)
                {
                    return subObject;
                }
    
                if (this.VariationPoint != null)
                {
                    subObject = this.VariationPoint[shortName];
                    if (subObject != null)
                    {
                        return subObject;
                    }
                }
    
                // The lazy collections are asked without a null test, because their getters create
                // them on demand. A lookup on a fresh signal therefore creates the empty
                // collections as a side effect.
                subObject = this.DataTransformations[shortName];
                if (subObject != null)
                {
                    return subObject;
                }
    
                if (this.InitValue != null)
                {
                    subObject = this.InitValue[shortName];
                    if (subObject != null)
                    {
                        return subObject;
                    }
                }
    
                if (this.NetworkRepresentationProps != null)
                {
                    subObject = this.NetworkRepresentationProps[shortName];
                    if (subObject != null)
                    {
                        return subObject;
                    }
                }
    
                subObject = this.ReceptionDefaultValues[shortName];
                if (subObject != null)
                {
                    return subObject;
                }
    
                if (this.TimeoutSubstitutionValue != null)
                {
                    subObject = this.TimeoutSubstitutionValue[shortName];
                    if (subObject != null)
                    {
                        return subObject;
                    }
                }
    
                subObject = this.TransformationISignalPropss[shortName];
                if (subObject != null)
                {
                    return subObject;
                }
    
                // Null when no child in the search order knows the name, which includes a signal
                // whose optional children are all unset and whose collections are all empty.
                return null; 
            } 
        }
        #endregion Public Properties
    
        #region Methods and properties required by implemented interfaces
    
        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory. Assigning
        /// through the property links the new object to this signal before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Same pattern for ISignalProps: the field drops the previous child and receives a new one
        /// that is already linked to this signal.
        /// </summary>
        public IISignalProps CreateISignalProps()
        {
            this.ISignalProps = V4xxMain.Factory.CreateISignalProps();
            return this.ISignalProps;
        }
        /// <summary>
        /// Each CreateInitValueAs method builds one kind through the factory, stores it as the
        /// single InitValue through the setter, which links it to this signal, and returns the
        /// typed instance so the caller can fill it without a cast. Any earlier initial value, of
        /// whatever kind, is replaced.
        /// </summary>
        public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
        {
            IApplicationAssocMapValueSpecification newInitValueAsApplicationAssocMapValueSpecification = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            this.InitValue = newInitValueAsApplicationAssocMapValueSpecification;
            return newInitValueAsApplicationAssocMapValueSpecification;
        }
        public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification newInitValueAsApplicationRuleBasedValueSpecification = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            this.InitValue = newInitValueAsApplicationRuleBasedValueSpecification;
            return newInitValueAsApplicationRuleBasedValueSpecification;
        }
        public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification newInitValueAsApplicationValueSpecification = V4xxMain.Factory.CreateApplicationValueSpecification();
            this.InitValue = newInitValueAsApplicationValueSpecification;
            return newInitValueAsApplicationValueSpecification;
        }
        public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
        {
            IArrayValueSpecification newInitValueAsArrayValueSpecification = V4xxMain.Factory.CreateArrayValueSpecification();
            this.InitValue = newInitValueAsArrayValueSpecification;
            return newInitValueAsArrayValueSpecification;
        }
        public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification newInitValueAsCompositeRuleBasedValueSpecification = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            this.InitValue = newInitValueAsCompositeRuleBasedValueSpecification;
            return newInitValueAsCompositeRuleBasedValueSpecification;
        }
        public IConstantReference CreateInitValueAsConstantReference()
        {
            IConstantReference newInitValueAsConstantReference = V4xxMain.Factory.CreateConstantReference();
            this.InitValue = newInitValueAsConstantReference;
            return newInitValueAsConstantReference;
        }
        public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification newInitValueAsNotAvailableValueSpecification = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            this.InitValue = newInitValueAsNotAvailableValueSpecification;
            return newInitValueAsNotAvailableValueSpecification;
        }
        public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification newInitValueAsNumericalRuleBasedValueSpecification = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            this.InitValue = newInitValueAsNumericalRuleBasedValueSpecification;
            return newInitValueAsNumericalRuleBasedValueSpecification;
        }
        public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification newInitValueAsNumericalValueSpecification = V4xxMain.Factory.CreateNumericalValueSpecification();
            this.InitValue = newInitValueAsNumericalValueSpecification;
            return newInitValueAsNumericalValueSpecification;
        }
        public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
        {
            IRecordValueSpecification newInitValueAsRecordValueSpecification = V4xxMain.Factory.CreateRecordValueSpecification();
            this.InitValue = newInitValueAsRecordValueSpecification;
            return newInitValueAsRecordValueSpecification;
        }
        public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification newInitValueAsReferenceValueSpecification = V4xxMain.Factory.CreateReferenceValueSpecification();
            this.InitValue = newInitValueAsReferenceValueSpecification;
            return newInitValueAsReferenceValueSpecification;
        }
        public ITextValueSpecification CreateInitValueAsTextValueSpecification()
        {
            ITextValueSpecification newInitValueAsTextValueSpecification = V4xxMain.Factory.CreateTextValueSpecification();
            this.InitValue = newInitValueAsTextValueSpecification;
            return newInitValueAsTextValueSpecification;
        }
        /// <summary>
        /// Builds an empty SwDataDefProps for the network representation and installs it, replacing
        /// any earlier one.
        /// </summary>
        public ISwDataDefProps CreateNetworkRepresentationProps()
        {
            this.NetworkRepresentationProps = V4xxMain.Factory.CreateSwDataDefProps();
            return this.NetworkRepresentationProps;
        }
        /// <summary>
        /// Counterparts of the CreateInitValueAs methods for the timeout slot: each installs a new
        /// value of one kind as TimeoutSubstitutionValue and returns it, leaving InitValue as it
        /// was.
        /// </summary>
        public IApplicationAssocMapValueSpecification CreateTimeoutSubstitutionValueAsApplicationAssocMapValueSpecification()
        {
            IApplicationAssocMapValueSpecification newInitValueAsApplicationAssocMapValueSpecification = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsApplicationAssocMapValueSpecification;
            return newInitValueAsApplicationAssocMapValueSpecification;
        }
        public IApplicationRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification newInitValueAsApplicationRuleBasedValueSpecification = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsApplicationRuleBasedValueSpecification;
            return newInitValueAsApplicationRuleBasedValueSpecification;
        }
        public IApplicationValueSpecification CreateTimeoutSubstitutionValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification newInitValueAsApplicationValueSpecification = V4xxMain.Factory.CreateApplicationValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsApplicationValueSpecification;
            return newInitValueAsApplicationValueSpecification;
        }
        public IArrayValueSpecification CreateTimeoutSubstitutionValueAsArrayValueSpecification()
        {
            IArrayValueSpecification newInitValueAsArrayValueSpecification = V4xxMain.Factory.CreateArrayValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsArrayValueSpecification;
            return newInitValueAsArrayValueSpecification;
        }
        public ICompositeRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification newInitValueAsCompositeRuleBasedValueSpecification = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsCompositeRuleBasedValueSpecification;
            return newInitValueAsCompositeRuleBasedValueSpecification;
        }
        public IConstantReference CreateTimeoutSubstitutionValueAsConstantReference()
        {
            IConstantReference newInitValueAsConstantReference = V4xxMain.Factory.CreateConstantReference();
            this.TimeoutSubstitutionValue = newInitValueAsConstantReference;
            return newInitValueAsConstantReference;
        }
        public INotAvailableValueSpecification CreateTimeoutSubstitutionValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification newInitValueAsNotAvailableValueSpecification = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsNotAvailableValueSpecification;
            return newInitValueAsNotAvailableValueSpecification;
        }
        public INumericalRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification newInitValueAsNumericalRuleBasedValueSpecification = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsNumericalRuleBasedValueSpecification;
            return newInitValueAsNumericalRuleBasedValueSpecification;
        }
        public INumericalValueSpecification CreateTimeoutSubstitutionValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification newInitValueAsNumericalValueSpecification = V4xxMain.Factory.CreateNumericalValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsNumericalValueSpecification;
            return newInitValueAsNumericalValueSpecification;
        }
        public IRecordValueSpecification CreateTimeoutSubstitutionValueAsRecordValueSpecification()
        {
            IRecordValueSpecification newInitValueAsRecordValueSpecification = V4xxMain.Factory.CreateRecordValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsRecordValueSpecification;
            return newInitValueAsRecordValueSpecification;
        }
        public IReferenceValueSpecification CreateTimeoutSubstitutionValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification newInitValueAsReferenceValueSpecification = V4xxMain.Factory.CreateReferenceValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsReferenceValueSpecification;
            return newInitValueAsReferenceValueSpecification;
        }
        public ITextValueSpecification CreateTimeoutSubstitutionValueAsTextValueSpecification()
        {
            ITextValueSpecification newInitValueAsTextValueSpecification = V4xxMain.Factory.CreateTextValueSpecification();
            this.TimeoutSubstitutionValue = newInitValueAsTextValueSpecification;
            return newInitValueAsTextValueSpecification;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted signal is neither visited nor walked. DeleteChild sets IsDeleted on each
            // specific child it removes, so this check keeps removed subtrees of this type out of
            // later walks.
            if (this.IsDeleted)
                return;

            // The signal itself is visited at the caller's level before the depth limit is tested;
            // the limit only controls whether its children are visited.
            visitor.Visit(this, role);
            // Children are visited one level deeper. For example, with MaxLevel 0 and CurrentLevel
            // 0 on entry, this signal is visited, the level becomes 1, every child test below
            // fails because 1 is not ≤ 0, and the decrement at the end restores 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Each child is tested against the limit on its own, in the same order as the XML
                // elements, and gets a role string naming its property. Collections are passed
                // only when they hold items, and single children only when they are set.
                if (((System.Collections.Generic.ICollection<IShortNameFragment>)(this.ShortNameFragments)).Count > 0)
                {
                    ((IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    ((IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    ((IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    ((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    ((IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (((System.Collections.Generic.ICollection<IAnnotation>)(this.Annotations)).Count > 0)
                {
                    ((IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (((System.Collections.Generic.ICollection<IDataTransformationRefConditional>)(this.DataTransformations)).Count > 0)
                {
                    ((IAutosarObjectBase)(this.DataTransformations)).AcceptVisitor(visitor, "DataTransformations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ISignalProps != null)
                {
                    ((IAutosarObjectBase)(this.ISignalProps)).AcceptVisitor(visitor, "ISignalProps");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.InitValue != null)
                {
                    ((IAutosarObjectBase)(this.InitValue)).AcceptVisitor(visitor, "InitValue");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.NetworkRepresentationProps != null)
                {
                    ((IAutosarObjectBase)(this.NetworkRepresentationProps)).AcceptVisitor(visitor, "NetworkRepresentationProps");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (((System.Collections.Generic.ICollection<IISignal_ReceptionDefaultValue>)(this.ReceptionDefaultValues)).Count > 0)
                {
                    ((IAutosarObjectBase)(this.ReceptionDefaultValues)).AcceptVisitor(visitor, "ReceptionDefaultValues");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The SystemSignalRef getter creates the reference when it is missing, so this
                // test always passes and the reference is visited even when it points nowhere.
                if (this.SystemSignalRef != null)
                {
                    ((IAutosarObjectBase)(this.SystemSignalRef)).AcceptVisitor(visitor, "SystemSignalRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.TimeoutSubstitutionValue != null)
                {
                    ((IAutosarObjectBase)(this.TimeoutSubstitutionValue)).AcceptVisitor(visitor, "TimeoutSubstitutionValue");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (((System.Collections.Generic.ICollection<IISignal_TransformationISignalProps>)(this.TransformationISignalPropss)).Count > 0)
                {
                    ((IAutosarObjectBase)(this.TransformationISignalPropss)).AcceptVisitor(visitor, "TransformationISignalPropss");
                }
            }
            // Restores the level the caller had, so objects the same visitor visits next see the
            // depth they expect.
            visitor.CurrentLevel--;
        }

        #region IXmlFormat Members

        ///<summary>
        /// Type descriptor for objects of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Built once on first access and cached in a static field, so every ISignal instance
            // shares one descriptor object.
            get
            {
                // Lazy initialization
                if (_typeDescriptor == null)
                {
                    // XsdName is the XML element name for this type; the remaining text values are
                    // metadata stored on the descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(ISignal));
                    _typeDescriptor.XsdName = "I-SIGNAL";
                    _typeDescriptor.QualifiedName = "ISignal";
                    _typeDescriptor.Description = "Signal of the Interaction Layer. The RTE supports a \"signal fan-out\" where the same System Signal is sent in different SignalIPdus to multiple receivers. To support the RTE \"signal fan-out\" each SignalIPdu contains ISignals. If the same System Signal is to be mapped into several SignalIPdus there is one ISignal needed for each ISignalToIPduMapping. ISignals describe the Interface between the Precompile configured RTE and the potentially Postbuild configured Com Stack (see ECUC Parameter Mapping). In case of the SystemSignalGroup an ISignal shall be created for each SystemSignal contained in the SystemSignalGroup.";
                    _typeDescriptor.RecommendedPackage = "ISignals";
                    // The property list below holds only the properties this class adds; the
                    // inherited ones are covered by the base descriptor linked here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists each interface this class realizes, each one by its helper's shared
                    // descriptor, from IISignal down to the object base.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers instead of
                    // being built here, so their metadata is the same object the interface uses:
                    // VariationPoint comes from IHasVariationPointHelper and the rest from
                    // IISignalHelper. They are added in the same order the XML writer and reader
                    // use for the elements.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["DataTransformations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["DataTypePolicy"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["ISignalProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["ISignalType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["Length"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentationProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["ReceptionDefaultValues"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["TimeoutSubstitutionValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalHelper.TypeDescriptor.PropertyDescriptors["TransformationISignalPropss"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Static cache for the shared descriptor; null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Returns the type descriptor of this object.
        /// </summary>
        /// <returns>The type descriptor of this object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, so code holding only an object
            // reference reaches the type metadata through this override.
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the specified property. For collection properties the reference to the collection 
        /// is returned.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True, if the specified property could be found, otherwise false.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Check properties of this object type
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            // Inherited properties are resolved by the base first and take priority over any
            // same-named case below. This class checks its own names only when the base reports
            // not found.
            if (found)
            {
                return propertyValue;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "DataTransformations":
                    found = true;
                    return this.DataTransformations;
                // Unlike the property getter, this returns null for an unset policy instead of
                // throwing, so generic code can read every property without checking presence
                // flags. A set policy comes back boxed.
                case "DataTypePolicy":
                    found = true;
                    if (this.HasDataTypePolicy)
                    {
                        return this.DataTypePolicy;
                    }
                    return null;
                case "ISignalProps":
                    found = true;
                    return this.ISignalProps;
                case "ISignalType":
                    found = true;
                    if (this.HasISignalType)
                    {
                        return this.ISignalType;
                    }
                    return null;
                case "InitValue":
                    found = true;
                    return this.InitValue;
                case "Length":
                    found = true;
                    // Length comes back as the stored text, null when no length is set.
                    return this.Length;
                case "NetworkRepresentationProps":
                    found = true;
                    return this.NetworkRepresentationProps;
                case "ReceptionDefaultValues":
                    found = true;
                    // Collection properties return the live collection, so items added or removed
                    // through the returned object change this signal directly.
                    return this.ReceptionDefaultValues;
                case "SystemSignalRef":
                    found = true;
                    // Never null here, because reading SystemSignalRef creates the reference when
                    // it is missing.
                    return this.SystemSignalRef;
                case "TimeoutSubstitutionValue":
                    found = true;
                    return this.TimeoutSubstitutionValue;
                case "TransformationISignalPropss":
                    found = true;
                    return this.TransformationISignalPropss;
            }
            // An unknown name reports found = false with a null result. Callers must not confuse
            // this with a known property whose value is null.
            found = false;
            return null;
        } 
        
        
        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True, if the specified property could be found and correctly set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Set a properties of this object type
            if (base.SetPropertyValue(propertyName, value))
            {
                // A true result from the base setter ends the call before this class's own names
                // are tried.
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // Single reference-typed properties are assigned through as-casts, so a value
                    // of the wrong type is stored as null, which clears the property, and the
                    // method still reports success.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "DataTransformations":
                    // Collection properties are replaced, not merged: the existing items are
                    // cleared, then each item of the supplied sequence is added in order. The
                    // value must be an enumerable of the item type, and the collection is emptied
                    // before that value is read.
                    this.DataTransformations.Clear();
                    var enumerator_dataTransformations = (value as System.Collections.Generic.IEnumerable<IDataTransformationRefConditional>).GetEnumerator();
                    while(enumerator_dataTransformations.MoveNext())
                    {
                        IDataTransformationRefConditional item = enumerator_dataTransformations.Current;
                        this.DataTransformations.Add(item);
                    }

                    return true;
                case "DataTypePolicy":
                    // Null clears the optional policy by dropping its presence flag. Any other
                    // value is unboxed with a direct cast, so it must already hold a
                    // DataTypePolicyEnum value; a member name given as a string throws
                    // InvalidCastException. The setter then marks the policy present.
                    if (value == null)
                    {
                        this.HasDataTypePolicy = false;
                        return true;
                    }	
                    this.DataTypePolicy = (DataTypePolicyEnum)value;
                    return true;
                    
                case "ISignalProps":
                    this.ISignalProps = value as IISignalProps;
                    return true;
                case "ISignalType":
                    // Same handling as DataTypePolicy, for ISignalType: null clears the presence
                    // flag, anything else goes through a direct cast and then the setter.
                    if (value == null)
                    {
                        this.HasISignalType = false;
                        return true;
                    }	
                    this.ISignalType = (ISignalTypeEnum)value;
                    return true;
                    
                case "InitValue":
                    // Any object implementing IISignal_InitValue is accepted; a value of another
                    // type clears the initial value through the as-cast.
                    this.InitValue = value as IISignal_InitValue;
                    return true;
                case "Length":
                    // A non-string value becomes null through the as-cast and still goes through
                    // the Length setter, including its facet check.
                    this.Length = value as System.String;
                    return true;
                    
                case "NetworkRepresentationProps":
                    this.NetworkRepresentationProps = value as ISwDataDefProps;
                    return true;
                case "ReceptionDefaultValues":
                    // Replaced wholesale like DataTransformations; items may be of any
                    // value-specification kind implementing IISignal_ReceptionDefaultValue.
                    this.ReceptionDefaultValues.Clear();
                    var enumerator_receptionDefaultValues = (value as System.Collections.Generic.IEnumerable<IISignal_ReceptionDefaultValue>).GetEnumerator();
                    while(enumerator_receptionDefaultValues.MoveNext())
                    {
                        IISignal_ReceptionDefaultValue item = enumerator_receptionDefaultValues.Current;
                        this.ReceptionDefaultValues.Add(item);
                    }

                    return true;
                case "SystemSignalRef":
                    // The reference object itself can't be swapped, so a generic set is refused
                    // with an exception instead of returning false. The reference is changed
                    // through the object that SystemSignalRef returns.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignal.SystemSignalRef' is readonly.");
                case "TimeoutSubstitutionValue":
                    this.TimeoutSubstitutionValue = value as IISignal_TimeoutSubstitutionValue;
                    return true;
                case "TransformationISignalPropss":
                    this.TransformationISignalPropss.Clear();
                    var enumerator_transformationISignalPropss = (value as System.Collections.Generic.IEnumerable<IISignal_TransformationISignalProps>).GetEnumerator();
                    while(enumerator_transformationISignalPropss.MoveNext())
                    {
                        IISignal_TransformationISignalProps item = enumerator_transformationISignalPropss.Current;
                        this.TransformationISignalPropss.Add(item);
                    }

                    return true;
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }        

        /// <summary>
        /// Delete a child object from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child is emptied first: its own DeleteChild(null) removes all of its
            // children, and then it is flagged deleted, the flag this class's AcceptVisitor checks
            // before visiting.
            if (objectToBeDeleted != null)
            {
                // Clean up child references prior to deletion
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a specific child, each branch tests one slot. The as-cast turns an object of
                // another type into null, so Contains is then asked about null rather than the
                // child. The first slot that matches is cleared and the method returns, so a child
                // is removed from one slot only.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Single slots are cleared by assigning null through the property; this class's
                // setters link only non-null values, so the removed child relies on the deleted
                // flag set above.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.DataTransformations.Contains(objectToBeDeleted as IDataTransformationRefConditional))
            {
                // Collection slots hand removal to the collection's own DeleteChild. For a null
                // argument that call is made on each collection in turn.
                this.DataTransformations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ISignalProps == objectToBeDeleted)
            {
                this.ISignalProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.InitValue == objectToBeDeleted)
            {
                this.InitValue = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.NetworkRepresentationProps == objectToBeDeleted)
            {
                this.NetworkRepresentationProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ReceptionDefaultValues.Contains(objectToBeDeleted as IISignal_ReceptionDefaultValue))
            {
                this.ReceptionDefaultValues.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.TimeoutSubstitutionValue == objectToBeDeleted)
            {
                this.TimeoutSubstitutionValue = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.TransformationISignalPropss.Contains(objectToBeDeleted as IISignal_TransformationISignalProps))
            {
                this.TransformationISignalPropss.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a specific object matched none of the slots above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first. The elements below follow the fixed
            // order that ReadElementsFromXml expects, and each optional one is skipped when unset,
            // so its absence on reading leaves the property unset.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                // Single children are wrapped in an element named for the property and fill it
                // through their own WriteAsXml; the wrapper start and end are written here.
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper at all, so this method never produces an empty
            // DATA-TRANSFORMATIONS element, although the reader accepts one.
            if (this.DataTransformations.Count > 0)
            {
                xmlWriter.WriteStartElement(@"DATA-TRANSFORMATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item gets its own DATA-TRANSFORMATION-REF-CONDITIONAL element inside the
                // collection wrapper.
                foreach (var collectionElement in this.DataTransformations)
                {
                    // Items are cast to the concrete DataTransformationRefConditional class, so
                    // the collection must hold that class; another implementation of the interface
                    // fails this cast.
                    DataTransformationRefConditional element = (DataTransformationRefConditional)collectionElement;
                    xmlWriter.WriteStartElement(@"DATA-TRANSFORMATION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasDataTypePolicy)
            {
                xmlWriter.WriteStartElement(@"DATA-TYPE-POLICY", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names become XML text by replacing underscores with hyphens: a
                // member named FOO_BAR would be written as FOO-BAR, and the reader swaps the
                // hyphens back before parsing.
                xmlWriter.WriteString(this.DataTypePolicy.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this.ISignalProps != null)
            {
                xmlWriter.WriteStartElement(@"I-SIGNAL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ISignalProps).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HasISignalType)
            {
                xmlWriter.WriteStartElement(@"I-SIGNAL-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // ISignalType is written as its plain member name, with no character swap; the
                // reader parses it the same way.
                xmlWriter.WriteString(this.ISignalType.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.InitValue != null)
            {
                // The INIT-VALUE wrapper holds one inner element whose name gives the stored kind.
                // The reader uses the same names to pick which Create method to call.
                xmlWriter.WriteStartElement(@"INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // The tests check concrete classes, so the inner element is chosen by the runtime
                // class of the stored value, not by which typed view was used to set it.
                if (this.InitValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement(@"CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly: null means absent, while any string, even one the facet
            // check rejected, is written.
            if (this._length != null)
            {
                xmlWriter.WriteStartElement(@"LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Length);
                xmlWriter.WriteEndElement();
            }
            if (this.NetworkRepresentationProps != null)
            {
                xmlWriter.WriteStartElement(@"NETWORK-REPRESENTATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.NetworkRepresentationProps).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Items of different kinds share one collection, so each item needs an element name
            // taken from its own kind; a single loop with one fixed tag could not express that.
            if (this.ReceptionDefaultValues.Count > 0)
            {
                xmlWriter.WriteStartElement(@"RECEPTION-DEFAULT-VALUES", XmlFormatHelpers.ArNamespaceUrl);
                // Walks the collection with one enumerator in passes. hasCurrent is reset at the
                // start of each pass and set only by an inner loop that advances, so the outer
                // loop repeats while some inner loop has moved on. Example [Text, Numerical]: the
                // first pass reaches the Text loop, writes that item and advances to the Numerical
                // item; the second pass writes it in the Numerical loop. The output keeps
                // collection order; the loop order only decides which loop handles an item.
                var enumerator = this.ReceptionDefaultValues.GetEnumerator();
                bool hasCurrent = enumerator.MoveNext();
                while (hasCurrent)
                {
                    hasCurrent = false;
                    // Runs while consecutive items are of this kind. After each item, MoveNext
                    // advances, and its result becomes the pass's hasCurrent.
                    while (enumerator.Current is IApplicationAssocMapValueSpecification)
                    {
                        var element = (IApplicationAssocMapValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IApplicationRuleBasedValueSpecification)
                    {
                        var element = (IApplicationRuleBasedValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IApplicationValueSpecification)
                    {
                        var element = (IApplicationValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IArrayValueSpecification)
                    {
                        var element = (IArrayValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ICompositeRuleBasedValueSpecification)
                    {
                        var element = (ICompositeRuleBasedValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IConstantReference)
                    {
                        var element = (IConstantReference)enumerator.Current;
                        xmlWriter.WriteStartElement(@"CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INotAvailableValueSpecification)
                    {
                        var element = (INotAvailableValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INumericalRuleBasedValueSpecification)
                    {
                        var element = (INumericalRuleBasedValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INumericalValueSpecification)
                    {
                        var element = (INumericalValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IRecordValueSpecification)
                    {
                        var element = (IRecordValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IReferenceValueSpecification)
                    {
                        var element = (IReferenceValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ITextValueSpecification)
                    {
                        var element = (ITextValueSpecification)enumerator.Current;
                        xmlWriter.WriteStartElement(@"TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Because the getter always creates the reference, whether it is set is judged by its
            // target path: a reference with a null or empty path writes nothing.
            if (this.SystemSignalRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)this.SystemSignalRef).TargetPath))
            {
                xmlWriter.WriteStartElement(@"SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SystemSignalRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.TimeoutSubstitutionValue != null)
            {
                // Same single-choice wrapping as INIT-VALUE, for the timeout value: one inner
                // element named for the runtime class of the stored value.
                xmlWriter.WriteStartElement(@"TIMEOUT-SUBSTITUTION-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                if (this.TimeoutSubstitutionValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement(@"CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.TimeoutSubstitutionValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement(@"TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TimeoutSubstitutionValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.TransformationISignalPropss.Count > 0)
            {
                xmlWriter.WriteStartElement(@"TRANSFORMATION-I-SIGNAL-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                // Same pass-based walk as for the reception default values, over the three
                // transformation kinds; each item's element name comes from its runtime kind.
                var enumerator = this.TransformationISignalPropss.GetEnumerator();
                bool hasCurrent = enumerator.MoveNext();
                while (hasCurrent)
                {
                    hasCurrent = false;
                    while (enumerator.Current is IEndToEndTransformationISignalProps)
                    {
                        var element = (IEndToEndTransformationISignalProps)enumerator.Current;
                        xmlWriter.WriteStartElement(@"END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ISomeipTransformationISignalProps)
                    {
                        var element = (ISomeipTransformationISignalProps)enumerator.Current;
                        xmlWriter.WriteStartElement(@"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IUserDefinedTransformationISignalProps)
                    {
                        var element = (IUserDefinedTransformationISignalProps)enumerator.Current;
                        xmlWriter.WriteStartElement(@"USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read the inherited elements, each block below tests whether the
            // current node is its element and, if so, reads it and moves on. Each block runs once,
            // in the writer's order, so the input must follow that order for an element to be
            // matched here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // Create installs a fresh, linked child, and the child reads its own content from
                // the wrapper; the Read that follows moves past the wrapper so the next block sees
                // the next sibling.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DATA-TRANSFORMATIONS")
            {
                // An empty DATA-TRANSFORMATIONS element has no separate end tag, so the loop is
                // skipped and the final Read steps past the element itself.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Adds one new item for each DATA-TRANSFORMATION-REF-CONDITIONAL child,
                    // appended to whatever the collection already holds, until the closing
                    // DATA-TRANSFORMATIONS tag. Any other node is passed to
                    // HandleUnexpectedXmlNode with the wrapper name.
                    for (;;)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DATA-TRANSFORMATION-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.DataTransformations.AddNew()).ReadFromXml(xmlReader);
                            // Moves past the item just read; continue restarts the tests, so
                            // consecutive items are taken one after another.
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"DATA-TRANSFORMATIONS") break;
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"DATA-TRANSFORMATIONS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DATA-TYPE-POLICY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"DATA-TYPE-POLICY");
                    DataTypePolicyEnum dataTypePolicyValue;
                    // The text is read, its hyphens are turned back into underscores, and it is
                    // parsed into the enum. Only a successful parse sets the property, so text
                    // that names no member leaves DataTypePolicy unset.
                    if (XmlFormatUtilities.TryParseEnum<DataTypePolicyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dataTypePolicyValue, this, @"DataTypePolicy"))
                    {
                        this.DataTypePolicy = dataTypePolicyValue;
                    }
                }
                // Steps past the element either way: after ReadContentAsString the reader sits on
                // the end tag, and for an empty element it is still on the element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"I-SIGNAL-PROPS")
            {
                this.ISignalProps = this.CreateISignalProps();
                ((IXmlFormat)this.ISignalProps).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"I-SIGNAL-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"I-SIGNAL-TYPE");
                    ISignalTypeEnum iSignalTypeValue;
                    // Parsed as written, with no hyphen swap, matching the writer's plain
                    // ToString; a failed parse leaves ISignalType unset.
                    if (XmlFormatUtilities.TryParseEnum<ISignalTypeEnum>(xmlReader.ReadContentAsString(), out iSignalTypeValue, this, @"ISignalType"))
                    {
                        this.ISignalType = iSignalTypeValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"INIT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps onto the single inner element and tests it against each value kind in
                    // the writer's order. A match creates that kind through its Create method,
                    // reads its content and moves past it.
                    xmlReader.Read();
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"APPLICATION-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsApplicationValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"ARRAY-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsArrayValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"CONSTANT-REFERENCE")
                    {
                        this.InitValue = this.CreateInitValueAsConstantReference();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"NOT-AVAILABLE-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsNotAvailableValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"NUMERICAL-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsNumericalValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"RECORD-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsRecordValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"REFERENCE-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsReferenceValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"TEXT-VALUE-SPECIFICATION")
                    {
                        this.InitValue = this.CreateInitValueAsTextValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the inner value the reader should be on the closing INIT-VALUE tag.
                    // Anything else, including an inner element of a kind not listed above, goes
                    // to HandleUnexpectedXmlNode.
                    if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"INIT-VALUE"))
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"INIT-VALUE");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"LENGTH");
                    // The text is assigned through the Length property, so the facet check runs on
                    // reading; a rejection is reported, but the text is kept.
                    this.Length = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"NETWORK-REPRESENTATION-PROPS")
            {
                this.NetworkRepresentationProps = this.CreateNetworkRepresentationProps();
                ((IXmlFormat)this.NetworkRepresentationProps).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"RECEPTION-DEFAULT-VALUES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each inner element's name selects the AddNew method for its kind, so the
                    // created item's class matches the element. Items are appended in document
                    // order until the closing RECEPTION-DEFAULT-VALUES tag.
                    for (;;)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewApplicationAssocMapValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewApplicationRuleBasedValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"APPLICATION-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewApplicationValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"ARRAY-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewArrayValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewCompositeRuleBasedValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"CONSTANT-REFERENCE")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewConstantReference()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"NOT-AVAILABLE-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewNotAvailableValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewNumericalRuleBasedValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"NUMERICAL-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewNumericalValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"RECORD-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewRecordValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"REFERENCE-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewReferenceValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"TEXT-VALUE-SPECIFICATION")
                        {
                            ((IXmlFormat)this.ReceptionDefaultValues.AddNewTextValueSpecification()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else
                        {
                            // The closing tag is checked only when no kind matched. It ends the
                            // loop, and the Read after the loop moves past it.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"RECEPTION-DEFAULT-VALUES") break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"RECEPTION-DEFAULT-VALUES");
                        }
                    }
                }
                xmlReader.Read();
            }
            // Reads into the existing reference that the getter creates, not into a new object,
            // because SystemSignalRef has no setter.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SYSTEM-SIGNAL-REF")
            {
                ((IXmlFormat)this.SystemSignalRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Handled like INIT-VALUE: the one inner element chooses which
            // CreateTimeoutSubstitutionValueAs method installs the timeout value.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TIMEOUT-SUBSTITUTION-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"APPLICATION-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsApplicationValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"ARRAY-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsArrayValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"CONSTANT-REFERENCE")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsConstantReference();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"NOT-AVAILABLE-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsNotAvailableValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"NUMERICAL-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsNumericalValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"RECORD-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsRecordValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"REFERENCE-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsReferenceValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"TEXT-VALUE-SPECIFICATION")
                    {
                        this.TimeoutSubstitutionValue = this.CreateTimeoutSubstitutionValueAsTextValueSpecification();
                        ((IXmlFormat)this.TimeoutSubstitutionValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"TIMEOUT-SUBSTITUTION-VALUE"))
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TIMEOUT-SUBSTITUTION-VALUE");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TRANSFORMATION-I-SIGNAL-PROPSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The three inner element names map to the three AddNew methods of the
                    // collection. Any node other than these and the closing tag goes to
                    // HandleUnexpectedXmlNode.
                    for (;;)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS")
                        {
                            ((IXmlFormat)this.TransformationISignalPropss.AddNewEndToEndTransformationISignalProps()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS")
                        {
                            ((IXmlFormat)this.TransformationISignalPropss.AddNewSomeipTransformationISignalProps()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS")
                        {
                            ((IXmlFormat)this.TransformationISignalPropss.AddNewUserDefinedTransformationISignalProps()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else
                        {
                            // As for the reception default values, the closing tag is tested only
                            // after no kind has matched; breaking here leaves the final Read to
                            // step past it.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"TRANSFORMATION-I-SIGNAL-PROPSS") break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TRANSFORMATION-I-SIGNAL-PROPSS");
                        }
                    }
                }
                // Leaves the reader after the last element this class knows, for whatever the
                // caller reads next.
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }
}
