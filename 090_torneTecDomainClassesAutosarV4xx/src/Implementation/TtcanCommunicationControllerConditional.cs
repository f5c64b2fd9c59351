/*
 * Holds the TTCAN controller content of one AUTOSAR variation branch as a node in the object
 * model: nine string-valued settings, one polymorphic controller-attributes child and an optional
 * variation point. String setters run a boolean or integer facet check and report a failure to the
 * shared validator, but they keep the value anyway. Child setters link the new child back to this
 * node as its parent. The same fields back reflective property access by name, a depth-limited
 * visitor walk, child deletion and XML serialization. Reading and writing XML both let the base
 * class go first and then handle the elements in one fixed order, so a document reads back
 * completely only if its elements follow that order.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// An implementation of ITtcanCommunicationControllerConditional.
    /// </summary>
    public class TtcanCommunicationControllerConditional : AutosarObject, ITtcanCommunicationControllerConditional
    {
        /// <summary>
        /// Like the other string fields below, this keeps the raw text, not a parsed bool or
        /// number. Null means the element is absent, and WriteElementsAsXml then omits it.
        /// </summary>
        private string _wakeUpByControllerSupported;
        /// <summary>
        /// Single slot behind CanControllerAttributes, CanControllerConfiguration and
        /// CanControllerConfigurationRequirements, so it holds at most one controller-attributes
        /// object at a time.
        /// </summary>
        private IAbstractCanCommunicationControllerContent_CanControllerAttributes _canControllerAttributes;
        private string _applWatchdogLimit;
        private string _expectedTxTrigger;
        private string _externalClockSynchronisation;
        private string _initialRefOffset;
        private string _master;
        private string _timeMasterPriority;
        private string _timeTriggeredCanLevel;
        private string _txEnableWindowLength;
        /// <summary>
        /// Optional child. While it is set, the short-name indexer forwards every lookup to it.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Shared by all instances. The TypeDescriptor getter fills it on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// The default constructor.
        /// </summary>
        public TtcanCommunicationControllerConditional()
        {
        }

        /// <summary>
        /// A constructor to initialize this object with a given parent.
        /// </summary>
        /// <param name="parent">The parent (an object implementing IAutosarObjectBase)
        /// for this object.</param>
        public TtcanCommunicationControllerConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region ITtcanCommunicationControllerConditional Members

        /// <summary>
        /// Gets/sets the WakeUpByControllerSupported.
        /// </summary>
        public string WakeUpByControllerSupported 
        { 
            get
            {
                return _wakeUpByControllerSupported;
            }
            // A value that fails the boolean facet check is reported to FoundationMain.Validator
            // and then stored all the same, so the setter never rejects text and the stored text
            // is what WriteElementsAsXml emits.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The reported path is the ElementPath of the nearest referrable ancestor plus
                    // "/.../". With no such ancestor, the null from ?. concatenates as nothing and
                    // the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
                        CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                        "WakeUpByControllerSupported", value));
                }

                _wakeUpByControllerSupported = value;
            }
        }

        /// <summary>
        /// Gets/sets the CanControllerAttributes.
        /// </summary>
        public IAbstractCanCommunicationControllerContent_CanControllerAttributes CanControllerAttributes 
        { 
            get
            {
                return _canControllerAttributes;
            }
            // The previous child is replaced without being touched. Only a non-null new child gets
            // this node as its ParentElement, so that child's parent chain reaches this node.
            set
            {
                _canControllerAttributes = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets/sets the CanControllerConfiguration.
        /// </summary>
        public ICanControllerConfiguration CanControllerConfiguration 
        { 
            // A typed view of the shared slot. The as-cast yields null when the slot is empty or
            // holds an object that is not an ICanControllerConfiguration.
            get
            {
                return CanControllerAttributes as ICanControllerConfiguration;
            }
            // Goes through CanControllerAttributes so the parent link is set. Assigning here
            // replaces whatever the slot held, and assigning null clears it for both typed views.
            set
            {
                CanControllerAttributes = value;
            }
        }

        /// <summary>
        /// Gets/sets the CanControllerConfigurationRequirements.
        /// </summary>
        public ICanControllerConfigurationRequirements CanControllerConfigurationRequirements 
        { 
            // Same shared slot seen as requirements. It yields null when the slot holds a plain
            // configuration or nothing.
            get
            {
                return CanControllerAttributes as ICanControllerConfigurationRequirements;
            }
            // Replaces any configuration stored through the other view, because both views write
            // the one field.
            set
            {
                CanControllerAttributes = value;
            }
        }

        /// <summary>
        /// Gets/sets the ApplWatchdogLimit.
        /// </summary>
        public string ApplWatchdogLimit 
        { 
            get
            {
                return _applWatchdogLimit;
            }
            set
            {
                // Integer facet check on the text. The value stays a string whatever the outcome
                // and is never converted to a number.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
                        CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                        "ApplWatchdogLimit", value));
                }

                _applWatchdogLimit = value;
            }
        }

        /// <summary>
        /// Gets/sets the ExpectedTxTrigger.
        /// </summary>
        public string ExpectedTxTrigger 
        { 
            get
            {
                return _expectedTxTrigger;
            }
            set
            {
                // Same report-then-store rule as ApplWatchdogLimit. Only the property name in the
                // message differs.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
                        CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                        "ExpectedTxTrigger", value));
                }

                _expectedTxTrigger = value;
            }
        }

        /// <summary>
        /// Gets/sets the ExternalClockSynchronisation.
        /// </summary>
        public string ExternalClockSynchronisation 
        { 
            get
            {
                return _externalClockSynchronisation;
            }
            set
            {
                // Boolean facets again, as for WakeUpByControllerSupported, with the same
                // report-then-store rule.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
                        CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                        "ExternalClockSynchronisation", value));
                }

                _externalClockSynchronisation = value;
            }
        }

        /// <summary>
        /// Gets/sets the InitialRefOffset.
        /// </summary>
        public string InitialRefOffset 
        { 
            get
            {
                return _initialRefOffset;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
                        CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                        "InitialRefOffset", value));
                }

                _initialRefOffset = value;
            }
        }

        /// <summary>
        /// Gets/sets the Master.
        /// </summary>
        public string Master 
        { 
            get
            {
                return _master;
            }
            set
            {
                // Boolean check, report-then-store, like the other boolean-valued settings.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
                        CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                        "Master", value));
                }

                _master = value;
            }
        }

        /// <summary>
        /// Gets/sets the TimeMasterPriority.
        /// </summary>
        public string TimeMasterPriority 
        { 
            get
            {
                return _timeMasterPriority;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
                        CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                        "TimeMasterPriority", value));
                }

                _timeMasterPriority = value;
            }
        }

        /// <summary>
        /// Gets/sets the TimeTriggeredCanLevel.
        /// </summary>
        public string TimeTriggeredCanLevel 
        { 
            get
            {
                return _timeTriggeredCanLevel;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
                        CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                        "TimeTriggeredCanLevel", value));
                }

                _timeTriggeredCanLevel = value;
            }
        }

        /// <summary>
        /// Gets/sets the TxEnableWindowLength.
        /// </summary>
        public string TxEnableWindowLength 
        { 
            get
            {
                return _txEnableWindowLength;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
                        CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                        "TxEnableWindowLength", value));
                }

                _txEnableWindowLength = value;
            }
        }

        /// <summary>
        /// Gets/sets the VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint 
        { 
            get
            {
                return _variationPoint;
            }
            // Same parent-linking rule as CanControllerAttributes. An old variation point that is
            // replaced keeps whatever parent link it had.
            set
            {
                _variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        /// <summary>
        /// Finds an AutosarReferrableObject child by its short name.
        /// </summary>
        /// <remarks>The implementation considers AUTOSAR variations.</remarks>
        /// <param name="shortName">The short name of the AutosarReferrableObject child to look for.</param>
        /// <returns>The AutosarReferrableObject child, or null if it was not found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Short-name lookup goes to the variation point alone; the controller-attributes child
            // is not searched. With no variation point, every name yields null.
            get
            {
                if (VariationPoint != null)
                {
                    return VariationPoint[shortName];
                }

                return null;
            }
        }

        #region Create-Methods without an XML name

        /// <summary>
        /// Creates a new ICanControllerConfiguration and populates the corresponding CanControllerAttributes.
        /// </summary>
        public ICanControllerConfiguration CreateCanControllerAttributesAsCanControllerConfiguration()
        {
            // Created through V4xxMain.Factory and stored via the property setter, so the parent
            // link is already set when the caller receives the object.
            ICanControllerConfiguration CanControllerConfiguration = V4xxMain.Factory.CreateCanControllerConfiguration();
            // Replaces any existing attributes object, of either kind.
            CanControllerAttributes = CanControllerConfiguration;
            return CanControllerConfiguration;
        }

        /// <summary>
        /// Creates a new ICanControllerConfigurationRequirements and populates the corresponding CanControllerAttributes.
        /// </summary>
        public ICanControllerConfigurationRequirements CreateCanControllerAttributesAsCanControllerConfigurationRequirements()
        {
            // The requirements counterpart of the method above. It also overwrites the single
            // shared slot.
            ICanControllerConfigurationRequirements CanControllerConfigurationRequirements = V4xxMain.Factory.
                CreateCanControllerConfigurationRequirements();
            CanControllerAttributes = CanControllerConfigurationRequirements;
            return CanControllerConfigurationRequirements;
        }

        /// <summary>
        /// Creates a new IVariationPoint and populates the corresponding VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Any earlier variation point is replaced. The return reads back through the getter,
            // so it is the instance just stored.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region Visitor Members

        /// <summary>
        /// See <see cref="IAutosarObjectBase.AcceptVisitor"/> for details about how the
        /// visitor pattern is supported on AUTOSAR objects.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role that is played by this accept, e.g. a property name, 
        /// or an index such as '[3]'.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is neither visited nor descended into, and CurrentLevel is left
            // untouched.
            if (IsDeleted)
            {
                return;
            }

            // Pre-order: the visitor sees this node before either child.
            visitor.Visit(this, role);

            // One increment covers both children, so they are visited one level deeper than this
            // node. For example, with MaxLevel 0 and CurrentLevel 0, the level becomes 1 and
            // neither child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (CanControllerAttributes != null)
                {
                    // The role passed is the property name, which tells the visitor which slot the
                    // child came from.
                    CanControllerAttributes.AcceptVisitor(visitor, "CanControllerAttributes");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Restores the level the caller saw, so siblings visited after this node start at the
            // same depth.
            visitor.CurrentLevel--;

        }

        #endregion
        #region Accessing type meta info


        /// <summary>
        /// Gets the additional TypeDescriptor associated with TtcanCommunicationControllerConditional.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            // Built only on the first access. Afterwards the cached static object is returned, so
            // every caller, including GetTypeDescriptor, gets the same instance.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TtcanCommunicationControllerConditional));
                    // XsdName is the XML element name used for this type. QualifiedName is the
                    // class name without namespace.
                    _typeDescriptor.XsdName = "TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "TtcanCommunicationControllerConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    // Chains to the AutosarObject descriptor so that base-class metadata is
                    // reachable from this one.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the interfaces this class realizes. The property descriptors below are
                    // taken from those interface descriptors, not created here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITtcanCommunicationControllerConditionalHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITtcanCommunicationControllerContentHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerContentHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Eleven entries, one per property, in the same order in which
                    // WriteElementsAsXml emits the elements.
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor.
                        PropertyDescriptors["WakeUpByControllerSupported"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCanCommunicationControllerContentHelper.
                        TypeDescriptor.PropertyDescriptors["CanControllerAttributes"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanCommunicationControllerContentHelper.TypeDescriptor.
                        PropertyDescriptors["ApplWatchdogLimit"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanCommunicationControllerContentHelper.TypeDescriptor.
                        PropertyDescriptors["ExpectedTxTrigger"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanCommunicationControllerContentHelper.TypeDescriptor.
                        PropertyDescriptors["ExternalClockSynchronisation"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanCommunicationControllerContentHelper.TypeDescriptor.
                        PropertyDescriptors["InitialRefOffset"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanCommunicationControllerContentHelper.TypeDescriptor.
                        PropertyDescriptors["Master"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanCommunicationControllerContentHelper.TypeDescriptor.
                        PropertyDescriptors["TimeMasterPriority"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanCommunicationControllerContentHelper.TypeDescriptor.
                        PropertyDescriptors["TimeTriggeredCanLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanCommunicationControllerContentHelper.TypeDescriptor.
                        PropertyDescriptors["TxEnableWindowLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors
                        ["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the most concrete TypeDescriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns this class's static descriptor even when called through a base-typed
            // reference, because the override is chosen by the runtime type.
            return TypeDescriptor;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetPropertyValue" /> for details.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a name the base class knows never reaches the
            // checks below.
            object base_result = base.GetPropertyValue(propertyName, ref found);
            if (found) 
            { 
                return base_result; 
            }

            // Names must match the property names exactly, including case. For example, "master"
            // is not found.
            if (propertyName == "WakeUpByControllerSupported")
            {
                found = true;
                return WakeUpByControllerSupported;
            }
            
            if (propertyName == "CanControllerAttributes")
            {
                found = true;
                // Returns the slot object itself, whichever kind it holds. The two typed views are
                // not separate names here.
                return CanControllerAttributes;
            }
            
            if (propertyName == "ApplWatchdogLimit")
            {
                found = true;
                return ApplWatchdogLimit;
            }
            
            if (propertyName == "ExpectedTxTrigger")
            {
                found = true;
                return ExpectedTxTrigger;
            }
            
            if (propertyName == "ExternalClockSynchronisation")
            {
                found = true;
                return ExternalClockSynchronisation;
            }
            
            if (propertyName == "InitialRefOffset")
            {
                found = true;
                return InitialRefOffset;
            }
            
            if (propertyName == "Master")
            {
                found = true;
                return Master;
            }
            
            if (propertyName == "TimeMasterPriority")
            {
                found = true;
                return TimeMasterPriority;
            }
            
            if (propertyName == "TimeTriggeredCanLevel")
            {
                found = true;
                return TimeTriggeredCanLevel;
            }
            
            if (propertyName == "TxEnableWindowLength")
            {
                found = true;
                return TxEnableWindowLength;
            }
            
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // Unknown names set found to false and return null. Callers must check found, because
            // a known property can also return null.
            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.SetPropertyValue" /> for details.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base first, mirroring GetPropertyValue. A true from the base ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "WakeUpByControllerSupported")
            {
                // The as-cast turns a non-string into null, which is still stored and reported as
                // success. For example, passing the integer 5 clears the property and returns
                // true.
                WakeUpByControllerSupported = value as string;
                return true;
            }
            
            if (propertyName == "CanControllerAttributes")
            {
                // A value that does not implement the attributes interface likewise clears the
                // slot and still returns true.
                CanControllerAttributes = value as IAbstractCanCommunicationControllerContent_CanControllerAttributes;
                return true;
            }
            
            if (propertyName == "ApplWatchdogLimit")
            {
                ApplWatchdogLimit = value as string;
                return true;
            }
            
            if (propertyName == "ExpectedTxTrigger")
            {
                ExpectedTxTrigger = value as string;
                return true;
            }
            
            if (propertyName == "ExternalClockSynchronisation")
            {
                ExternalClockSynchronisation = value as string;
                return true;
            }
            
            if (propertyName == "InitialRefOffset")
            {
                InitialRefOffset = value as string;
                return true;
            }
            
            if (propertyName == "Master")
            {
                Master = value as string;
                return true;
            }
            
            if (propertyName == "TimeMasterPriority")
            {
                TimeMasterPriority = value as string;
                return true;
            }
            
            if (propertyName == "TimeTriggeredCanLevel")
            {
                TimeTriggeredCanLevel = value as string;
                return true;
            }
            
            if (propertyName == "TxEnableWindowLength")
            {
                TxEnableWindowLength = value as string;
                return true;
            }
            
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // False means neither this class nor the base has a property of that name.
            return false;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.DeleteChild" /> for details.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Only a non-null argument is emptied and marked deleted. With null, nothing is marked
            // here; only this node's own slots are cleared below.
            if (objectToBeDeleted != null)
            {
                // delete children
                objectToBeDeleted.DeleteChild(null); // unlink opposite references

                // mark the child as deleted
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || CanControllerAttributes == objectToBeDeleted)
            {
                CanControllerAttributes = null;
                // A matched attributes child ends the call. With a null argument, execution
                // continues and clears VariationPoint too.
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

            // By this point a non-null argument has already been emptied and marked deleted,
            // because those steps run before the slot checks.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region Reading XML
        
        #region Writing XML

        /// <summary>
        /// See <see cref="IAutosarObjectBase.WriteElementsAsXml" /> for details.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base writes its elements first, so they come before this class's elements in the
            // output.
            base.WriteElementsAsXml(xmlWriter);

            // Only a null field omits the element. Any other text, valid or not, is written
            // exactly as stored.
            if (_wakeUpByControllerSupported != null)
            {
                xmlWriter.WriteStartElement("WAKE-UP-BY-CONTROLLER-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(WakeUpByControllerSupported);
                xmlWriter.WriteEndElement();
            }

            if (CanControllerAttributes != null)
            {
                // The wrapper holds one inner element named after the concrete class, e.g.
                // CAN-CONTROLLER-CONFIGURATION. The checks test the two concrete classes, so an
                // object of any other class gets an empty wrapper.
                xmlWriter.WriteStartElement("CAN-CONTROLLER-ATTRIBUTES", XmlFormatHelpers.ArNamespaceUrl);
                // write subclass element CanControllerConfiguration
                if (CanControllerAttributes is CanControllerConfiguration)
                {
                    xmlWriter.WriteStartElement("CAN-CONTROLLER-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                    CanControllerAttributes.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // write subclass element CanControllerConfigurationRequirements
                if (CanControllerAttributes is CanControllerConfigurationRequirements)
                {
                    xmlWriter.WriteStartElement("CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
                    CanControllerAttributes.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Integer-valued settings are written as their stored text, with no number formatting
            // applied.
            if (_applWatchdogLimit != null)
            {
                xmlWriter.WriteStartElement("APPL-WATCHDOG-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ApplWatchdogLimit);
                xmlWriter.WriteEndElement();
            }

            if (_expectedTxTrigger != null)
            {
                xmlWriter.WriteStartElement("EXPECTED-TX-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ExpectedTxTrigger);
                xmlWriter.WriteEndElement();
            }

            if (_externalClockSynchronisation != null)
            {
                xmlWriter.WriteStartElement("EXTERNAL-CLOCK-SYNCHRONISATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ExternalClockSynchronisation);
                xmlWriter.WriteEndElement();
            }

            if (_initialRefOffset != null)
            {
                xmlWriter.WriteStartElement("INITIAL-REF-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(InitialRefOffset);
                xmlWriter.WriteEndElement();
            }

            if (_master != null)
            {
                xmlWriter.WriteStartElement("MASTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Master);
                xmlWriter.WriteEndElement();
            }

            if (_timeMasterPriority != null)
            {
                xmlWriter.WriteStartElement("TIME-MASTER-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TimeMasterPriority);
                xmlWriter.WriteEndElement();
            }

            if (_timeTriggeredCanLevel != null)
            {
                xmlWriter.WriteStartElement("TIME-TRIGGERED-CAN-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TimeTriggeredCanLevel);
                xmlWriter.WriteEndElement();
            }

            if (_txEnableWindowLength != null)
            {
                xmlWriter.WriteStartElement("TX-ENABLE-WINDOW-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TxEnableWindowLength);
                xmlWriter.WriteEndElement();
            }

            // Written last, at the position where ReadElementsFromXml looks for it.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// See <see cref="IAutosarObjectBase.ReadElementsFromXml" /> for details.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Each block below consumes its element only if the reader is on it, then leaves the
            // reader on the next node. An element out of this order is not matched and is left for
            // the caller.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "WAKE-UP-BY-CONTROLLER-SUPPORTED")
            {
                // For an empty element such as the self-closing form, no text is read and the
                // property stays unchanged. The Read after the block moves past the element either
                // way.
                if (!xmlReader.IsEmptyElement) 
                {
                    // Moves from the start tag to the content. CheckTextNode inspects that
                    // content, then ReadContentAsString consumes the text and stops on the end
                    // tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKE-UP-BY-CONTROLLER-SUPPORTED"); 
                    WakeUpByControllerSupported = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the empty element, onto the next node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "CAN-CONTROLLER-ATTRIBUTES")
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    // Enters the wrapper so the reader is on its first inner node.
                    xmlReader.Read();
                    // CanControllerConfiguration
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                        xmlReader.LocalName == "CAN-CONTROLLER-CONFIGURATION")
                    {
                        // The new child is stored and parented before it reads its own content,
                        // starting from its start tag.
                        CanControllerAttributes = CreateCanControllerAttributesAsCanControllerConfiguration();
                        CanControllerAttributes.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // CanControllerConfigurationRequirements
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                        xmlReader.LocalName == "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS")
                    {
                        // If both inner elements appear in this order, the requirements object
                        // replaces the configuration read just before it.
                        CanControllerAttributes = CreateCanControllerAttributesAsCanControllerConfigurationRequirements();
                        CanControllerAttributes.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than the wrapper's closing tag here, such as an unknown inner
                    // element, goes to HandleUnexpectedXmlNode.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement ||
                        xmlReader.LocalName != "CAN-CONTROLLER-ATTRIBUTES")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAN-CONTROLLER-ATTRIBUTES");
                    }
                }
                // Leaves the wrapper, from its end tag or from an empty wrapper element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "APPL-WATCHDOG-LIMIT")
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "APPL-WATCHDOG-LIMIT"); 
                    // The setter runs during reading, so text that fails the integer check is
                    // reported while loading but is still kept.
                    ApplWatchdogLimit = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "EXPECTED-TX-TRIGGER")
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXPECTED-TX-TRIGGER"); 
                    ExpectedTxTrigger = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "EXTERNAL-CLOCK-SYNCHRONISATION")
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXTERNAL-CLOCK-SYNCHRONISATION"); 
                    // Boolean text goes through the boolean-checking setter, with the same
                    // report-then-keep behaviour.
                    ExternalClockSynchronisation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "INITIAL-REF-OFFSET")
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-REF-OFFSET"); 
                    InitialRefOffset = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "MASTER")
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MASTER"); 
                    Master = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "TIME-MASTER-PRIORITY")
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-MASTER-PRIORITY"); 
                    TimeMasterPriority = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "TIME-TRIGGERED-CAN-LEVEL")
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-TRIGGERED-CAN-LEVEL"); 
                    TimeTriggeredCanLevel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "TX-ENABLE-WINDOW-LENGTH")
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TX-ENABLE-WINDOW-LENGTH"); 
                    TxEnableWindowLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // VARIATION-POINT has no empty-element check. The new child is parented first and
                // then reads from the start tag itself.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }
}
