/*
 * Models a diagnostic "response on event" service class element on top of the identifiable base
 * class, and lets generic tooling read, change, walk, delete and serialize its properties.
 * Optional value-type properties pair a backing field with a Has flag: their getters throw until a
 * value is assigned, while the name-based accessors report null instead. Count-like and
 * boolean-like properties are kept as strings and checked against facets when set, and a failed
 * check is sent to the shared validator while the value is still stored. WriteElementsAsXml and
 * ReadElementsFromXml handle the elements in one fixed order, and reading only accepts elements in
 * that order. A lazily built static type descriptor lists the properties in the same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Each extra property either keeps its value in a field with a Has flag, or keeps text that is
    /// reported to the validator when it fails a facet check.
    /// </summary>
    public class DiagnosticResponseOnEventClass : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat,
        IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement,
        IHasVariationPoint, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, IDiagnosticResponseOnEventClass, GalroDorPackage_Element
    {
        #region Fields

        /// <summary>
        /// Assigned through VariationPoint so that the child's ParentElement is pointed at this
        /// object.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on first read of AccessPermissionRef and owned by this object; no setter
        /// replaces it, and SetPropertyValue refuses to.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        /// <summary>
        /// Only meaningful while _hasAccessPermissionValidity is true; clearing the flag leaves the
        /// old value here but hides it from the getter.
        /// </summary>
        private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
        /// <summary>
        /// Set by the AccessPermissionValidity setter, cleared directly or by SetPropertyValue with
        /// null.
        /// </summary>
        private bool _hasAccessPermissionValidity;
        /// <summary>
        /// Hidden unless _hasInterMessageTime is true, so the default 0.0 is never mistaken for an
        /// assigned value.
        /// </summary>
        private double _interMessageTime;
        private bool _hasInterMessageTime;
        /// <summary>
        /// Kept as text as given rather than as a number; a null value means the element is left
        /// out of the XML.
        /// </summary>
        private string _maxNumChangeOfDataIdentfierEvents;
        private string _maxNumComparisionOfValueEvents;
        private string _maxNumberOfStoredDtcStatusChangedEvents;
        private string _maxSupportedDidLength;
        private double _responseOnEventSchedulerRate;
        private bool _hasResponseOnEventSchedulerRate;
        /// <summary>
        /// Text checked with the boolean facets instead of a bool, so the form read from XML is
        /// written back unchanged.
        /// </summary>
        private string _storeEventEnabled;
        /// <summary>
        /// Hidden unless _hasStoreEventSupport is true.
        /// </summary>
        private DiagnosticStoreEventSupportEnum _storeEventSupport;
        private bool _hasStoreEventSupport;
        /// <summary>
        /// Shared by all instances; built on the first TypeDescriptor access and reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Creates an element with no parent and no short name; every optional property starts
        /// unset.
        /// </summary>
        public DiagnosticResponseOnEventClass()
        {
        }

        /// <summary>
        /// Creates the element under the given parent, which the base class stores.
        /// </summary>
        public DiagnosticResponseOnEventClass( IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates the element with the given short name, which the base class stores.
        /// </summary>
        public DiagnosticResponseOnEventClass(string shortName) : base(shortName)
        {
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Reads return the field as it is; writes also reparent the assigned object.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning null only clears the field: a variation point removed this way keeps its
            // ParentElement pointing here.
            set
            {
                _variationPoint = value;
                // The cast and the ParentElement assignment would throw on null, so only a real
                // object is reparented.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null: the first read creates an empty reference whose parent is this
        /// object, so reading it, visiting the element or calling GetPropertyValue creates the
        /// reference as a side effect.
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef =  new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }
        #endregion // Properties

        #region Interface IDiagnosticResponseOnEventClass

        /// <summary>
        /// Optional property; callers test HasAccessPermissionValidity first, as GetPropertyValue
        /// and WriteElementsAsXml do, because reading it while unset throws.
        /// </summary>
        public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
        {
            get
            {
                // The enum field holds its zero value until assigned, so the flag rather than the
                // value decides whether it was set.
                if (!HasAccessPermissionValidity)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property "
                        + "'DiagnosticResponseOnEventClass." +"AccessPermissionValidity"
                        + "' failed. A value must be assigned first.");
                }
                return _accessPermissionValidity;
            }
            set
            {
                _accessPermissionValidity = value;
                // Assigning any value, including the enum's zero member, marks the property as
                // set.
                HasAccessPermissionValidity = true;
            }
        }

        /// <summary>
        /// Setting this to false clears the property without touching the field; setting it to true
        /// without a value exposes whatever the field holds, the enum's zero value if never
        /// assigned.
        /// </summary>
        public bool HasAccessPermissionValidity
        {
            get { return _hasAccessPermissionValidity; }
            set { _hasAccessPermissionValidity = value; }
        }

        /// <summary>
        /// Optional double; reading it while HasInterMessageTime is false throws instead of
        /// returning 0.0.
        /// </summary>
        public double InterMessageTime
        {
            get
            {
                if (!HasInterMessageTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property "
                        + "'DiagnosticResponseOnEventClass." +"InterMessageTime"
                        + "' failed. A value must be assigned first.");
                }
                return _interMessageTime;
            }
            set
            {
                _interMessageTime = value;
                // Marks the value as present so WriteElementsAsXml emits INTER-MESSAGE-TIME.
                HasInterMessageTime = true;
            }
        }

        /// <summary>
        /// Setting false drops INTER-MESSAGE-TIME from the XML and makes GetPropertyValue return
        /// null for it.
        /// </summary>
        public bool HasInterMessageTime
        {
            get { return _hasInterMessageTime; }
            set { _hasInterMessageTime = value; }
        }

        /// <summary>
        /// Holds the count as text; the setter checks it against the positive integer facets.
        /// </summary>
        public string MaxNumChangeOfDataIdentfierEvents
        {
            get { return _maxNumChangeOfDataIdentfierEvents; }
            set
            {
                // A value that fails the check is reported, not rejected: the message carries
                // ElementPath, the property name and the offending text, and the next line still
                // stores it.
                if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxNumChangeOfDataIdentfierEvents", value, null));
                }
                // Stored even after a failed check, so invalid text is written back to XML as it
                // was read.
                _maxNumChangeOfDataIdentfierEvents = value;
            }
        }

        /// <summary>
        /// Same rule as MaxNumChangeOfDataIdentfierEvents: the positive integer facet check only
        /// reports, and the text is stored either way.
        /// </summary>
        public string MaxNumComparisionOfValueEvents
        {
            get { return _maxNumComparisionOfValueEvents; }
            set
            {
                if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxNumComparisionOfValueEvents", value, null));
                }
                _maxNumComparisionOfValueEvents = value;
            }
        }

        /// <summary>
        /// Text value checked with the positive integer facets; a failure is reported under this
        /// property's name and the value is kept.
        /// </summary>
        public string MaxNumberOfStoredDtcStatusChangedEvents
        {
            get { return _maxNumberOfStoredDtcStatusChangedEvents; }
            set
            {
                if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxNumberOfStoredDtcStatusChangedEvents", value, null));
                }
                _maxNumberOfStoredDtcStatusChangedEvents = value;
            }
        }

        /// <summary>
        /// Text value checked with the positive integer facets; a failure is reported and the value
        /// is kept.
        /// </summary>
        public string MaxSupportedDidLength
        {
            get { return _maxSupportedDidLength; }
            set
            {
                if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxSupportedDidLength", value, null));
                }
                _maxSupportedDidLength = value;
            }
        }

        /// <summary>
        /// Optional double with the same Has-flag rule as InterMessageTime; reading it while unset
        /// throws AutosarPropertyValueNotSetException.
        /// </summary>
        public double ResponseOnEventSchedulerRate
        {
            get
            {
                if (!HasResponseOnEventSchedulerRate)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property "
                        + "'DiagnosticResponseOnEventClass." +"ResponseOnEventSchedulerRate"
                        + "' failed. A value must be assigned first.");
                }
                return _responseOnEventSchedulerRate;
            }
            set
            {
                _responseOnEventSchedulerRate = value;
                // Any assigned rate, 0.0 included, counts as set and is written to XML.
                HasResponseOnEventSchedulerRate = true;
            }
        }

        /// <summary>
        /// Clearing the flag hides the stored rate from getters, GetPropertyValue and XML output.
        /// </summary>
        public bool HasResponseOnEventSchedulerRate
        {
            get { return _hasResponseOnEventSchedulerRate; }
            set { _hasResponseOnEventSchedulerRate = value; }
        }

        /// <summary>
        /// Boolean-like text checked with the boolean facets rather than the integer ones; as with
        /// the counts, a failed check is reported and the text is stored.
        /// </summary>
        public string StoreEventEnabled
        {
            get { return _storeEventEnabled; }
            set
            {
                if(!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "StoreEventEnabled", value, null));
                }
                _storeEventEnabled = value;
            }
        }

        /// <summary>
        /// Optional enum with the Has-flag rule; WriteElementsAsXml emits it only while
        /// HasStoreEventSupport is true.
        /// </summary>
        public DiagnosticStoreEventSupportEnum StoreEventSupport
        {
            get
            {
                if (!HasStoreEventSupport)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property "
                        + "'DiagnosticResponseOnEventClass." +"StoreEventSupport"
                        + "' failed. A value must be assigned first.");
                }
                return _storeEventSupport;
            }
            set
            {
                _storeEventSupport = value;
                HasStoreEventSupport = true;
            }
        }

        /// <summary>
        /// Setting false clears the property for XML output and name-based reads; the field keeps
        /// its last value.
        /// </summary>
        public bool HasStoreEventSupport
        {
            get { return _hasStoreEventSupport; }
            set { _hasStoreEventSupport = value; }
        }

        /// <summary>
        /// Searches the children in the order Desc, AdminData, Introduction, Annotations,
        /// VariationPoint and returns the first non-null match; if none matches it returns null. A
        /// short name present in two children resolves to the earlier one in this order.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null) return child;
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null) return child;
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null) return child;
                }
                // Annotations is indexed without a null test, so this lookup relies on the
                // collection being present.
                child = Annotations[shortName];
                if (child != null) return child;
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null) return child;
                }
                return null;
            }
        }

        #endregion  // Interface IDiagnosticResponseOnEventClass

        #region Create Methods

        /// <summary>
        /// Gets a new variation point from the V4xx factory and assigns it through the property so
        /// its parent is set; an existing variation point is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion // Create Methods

        #region IVisitable Members

        /// <summary>
        /// Visits this element, then each child under one shared depth counter. Example: called
        /// with CurrentLevel 0 and MaxLevel 0, the element is visited, the level becomes 1, and
        /// since 1 &gt; 0 no child is visited; with MaxLevel 1 the children are passed on.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, and the counter is
            // left untouched.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            // Raised before the children are checked so they are compared at one level deeper than
            // this element.
            visitor.CurrentLevel++;

            // Each child gets its own depth check, so all children are visited or skipped as a
            // group under the same limit.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
            // accept ShortNameFragments
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
            // accept LongName
                    ((IAutosarObjectBase)(LongName)).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
            // accept Desc
                    ((IAutosarObjectBase)(Desc)).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
            // accept AdminData
                    ((IAutosarObjectBase)(AdminData)).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
            // accept Introduction
                    ((IAutosarObjectBase)(Introduction)).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
            // accept Annotations
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
            // accept VariationPoint
                    ((IAutosarObjectBase)(VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference when absent, so this test always passes and the
                // reference is visited even when it points nowhere.
                if (AccessPermissionRef != null)
                {
            // accept AccessPermissionRef
                    ((IAutosarObjectBase)(AccessPermissionRef)).AcceptVisitor(visitor, "AccessPermissionRef");
                }
            }

            // Restores the counter so the next sibling of this element is checked at the same
            // depth as this one.
            visitor.CurrentLevel--;
        }

        #endregion

        #region ITypeDescriptorProvider Members

        /// <summary>
        /// Builds the shared descriptor on first use: XSD element name, qualified name,
        /// description, recommended package, base descriptor, realized interface descriptors and
        /// property descriptors, then returns the cached instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticResponseOnEventClass));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-RESPONSE-ON-EVENT-CLASS";
                    _typeDescriptor.QualifiedName = "DiagnosticResponseOnEventClass";
                    _typeDescriptor.Description = "This represents the ability to define common properties"
                        + " for all instances of the \"Response on Event\" diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticResponseOnEvents";
            // Links to the identifiable base descriptor for the properties this class inherits.
            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";
            // "IDiagnosticResponseOnEventClass"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor);
            // "IDiagnosticServiceClass"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
            // "IDiagnosticCommonElement"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
            // "GalroDorElement"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            // "IPackageableElement"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            // "ICollectableElement"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            // "IIdentifiable"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            // "IMultilanguageReferrable"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            // "IReferrable"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            // "IAutosarReferrableObject"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            // "IAutosarObject"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            // "IHasVariationPoint"
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            // Property descriptors are taken from the interface helper descriptors by property
            // name and added in the same order that WriteElementsAsXml writes the elements.
            _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor.PropertyDescriptors["InterMessageTime"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor.PropertyDescriptors["MaxNumChangeOfDataIdentfierEvents"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor.PropertyDescriptors["MaxNumComparisionOfValueEvents"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfStoredDtcStatusChangedEvents"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor.PropertyDescriptors["MaxSupportedDidLength"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor.PropertyDescriptors["ResponseOnEventSchedulerRate"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor.PropertyDescriptors["StoreEventEnabled"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor.PropertyDescriptors["StoreEventSupport"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the shared static descriptor, so each object of this class reports
        /// the same one.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Name-based read: the base class is asked first, so an inherited property with the same
        /// name wins; names are compared exactly, case included. An unknown name sets found to
        /// false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // get property from AUTOSARIdentifiable
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                // Reading the reference by name creates it if it does not exist yet.
                return AccessPermissionRef;
            }
            // Unset optional properties come back as null with found true instead of throwing.
            // Example: InterMessageTime never assigned gives null, and after assigning 0.5 it
            // gives a boxed 0.5.
            if (propertyName == "AccessPermissionValidity")
            {
                found = true;
                if (HasAccessPermissionValidity)
                {
                    return AccessPermissionValidity;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "InterMessageTime")
            {
                found = true;
                if (HasInterMessageTime)
                {
                    return InterMessageTime;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "MaxNumChangeOfDataIdentfierEvents")
            {
                found = true;
                return MaxNumChangeOfDataIdentfierEvents;
            }
            if (propertyName == "MaxNumComparisionOfValueEvents")
            {
                found = true;
                return MaxNumComparisionOfValueEvents;
            }
            if (propertyName == "MaxNumberOfStoredDtcStatusChangedEvents")
            {
                found = true;
                return MaxNumberOfStoredDtcStatusChangedEvents;
            }
            if (propertyName == "MaxSupportedDidLength")
            {
                found = true;
                return MaxSupportedDidLength;
            }
            if (propertyName == "ResponseOnEventSchedulerRate")
            {
                found = true;
                if (HasResponseOnEventSchedulerRate)
                {
                    return ResponseOnEventSchedulerRate;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "StoreEventEnabled")
            {
                found = true;
                return StoreEventEnabled;
            }
            if (propertyName == "StoreEventSupport")
            {
                found = true;
                if (HasStoreEventSupport)
                {
                    return StoreEventSupport;
                }
                else
                {
                    return null;
                }
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Name-based write: returns true once a property of this class or its base has handled the
        /// name, false for an unknown name. Null for an optional value-type property clears its Has
        /// flag; a non-null value is cast directly, so a boxed int 5 for InterMessageTime throws
        /// InvalidCastException because unboxing needs an exact double.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point and still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                // The reference itself cannot be swapped; its target is changed through the object
                // that AccessPermissionRef returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticResponseOnEventClass.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "AccessPermissionValidity")
            {
                // Null clears the Has flag and leaves the field alone.
                if (value == null)
                {
                    HasAccessPermissionValidity = false;
                    return true;
                }
                AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
                return true;
            }
            if (propertyName == "InterMessageTime")
            {
                if (value == null)
                {
                    HasInterMessageTime = false;
                    return true;
                }
                InterMessageTime = (double)value;
                return true;
            }
            if (propertyName == "MaxNumChangeOfDataIdentfierEvents")
            {
                // A non-string value becomes null through the as cast, which removes this element
                // from the XML output.
                MaxNumChangeOfDataIdentfierEvents = value as string;
                return true;
            }
            if (propertyName == "MaxNumComparisionOfValueEvents")
            {
                MaxNumComparisionOfValueEvents = value as string;
                return true;
            }
            if (propertyName == "MaxNumberOfStoredDtcStatusChangedEvents")
            {
                MaxNumberOfStoredDtcStatusChangedEvents = value as string;
                return true;
            }
            if (propertyName == "MaxSupportedDidLength")
            {
                MaxSupportedDidLength = value as string;
                return true;
            }
            if (propertyName == "ResponseOnEventSchedulerRate")
            {
                if (value == null)
                {
                    HasResponseOnEventSchedulerRate = false;
                    return true;
                }
                ResponseOnEventSchedulerRate = (double)value;
                return true;
            }
            if (propertyName == "StoreEventEnabled")
            {
                // As with the counts, a non-string value becomes null and the element is no longer
                // written.
                StoreEventEnabled = value as string;
                return true;
            }
            if (propertyName == "StoreEventSupport")
            {
                // Null clears the flag; any other value must be a boxed
                // DiagnosticStoreEventSupportEnum or the cast throws.
                if (value == null)
                {
                    HasStoreEventSupport = false;
                    return true;
                }
                StoreEventSupport = (DiagnosticStoreEventSupportEnum)value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, the object clears its own children through DeleteChild(null)
            // and is flagged deleted, so a later visit skips it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument every branch runs and each member is cleared in turn; with an
            // object, the first member that holds it is cleared and the method returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted  )
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted  )
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted  )
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted  )
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Annotations removes the matching entry through its own DeleteChild, or all entries
            // when the argument is null.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The last branch returns in both cases, so a null argument ends here after clearing
            // everything and never reaches the throw.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted  )
            {
                VariationPoint = null;
                return;
            }
            // Reached only by a non-null object that none of the checked members holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        /// <summary>
        /// The base class writes the inherited elements first, then each element below is written
        /// in the AUTOSAR namespace in a fixed order that ReadElementsFromXml expects. Optional
        /// value types are written only when their Has flag is set, and text values only when
        /// non-null, so an empty string still gives an empty element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter )
        {
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Reading the property creates the reference if needed, but it is written only when it
            // has a non-empty TargetPath, so an untouched reference adds no element.
            if (AccessPermissionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)AccessPermissionRef).TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasAccessPermissionValidity)
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens; ReadElementsFromXml turns
                // hyphens back into underscores before parsing.
                xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }
            if (HasInterMessageTime)
            {
                xmlWriter.WriteStartElement("INTER-MESSAGE-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // The double is turned into text by DomainClassHelpers.Float64ToString, not by a
                // plain ToString call.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(InterMessageTime));
                xmlWriter.WriteEndElement();
            }
            // The field is tested directly; it holds the same value the getter returns, since that
            // getter reads the field with no other logic.
            if (_maxNumChangeOfDataIdentfierEvents != null)
            {
                xmlWriter.WriteStartElement("MAX-NUM-CHANGE-OF-DATA-IDENTFIER-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxNumChangeOfDataIdentfierEvents);
                xmlWriter.WriteEndElement();
            }
            if (_maxNumComparisionOfValueEvents != null)
            {
                xmlWriter.WriteStartElement("MAX-NUM-COMPARISION-OF-VALUE-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxNumComparisionOfValueEvents);
                xmlWriter.WriteEndElement();
            }
            if (_maxNumberOfStoredDtcStatusChangedEvents != null)
            {
                xmlWriter.WriteStartElement("MAX-NUMBER-OF-STORED-DTC-STATUS-CHANGED-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxNumberOfStoredDtcStatusChangedEvents);
                xmlWriter.WriteEndElement();
            }
            if (_maxSupportedDidLength != null)
            {
                xmlWriter.WriteStartElement("MAX-SUPPORTED-DID-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxSupportedDidLength);
                xmlWriter.WriteEndElement();
            }
            if (HasResponseOnEventSchedulerRate)
            {
                xmlWriter.WriteStartElement("RESPONSE-ON-EVENT-SCHEDULER-RATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(ResponseOnEventSchedulerRate));
                xmlWriter.WriteEndElement();
            }
            if (_storeEventEnabled != null)
            {
                xmlWriter.WriteStartElement("STORE-EVENT-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(StoreEventEnabled);
                xmlWriter.WriteEndElement();
            }
            if (HasStoreEventSupport)
            {
                xmlWriter.WriteStartElement("STORE-EVENT-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(StoreEventSupport.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base class has read its elements, each block below consumes an element only if
        /// the reader currently stands on it. Elements therefore have to appear in the order
        /// written by WriteElementsAsXml: one out of order is not consumed here, and any absent
        /// element leaves its property unset.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and reparents the new object; this
                // assignment stores the same instance again.
                VariationPoint = CreateVariationPoint() ;
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves past the variation point's end tag so the next block sees the following
                // element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
            {
                // An empty element such as <ACCESS-PERMISSION-VALIDITY/> leaves the property
                // unset, and the single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                     // Moves from the start tag onto the text node, which CheckTextNode then
                     // inspects.
                     xmlReader.Read();
                     XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY"  );
                    // Hyphens become underscores to match the enum member names; if TryParseEnum
                    // fails, the property stays unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
                                                        out DiagnosticAccessPermissionValidityEnum value, this,
                                                        "AccessPermissionValidity"))
                    {
                        AccessPermissionValidity = value;
                    }
                }
                // ReadContentAsString has already stopped on the end tag, so this Read moves to
                // the next sibling element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTER-MESSAGE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                     xmlReader.Read();
                     XmlFormatUtilities.CheckTextNode(xmlReader, this, "INTER-MESSAGE-TIME"  );
                    // ReadContentAsDouble parses the text as an xsd:double and throws when the
                    // text is not a valid number, which ends the whole read.
                    InterMessageTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUM-CHANGE-OF-DATA-IDENTFIER-EVENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                     xmlReader.Read();
                     XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUM-CHANGE-OF-DATA-IDENTFIER-EVENTS"  );
                   // The text is stored through the setter, so a value that is not a positive
                   // integer is reported to the validator and still kept.
                   MaxNumChangeOfDataIdentfierEvents = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUM-COMPARISION-OF-VALUE-EVENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                     xmlReader.Read();
                     XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUM-COMPARISION-OF-VALUE-EVENTS"  );
                   // Same handling: text stored through the setter, where the positive integer
                   // facet check reports a bad value.
                   MaxNumComparisionOfValueEvents = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-STORED-DTC-STATUS-CHANGED-EVENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                     xmlReader.Read();
                     XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-STORED-DTC-STATUS-CHANGED-EVENTS"  );
                   // Stored through the setter with the same facet check and report.
                   MaxNumberOfStoredDtcStatusChangedEvents = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SUPPORTED-DID-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                     xmlReader.Read();
                     XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SUPPORTED-DID-LENGTH"  );
                   // Stored through the setter with the same facet check and report.
                   MaxSupportedDidLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPONSE-ON-EVENT-SCHEDULER-RATE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                     xmlReader.Read();
                     XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESPONSE-ON-EVENT-SCHEDULER-RATE"  );
                    // Parsed like INTER-MESSAGE-TIME; setting it also sets
                    // HasResponseOnEventSchedulerRate.
                    ResponseOnEventSchedulerRate = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORE-EVENT-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                     xmlReader.Read();
                     XmlFormatUtilities.CheckTextNode(xmlReader, this, "STORE-EVENT-ENABLED"  );
                   // Stored through the setter, which checks the text against the boolean facets
                   // and reports a failure.
                   StoreEventEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORE-EVENT-SUPPORT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                     xmlReader.Read();
                     XmlFormatUtilities.CheckTextNode(xmlReader, this, "STORE-EVENT-SUPPORT"  );
                    // Same hyphen-to-underscore conversion as the access permission validity; a
                    // value that cannot be parsed leaves StoreEventSupport unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
                                                        out DiagnosticStoreEventSupportEnum value, this,
                                                        "StoreEventSupport"))
                    {
                        StoreEventSupport = value;
                    }
                }
                // Moves past the last element handled here, leaving the reader on whatever follows
                // for the caller.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
