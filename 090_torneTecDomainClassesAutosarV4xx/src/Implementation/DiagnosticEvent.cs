/*
 * Holds one diagnostic event configuration element in memory and moves it to and from XML, through
 * a visitor, and through generic get and set by property name. Mandatory settings are kept as raw
 * text; their setters report any text that fails its pattern check to the shared validator but
 * store it anyway. Each optional enum setting pairs a value field with a Has flag, and its getter
 * throws until a value has been assigned. Assigned child elements take this object as their
 * parent. The XML writer and reader handle the base class's elements first and then this type's
 * elements in one fixed order, so the reader only recognises elements that arrive in that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    /// <summary>
    /// This element is used to configure DiagnosticEvents.
    /// </summary>
    public class DiagnosticEvent : AutosarIdentifiableObject, IDiagnosticEvent
    {
        #region Attributes
                
        /// <summary>
        /// Single variation-point child. It is null until assigned, and the property setter makes
        /// this object its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Kept as text rather than bool so that whatever was read or assigned is preserved even
        /// when it fails the boolean pattern check.
        /// </summary>
        private string _agingAllowed;
        
        /// <summary>
        /// Kept as text and checked against the positive-integer pattern on assignment, not parsed
        /// into a number.
        /// </summary>
        private string _associatedEventIdentification;
        
        /// <summary>
        /// Holds a value only while _hasClearEventAllowedBehavior is true; otherwise it holds the
        /// enum default, or the last value assigned before the flag was cleared.
        /// </summary>
        private DiagnosticClearEventAllowedBehaviorEnum _clearEventAllowedBehavior;
        
        /// <summary>
        /// Presence flag for the optional enum above. The getter, the XML writer and
        /// GetPropertyValue all consult it before reading the value.
        /// </summary>
        private bool _hasClearEventAllowedBehavior;
        
        private DiagnosticClearEventBehaviorEnum _clearEventBehavior;
        
        private bool _hasClearEventBehavior;
        
        /// <summary>
        /// Optional child element. Null means absent, and in that case nothing is written to XML
        /// for it.
        /// </summary>
        private IPositiveIntegerValueVariationPoint _confirmationThreshold;
        
        /// <summary>
        /// Created lazily by the ConnectedIndicators getter, so code that uses the property never
        /// sees null.
        /// </summary>
        private IDiagnosticConnectedIndicatorCollection _connectedIndicators;
        
        /// <summary>
        /// Optional enum value, guarded by _hasEventClearAllowed in the same way as the other
        /// optional enums.
        /// </summary>
        private DiagnosticEventClearAllowedEnum _eventClearAllowed;
        
        private bool _hasEventClearAllowed;
        
        private IPositiveIntegerValueVariationPoint _eventFailureCycleCounterThreshold;
        
        /// <summary>
        /// Optional enum value, guarded by _hasEventKind. Unlike the other enums, it is written and
        /// read without swapping underscores and hyphens.
        /// </summary>
        private DiagnosticEventKindEnum _eventKind;
        
        private bool _hasEventKind;
        
        /// <summary>
        /// Mandatory boolean-like setting kept as text. A null value means it was never set, and it
        /// is then omitted from XML output.
        /// </summary>
        private string _prestorageFreezeFrame;
        
        private string _prestoredFreezeframeStoredInNvm;
        
        private string _recoverableInSameOperationCycle;

        /// <summary>
        /// Static, so one descriptor is shared by every instance. It stays null until
        /// TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEvent"/> class with default values.
        /// </summary>
        public DiagnosticEvent()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEvent"/> class with default values and a parent.
        /// </summary>
        public DiagnosticEvent(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEvent"/> class with a specified short name.
        /// </summary>
        public DiagnosticEvent(string shortName) : 
                base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets/sets the "VariationPoint" child element (list item), which is unique in this context.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            
            set
            {
                // The field is replaced first. Only a non-null new child is reparented, and the
                // previous child's ParentElement is not changed here.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <para>Gets/sets the "AgingAllowed" attribute, which is mandatory.</para>
        /// <para>This boolean describes if an event is allowed to pass for aging or not.</para>
        /// </summary>
        public string AgingAllowed
        {
            get
            {
                return _agingAllowed;
            }
            
            set
            {
                // A failed pattern check does not block the assignment; it only submits a
                // pattern-constraint message with the element path and property name. The value is
                // stored on the next line either way.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AgingAllowed", value));
                }
                _agingAllowed = value;
            }
        }
        
        /// <summary>
        /// <para>Gets/sets the "AssociatedEventIdentification" attribute, which is mandatory.</para>
        /// </summary>
        public string AssociatedEventIdentification
        {
            get
            {
                return _associatedEventIdentification;
            }
            
            set
            {
                // Same report-then-store rule as the boolean settings, but the text is checked
                // against the positive-integer pattern.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AssociatedEventIdentification", value));
                }
                _associatedEventIdentification = value;
            }
        }
        
        /// <summary>
        /// <para>Gets/sets the "ClearEventAllowedBehavior" attribute, which is optional.</para>
        /// </summary>
        public DiagnosticClearEventAllowedBehaviorEnum ClearEventAllowedBehavior
        {
            get
            {
                // Reading an optional value before it is set throws
                // AutosarPropertyValueNotSetException. Callers test HasClearEventAllowedBehavior
                // first, as GetPropertyValue and WriteElementsAsXml do.
                if (!HasClearEventAllowedBehavior)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEvent.ClearEventAllowedBehavior' failed. A value must be assigned first.");
                }
                return _clearEventAllowedBehavior;
            }
            
            set
            {
                // Any assignment, including the enum's default value, marks the attribute as
                // present.
                _clearEventAllowedBehavior = value;
                HasClearEventAllowedBehavior = true;
            }
        }
        
        /// <summary>
        /// Gets/sets whether the <see cref="ClearEventAllowedBehavior"/> attribute is set, which implies that it does now have a value.
        /// </summary>
        public bool HasClearEventAllowedBehavior
        {
            get
            {
                return _hasClearEventAllowedBehavior;
            }
            
            set
            {
                // Setting this to false hides the value without resetting the stored enum. Setting
                // it to true without assigning a value exposes whatever is stored, initially the
                // enum default.
                _hasClearEventAllowedBehavior = value;
            }
        }
        
        /// <summary>
        /// <para>Gets/sets the "ClearEventBehavior" attribute, which is optional.</para>
        /// </summary>
        public DiagnosticClearEventBehaviorEnum ClearEventBehavior
        {
            get
            {
                // Same guard as ClearEventAllowedBehavior: the getter throws until a value is
                // assigned or the flag is set.
                if (!HasClearEventBehavior)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEvent.ClearEventBehavior' failed. A value must be assigned first.");
                }
                return _clearEventBehavior;
            }
            
            set
            {
                _clearEventBehavior = value;
                // Assigning the value is the normal way to mark ClearEventBehavior as present.
                HasClearEventBehavior = true;
            }
        }
        
        /// <summary>
        /// Gets/sets whether the <see cref="ClearEventBehavior"/> attribute is set, which implies that it does now have a value.
        /// </summary>
        public bool HasClearEventBehavior
        {
            get
            {
                return _hasClearEventBehavior;
            }
            
            set
            {
                _hasClearEventBehavior = value;
            }
        }
        
        /// <summary>
        /// Gets/sets the "ConfirmationThreshold" child element (list item), which is optional, and unique in this context.
        /// </summary>
        public IPositiveIntegerValueVariationPoint ConfirmationThreshold
        {
            get
            {
                return _confirmationThreshold;
            }
            
            set
            {
                // Works like the VariationPoint setter: assigning null detaches the threshold
                // without touching the old child.
                _confirmationThreshold = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of "ConnectedIndicators" child elements
        /// </summary>
        public IDiagnosticConnectedIndicatorCollection ConnectedIndicators
        {
            get
            {
                // Every read allocates the collection on first use, including reads from the
                // indexer, the visitor and the XML writer. The new collection is given this object
                // as its owner.
                if (_connectedIndicators == null)
                {
                    _connectedIndicators = new DiagnosticConnectedIndicatorCollection(this);
                }
                return _connectedIndicators;
            }
        }
        
        /// <summary>
        /// <para>Gets/sets the "EventClearAllowed" attribute, which is optional.</para>
        /// <para>Specifies if the Event can be cleared by the respective ClearEvent operation</para>
        /// </summary>
        public DiagnosticEventClearAllowedEnum EventClearAllowed
        {
            get
            {
                // Throws until EventClearAllowed is assigned or HasEventClearAllowed is set to
                // true.
                if (!HasEventClearAllowed)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEvent.EventClearAllowed' failed. A value must be assigned first.");
                }
                return _eventClearAllowed;
            }
            
            set
            {
                _eventClearAllowed = value;
                HasEventClearAllowed = true;
            }
        }
        
        /// <summary>
        /// Gets/sets whether the <see cref="EventClearAllowed"/> attribute is set, which implies that it does now have a value.
        /// </summary>
        public bool HasEventClearAllowed
        {
            get
            {
                return _hasEventClearAllowed;
            }
            
            set
            {
                _hasEventClearAllowed = value;
            }
        }
        
        /// <summary>
        /// Gets/sets the "EventFailureCycleCounterThreshold" child element (list item), which is optional, and unique in this context.
        /// </summary>
        public IPositiveIntegerValueVariationPoint EventFailureCycleCounterThreshold
        {
            get
            {
                return _eventFailureCycleCounterThreshold;
            }
            
            set
            {
                // The threshold child is reparented to this event when it is non-null.
                _eventFailureCycleCounterThreshold = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <para>Gets/sets the "EventKind" attribute, which is optional.</para>
        /// </summary>
        public DiagnosticEventKindEnum EventKind
        {
            get
            {
                // Throws until EventKind is assigned or HasEventKind is set to true.
                if (!HasEventKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEvent.EventKind' failed. A value must be assigned first.");
                }
                return _eventKind;
            }
            
            set
            {
                _eventKind = value;
                HasEventKind = true;
            }
        }
        
        /// <summary>
        /// Gets/sets whether the <see cref="EventKind"/> attribute is set, which implies that it does now have a value.
        /// </summary>
        public bool HasEventKind
        {
            get
            {
                return _hasEventKind;
            }
            
            set
            {
                _hasEventKind = value;
            }
        }
        
        /// <summary>
        /// <para>Gets/sets the "PrestorageFreezeFrame" attribute, which is mandatory.</para>
        /// <para>If this parameter is true, then the freeze frame data shall be pre-stored in a temporary buffer.</para>
        /// </summary>
        public string PrestorageFreezeFrame
        {
            get
            {
                return _prestorageFreezeFrame;
            }
            
            set
            {
                // The check only submits a validator message. It does not reject the value, so
                // invalid text still reaches the field and the XML output.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PrestorageFreezeFrame", value));
                }
                _prestorageFreezeFrame = value;
            }
        }
        
        /// <summary>
        /// <para>Gets/sets the "PrestoredFreezeframeStoredInNvm" attribute, which is mandatory.</para>
        /// <para>If this parameter is true, then the prestored freeze frame data is stored in NVM.</para>
        /// </summary>
        public string PrestoredFreezeframeStoredInNvm
        {
            get
            {
                return _prestoredFreezeframeStoredInNvm;
            }
            
            set
            {
                // Same report-then-store rule as the other boolean-like settings.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PrestoredFreezeframeStoredInNvm", value));
                }
                _prestoredFreezeframeStoredInNvm = value;
            }
        }
        
        /// <summary>
        /// <para>Gets/sets the "RecoverableInSameOperationCycle" attribute, which is mandatory.</para>
        /// </summary>
        public string RecoverableInSameOperationCycle
        {
            get
            {
                return _recoverableInSameOperationCycle;
            }
            
            set
            {
                // Same report-then-store rule as the other boolean-like settings.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RecoverableInSameOperationCycle", value));
                }
                _recoverableInSameOperationCycle = value;
            }
        }

        /// <summary>
        /// Indexer for accessing named (referrable) child elements.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Looks in a fixed order: ConnectedIndicators, then Desc, AdminData, Introduction,
                // Annotations and finally VariationPoint. The first non-null hit is returned, so
                // if two children share a short name, the earlier place wins.
                IAutosarReferrableObject result;
                // Search in collection ConnectedIndicators
                result = ConnectedIndicators[shortName];
                if (result != null)
                {
                    return result;
                }
                // Search in single child element Desc
                if (Desc != null)
                {
                    // Single children that are absent are skipped rather than queried. The two
                    // collections are always queried, because their getters never return null.
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Search in single child element AdminData
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Search in single child element Introduction
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Search in collection Annotations
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                // Search in single child element VariationPoint
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // No match in any searched place gives null, not an exception.
                return null;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Factory method for <see cref="IVariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property sets the new child's parent. Any existing variation
            // point is replaced, and the new instance is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Factory method for <see cref="IPositiveIntegerValueVariationPoint"/>.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateConfirmationThreshold()
        {
            // Replaces any existing confirmation threshold with a new factory instance parented to
            // this event.
            ConfirmationThreshold = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return ConfirmationThreshold;
        }

        /// <summary>
        /// Factory method for <see cref="IPositiveIntegerValueVariationPoint"/>.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateEventFailureCycleCounterThreshold()
        {
            // Replaces any existing failure-cycle threshold with a new factory instance parented
            // to this event.
            EventFailureCycleCounterThreshold = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return EventFailureCycleCounterThreshold;
        }

        /// <summary>
        /// Accepts an <see cref="IVisitor"/> and calls the corresponding type-specific method.
        /// </summary>
        /// <param name="visitor">Implementor of the visitor pattern.</param>
        /// <param name="role">Role with which the visited instance is to be visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Do not visit deleted instances.
            if (IsDeleted)
            {
                // A deleted event is skipped entirely, so none of its children are visited either.
                return;
            }

            // Visits in pre-order: this element first, then its children one level deeper.
            visitor.Visit(this, role);
            // The level goes up before the children are visited. For example, entering at
            // CurrentLevel 0 with MaxLevel 0 raises it to 1, so every check below fails and only
            // this element is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are not handed to the visitor, so visitors never see an empty
                // ShortNameFragments or Annotations.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            // This type's own children follow the inherited ones, in the same order the XML writer
            // uses.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ConfirmationThreshold != null)
                {
                    ConfirmationThreshold.AcceptVisitor(visitor, "ConfirmationThreshold");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading Count goes through the lazy getter, so visiting creates an empty
                // ConnectedIndicators collection if none existed.
                if (ConnectedIndicators.Count > 0)
                {
                    ConnectedIndicators.AcceptVisitor(visitor, "ConnectedIndicators");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (EventFailureCycleCounterThreshold != null)
                {
                    EventFailureCycleCounterThreshold.AcceptVisitor(visitor, "EventFailureCycleCounterThreshold");
                }
            }
            // Restores the level raised before the children, so sibling elements are visited at
            // the right depth. Removing it would push every later sibling one level deeper.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field; every later call returns
                // the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEvent));
                    // The XML element name of this type, in the same upper-case hyphenated form
                    // used for the child element names in WriteElementsAsXml.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-EVENT";
                    _typeDescriptor.QualifiedName = "DiagnosticEvent";
                    _typeDescriptor.Description = "This element is used to configure DiagnosticEvents.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticEvents";
                    // Links to the base class descriptor, so inherited properties can be described
                    // through the base.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Records every interface this class is described as realising, starting with
                    // its own interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors rather than built here. VariationPoint comes from the
                    // variation-point helper and the rest from the diagnostic-event helper.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["AgingAllowed"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["AssociatedEventIdentification"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["ClearEventAllowedBehavior"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["ClearEventBehavior"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["ConfirmationThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["ConnectedIndicators"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["EventClearAllowed"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["EventFailureCycleCounterThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["EventKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["PrestorageFreezeFrame"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["PrestoredFreezeframeStoredInNvm"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor.PropertyDescriptors["RecoverableInSameOperationCycle"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports identical metadata.
            return TypeDescriptor;
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, and a property name it recognises is answered there
            // without reaching the switch.
            object res = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return res;
            }
            switch(propertyName)
            {
                case "VariationPoint":
                    // Setting found to true lets callers tell "known property whose value is null"
                    // apart from "unknown property".
                    found = true;
                    return VariationPoint;
                case "AgingAllowed":
                    found = true;
                    return AgingAllowed;
                case "AssociatedEventIdentification":
                    found = true;
                    return AssociatedEventIdentification;
                case "ClearEventAllowedBehavior":
                    found = true;
                    // Unset optional enums come back as null instead of throwing. The cast to
                    // object boxes the enum so both branches of the conditional have the same
                    // type.
                    return HasClearEventAllowedBehavior ? (object)ClearEventAllowedBehavior : null;
                case "ClearEventBehavior":
                    found = true;
                    return HasClearEventBehavior ? (object)ClearEventBehavior : null;
                case "ConfirmationThreshold":
                    found = true;
                    return ConfirmationThreshold;
                case "ConnectedIndicators":
                    found = true;
                    // Returns the live collection created on demand by the getter, not a copy.
                    return ConnectedIndicators;
                case "EventClearAllowed":
                    found = true;
                    return HasEventClearAllowed ? (object)EventClearAllowed : null;
                case "EventFailureCycleCounterThreshold":
                    found = true;
                    return EventFailureCycleCounterThreshold;
                case "EventKind":
                    found = true;
                    return HasEventKind ? (object)EventKind : null;
                case "PrestorageFreezeFrame":
                    found = true;
                    return PrestorageFreezeFrame;
                case "PrestoredFreezeframeStoredInNvm":
                    found = true;
                    return PrestoredFreezeframeStoredInNvm;
                case "RecoverableInSameOperationCycle":
                    found = true;
                    return RecoverableInSameOperationCycle;
                default:
                    // Unknown names give null with found set to false.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class, and this method stops as soon as
            // the base reports success.
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "VariationPoint":
                    // The 'as' cast turns a value of the wrong type into null, and assigning null
                    // detaches the child.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "AgingAllowed":
                    // A non-string value becomes null. The setter still runs its pattern check on
                    // that null before storing it.
                    AgingAllowed = value as string;
                    return true;
                case "AssociatedEventIdentification":
                    AssociatedEventIdentification = value as string;
                    return true;
                case "ClearEventAllowedBehavior":
                    // Null means "unset": only the presence flag is cleared, and the stored enum
                    // is left as it was.
                    if(value == null)
                    {
                        HasClearEventAllowedBehavior = false;
                        return true;
                    }
                    // A non-null value is cast directly, so a value that cannot be converted to
                    // this enum throws InvalidCastException.
                    ClearEventAllowedBehavior = (DiagnosticClearEventAllowedBehaviorEnum)value;
                    return true;
                case "ClearEventBehavior":
                    if(value == null)
                    {
                        HasClearEventBehavior = false;
                        return true;
                    }
                    ClearEventBehavior = (DiagnosticClearEventBehaviorEnum)value;
                    return true;
                case "ConfirmationThreshold":
                    ConfirmationThreshold = value as IPositiveIntegerValueVariationPoint;
                    return true;
                case "ConnectedIndicators":
                    // Replace semantics: existing indicators are removed first, then each item of
                    // the given sequence is added in order.
                    ConnectedIndicators.Clear();
                    foreach (IDiagnosticConnectedIndicator childToBeAdded in value as IEnumerable<IDiagnosticConnectedIndicator>)
                    {
                        ConnectedIndicators.Add(childToBeAdded);
                    }
                    return true;
                case "EventClearAllowed":
                    if(value == null)
                    {
                        HasEventClearAllowed = false;
                        return true;
                    }
                    // Assigning through the property also sets HasEventClearAllowed to true.
                    EventClearAllowed = (DiagnosticEventClearAllowedEnum)value;
                    return true;
                case "EventFailureCycleCounterThreshold":
                    EventFailureCycleCounterThreshold = value as IPositiveIntegerValueVariationPoint;
                    return true;
                case "EventKind":
                    if(value == null)
                    {
                        HasEventKind = false;
                        return true;
                    }
                    // Assigning through the property also sets HasEventKind to true.
                    EventKind = (DiagnosticEventKindEnum)value;
                    return true;
                case "PrestorageFreezeFrame":
                    PrestorageFreezeFrame = value as string;
                    return true;
                case "PrestoredFreezeframeStoredInNvm":
                    PrestoredFreezeframeStoredInNvm = value as string;
                    return true;
                case "RecoverableInSameOperationCycle":
                    RecoverableInSameOperationCycle = value as string;
                    return true;
                // Returning false lets the caller see that the name is not a property of this type
                // or its base.
                default:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, the target has all of its own children deleted through
            // DeleteChild(null) and is flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With null, every condition in this method is true and no return is taken, so every
            // child slot and collection is cleared. With a real object, only the first slot
            // holding it is cleared, and the method returns there.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The target, or null, is passed on so that the collection removes that child or,
                // for null, all of them.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            // The 'as' cast means an object that is not an annotation is checked for membership as
            // null.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ConfirmationThreshold == objectToBeDeleted)
            {
                ConfirmationThreshold = null;
                if (objectToBeDeleted != null) return;
            }
            // Membership is tested against the lazily created collection, so this call may
            // allocate it.
            if (objectToBeDeleted == null || ConnectedIndicators.Contains(objectToBeDeleted as IDiagnosticConnectedIndicator))
            {
                ConnectedIndicators.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This is the last slot, so it is cleared here both for a null target and for a
            // matching one.
            if (objectToBeDeleted == null || EventFailureCycleCounterThreshold == objectToBeDeleted)
            {
                EventFailureCycleCounterThreshold = null;
            }
            else
            {
                // Reached only when a non-null object matches none of the slots above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The order of the blocks below must stay in
            // step with ReadElementsFromXml, which matches elements only in this sequence.
            base.WriteElementsAsXml(xmlWriter);
            // Write optional child element VariationPoint with unique role.
            if (VariationPoint != null)
            {
                // Each single child is wrapped in its role element, and the child writes its own
                // content inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Write attribute/element AgingAllowed.
            if (_agingAllowed != null)
            {
                // A mandatory setting is written only when its field is non-null, so a value that
                // was never set leaves its element out.
                xmlWriter.WriteStartElement("AGING-ALLOWED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AgingAllowed);
                xmlWriter.WriteEndElement();
            }
            // Write attribute/element AssociatedEventIdentification.
            if (_associatedEventIdentification != null)
            {
                xmlWriter.WriteStartElement("ASSOCIATED-EVENT-IDENTIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AssociatedEventIdentification);
                xmlWriter.WriteEndElement();
            }
            // Write attribute/element ClearEventAllowedBehavior.
            if (HasClearEventAllowedBehavior)
            {
                xmlWriter.WriteStartElement("CLEAR-EVENT-ALLOWED-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens, so a member named A_B is
                // written as A-B. The reader turns hyphens back into underscores before parsing.
                xmlWriter.WriteString(ClearEventAllowedBehavior.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Write attribute/element ClearEventBehavior.
            if (HasClearEventBehavior)
            {
                xmlWriter.WriteStartElement("CLEAR-EVENT-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ClearEventBehavior.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Write optional child element ConfirmationThreshold with unique role.
            if (ConfirmationThreshold != null)
            {
                xmlWriter.WriteStartElement("CONFIRMATION-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
                ConfirmationThreshold.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Write child elements of collection ConnectedIndicators.
            if (ConnectedIndicators.Count > 0)
            {
                // Indicators are wrapped in one CONNECTED-INDICATORS element. An empty collection
                // writes no wrapper at all.
                xmlWriter.WriteStartElement("CONNECTED-INDICATORS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var child in ConnectedIndicators)
                {
                    // Each item gets its own DIAGNOSTIC-CONNECTED-INDICATOR element and is cast to
                    // the concrete DiagnosticConnectedIndicator class to write itself, so an item
                    // of any other implementing type would throw InvalidCastException.
                    xmlWriter.WriteStartElement("DIAGNOSTIC-CONNECTED-INDICATOR", XmlFormatHelpers.ArNamespaceUrl);
                    ((DiagnosticConnectedIndicator)child).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Write attribute/element EventClearAllowed.
            if (HasEventClearAllowed)
            {
                xmlWriter.WriteStartElement("EVENT-CLEAR-ALLOWED", XmlFormatHelpers.ArNamespaceUrl);
                // Same underscore-to-hyphen conversion as the other enums, undone again on
                // reading.
                xmlWriter.WriteString(EventClearAllowed.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Write optional child element EventFailureCycleCounterThreshold with unique role.
            if (EventFailureCycleCounterThreshold != null)
            {
                xmlWriter.WriteStartElement("EVENT-FAILURE-CYCLE-COUNTER-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
                EventFailureCycleCounterThreshold.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Write attribute/element EventKind.
            if (HasEventKind)
            {
                xmlWriter.WriteStartElement("EVENT-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Written without underscore replacement. The reader parses EVENT-KIND text as it
                // stands, so the two stay consistent.
                xmlWriter.WriteString(EventKind.ToString());
                xmlWriter.WriteEndElement();
            }
            // Write attribute/element PrestorageFreezeFrame.
            if (_prestorageFreezeFrame != null)
            {
                // The stored text is written as it is, whether or not it passed the boolean
                // pattern check.
                xmlWriter.WriteStartElement("PRESTORAGE-FREEZE-FRAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PrestorageFreezeFrame);
                xmlWriter.WriteEndElement();
            }
            // Write attribute/element PrestoredFreezeframeStoredInNvm.
            if (_prestoredFreezeframeStoredInNvm != null)
            {
                xmlWriter.WriteStartElement("PRESTORED-FREEZEFRAME-STORED-IN-NVM", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PrestoredFreezeframeStoredInNvm);
                xmlWriter.WriteEndElement();
            }
            // Write attribute/element RecoverableInSameOperationCycle.
            if (_recoverableInSameOperationCycle != null)
            {
                xmlWriter.WriteStartElement("RECOVERABLE-IN-SAME-OPERATION-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RecoverableInSameOperationCycle);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes its own leading elements and leaves the reader on the next
            // node, where the checks below pick up.
            base.ReadElementsFromXml(xmlReader);
            // Each block tests the current node once, in the writer's order. A missing element is
            // simply skipped, and an element that appears out of order is not matched by the
            // blocks below.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates and attaches a fresh child, replacing any earlier one, before the child
                // reads its content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the child element so that the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGING-ALLOWED")
            {
                // For an empty element such as <AGING-ALLOWED/>, the property is left unchanged,
                // and the Read at the end of the block steps past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag to the text node. ReadContentAsString then consumes
                    // the text and stops on the end tag, which the final Read steps over.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AGING-ALLOWED");
                    AgingAllowed = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSOCIATED-EVENT-IDENTIFICATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ASSOCIATED-EVENT-IDENTIFICATION");
                    AssociatedEventIdentification = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-EVENT-ALLOWED-BEHAVIOR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLEAR-EVENT-ALLOWED-BEHAVIOR");
                    DiagnosticClearEventAllowedBehaviorEnum enumResult;
                    // Hyphens are turned back into underscores to reverse the writer's conversion.
                    // If parsing fails, the property is not assigned and stays unset.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticClearEventAllowedBehaviorEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumResult, this, "ClearEventAllowedBehavior"))
                    {
                        ClearEventAllowedBehavior = enumResult;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-EVENT-BEHAVIOR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLEAR-EVENT-BEHAVIOR");
                    DiagnosticClearEventBehaviorEnum enumResult;
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticClearEventBehaviorEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumResult, this, "ClearEventBehavior"))
                    {
                        ClearEventBehavior = enumResult;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIRMATION-THRESHOLD")
            {
                // Same pattern as VariationPoint: create and attach a new threshold, let it read
                // itself, then move past the element.
                ConfirmationThreshold = CreateConfirmationThreshold();
                ConfirmationThreshold.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTED-INDICATORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the closing CONNECTED-INDICATORS tag. Any other node is passed
                    // to HandleUnexpectedXmlNode, and the loop relies on that call moving the
                    // reader forward.
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-CONNECTED-INDICATOR")
                        {
                            // AddNew appends a new indicator, which then reads its own element.
                            // The collection is not cleared first, so indicators read here are
                            // added after any that were already present.
                            ConnectedIndicators.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONNECTED-INDICATORS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONNECTED-INDICATORS");
                        }
                    }
                }
                // Steps over either the closing wrapper tag or the empty <CONNECTED-INDICATORS/>
                // element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-CLEAR-ALLOWED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-CLEAR-ALLOWED");
                    DiagnosticEventClearAllowedEnum enumResult;
                    // Same hyphen-to-underscore reversal as the other enums. A value that does not
                    // parse leaves EventClearAllowed unset.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticEventClearAllowedEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumResult, this, "EventClearAllowed"))
                    {
                        EventClearAllowed = enumResult;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-FAILURE-CYCLE-COUNTER-THRESHOLD")
            {
                // Creates and attaches a new failure-cycle threshold, replacing any existing one,
                // before it reads its content.
                EventFailureCycleCounterThreshold = CreateEventFailureCycleCounterThreshold();
                EventFailureCycleCounterThreshold.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-KIND");
                    DiagnosticEventKindEnum enumResult;
                    // Parsed without hyphen replacement, matching the writer, which writes
                    // EventKind names unchanged.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticEventKindEnum>(xmlReader.ReadContentAsString(), out enumResult, this, "EventKind"))
                    {
                        EventKind = enumResult;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRESTORAGE-FREEZE-FRAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRESTORAGE-FREEZE-FRAME");
                    // The text is stored through the property, so invalid content is reported to
                    // the validator but still kept.
                    PrestorageFreezeFrame = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRESTORED-FREEZEFRAME-STORED-IN-NVM")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRESTORED-FREEZEFRAME-STORED-IN-NVM");
                    PrestoredFreezeframeStoredInNvm = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECOVERABLE-IN-SAME-OPERATION-CYCLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RECOVERABLE-IN-SAME-OPERATION-CYCLE");
                    // Last recognised element. Whatever follows is left for the caller to handle.
                    RecoverableInSameOperationCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
