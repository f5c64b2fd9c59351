using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Class diagram: This element holds E2E profile specific configuration settings.
    /// </summary>
    public class E2EProfileConfiguration : AutosarIdentifiableObject, IE2EProfileConfiguration
    {
        /// <summary>
        /// field for property <b>ClearFromValidToInvalid</b>.
        /// </summary>
        private String _clearFromValidToInvalid;
        /// <summary>
        /// field for property <b>DataIdMode</b>.
        /// </summary>
        private DataIdModeEnum _dataIdMode;
        /// <summary>
        /// field for optional property <b>DataIdMode</b>.
        /// </summary>
        private Boolean _hasDataIdMode;

        /// <summary>
        /// lazy instantiated field for object ref property <b>E2EProfileCompatibilityPropsRef</b>.
        /// </summary>
        private IE2EProfileCompatibilityPropsObjectRef _e2EProfileCompatibilityPropsRef;
        /// <summary>
        /// field for property <b>MaxDeltaCounter</b>.
        /// </summary>
        private String _maxDeltaCounter;
        /// <summary>
        /// field for property <b>MaxErrorStateInit</b>.
        /// </summary>
        private String _maxErrorStateInit;
        /// <summary>
        /// field for property <b>MaxErrorStateInvalid</b>.
        /// </summary>
        private String _maxErrorStateInvalid;
        /// <summary>
        /// field for property <b>MaxErrorStateValid</b>.
        /// </summary>
        private String _maxErrorStateValid;
        /// <summary>
        /// field for property <b>MinOkStateInit</b>.
        /// </summary>
        private String _minOkStateInit;
        /// <summary>
        /// field for property <b>MinOkStateInvalid</b>.
        /// </summary>
        private String _minOkStateInvalid;
        /// <summary>
        /// field for property <b>MinOkStateValid</b>.
        /// </summary>
        private String _minOkStateValid;
        /// <summary>
        /// field for property <b>ProfileName</b>.
        /// </summary>
        private String _profileName;
        /// <summary>
        /// field for property <b>WindowSizeInit</b>.
        /// </summary>
        private String _windowSizeInit;
        /// <summary>
        /// field for property <b>WindowSizeInvalid</b>.
        /// </summary>
        private String _windowSizeInvalid;
        /// <summary>
        /// field for property <b>WindowSizeValid</b>.
        /// </summary>
        private String _windowSizeValid;
        /// <summary>
        /// Type descriptor for metaclass <b>E2E-PROFILE-CONFIGURATION</b>.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructor, creates an empty object.
        /// </summary>
        public E2EProfileConfiguration()
        {
        }
        /// <summary>
        /// Constructor, creates an empty object.
        /// </summary>
        /// <param name="parent">Parent object of this object.</param>
        public E2EProfileConfiguration(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// Constructor, sets initial values of mandatory properties.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public E2EProfileConfiguration(String shortName)
            : base(shortName)
        {
        }
     
        /// <summary>
        /// Property getter and setter, mapped to child element <b>CLEAR-FROM-VALID-TO-INVALID</b>. Role name of the property in the parent object: _clearFromValidToInvalid
        /// </summary>
        public String ClearFromValidToInvalid
        {
            get 
            {
                return _clearFromValidToInvalid;
            }
            set 
            {                
                // A value that fails the facet check is still stored. The check only submits a
                // message to the validator, so invalid text, or null, passes through to the field
                // and to the XML output.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ClearFromValidToInvalid", value, null));
                }
                _clearFromValidToInvalid = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>DATA-ID-MODE</b>. Role name of the property in the parent object: _dataIdMode
        /// </summary>
        public DataIdModeEnum DataIdMode
        {
            get 
            {
                // DataIdMode is an optional value-type property, so the HasDataIdMode flag, not
                // the field, decides whether a value exists. Reading DataIdMode before any
                // assignment throws instead of returning the enum default.
                if (!HasDataIdMode)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'E2EProfileConfiguration.DataIdMode' failed. A value must be assigned first.");
                return _dataIdMode;
            }
            set 
            {                
                _dataIdMode = value;
                // Assigning any value, including the enum default, marks the property as set.
                // Clearing it requires setting HasDataIdMode to false, which leaves the stale
                // value in _dataIdMode but hidden behind the getter check.
                HasDataIdMode = true;
            }
        }
        /// <summary>
        /// Indicates if property <b>DataIdMode</b> has been set.
        /// </summary>
        public Boolean HasDataIdMode
        {
            get 
            {
                return _hasDataIdMode;
            }
            set
            {
                // Setting this flag to true without ever assigning DataIdMode makes the getter
                // return the enum default stored in _dataIdMode.
                _hasDataIdMode = value;
            }
        }

 
        /// <summary>
        /// Property getter, mapped to child element <b>E-2-E-PROFILE-COMPATIBILITY-PROPS-REF</b>. Role name of the property in the parent object: _e2EProfileCompatibilityPropsRef
        /// </summary>
        public IE2EProfileCompatibilityPropsObjectRef E2EProfileCompatibilityPropsRef
        {
            get 
            {
                // The reference is created on first access with this object as its parent. From
                // then on the property never returns null, and callers see the same instance.
                if (_e2EProfileCompatibilityPropsRef == null)
                {
                    _e2EProfileCompatibilityPropsRef = new E2EProfileCompatibilityPropsObjectRef(this);
                }
                return _e2EProfileCompatibilityPropsRef;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>MAX-DELTA-COUNTER</b>. Role name of the property in the parent object: _maxDeltaCounter
        /// </summary>
        public String MaxDeltaCounter
        {
            get 
            {
                return _maxDeltaCounter;
            }
            set 
            {                
                // Counters, error-state limits and window sizes are kept as strings rather than
                // numbers. CheckPositiveIntegerFacets only reports a violation. Nothing is parsed,
                // clamped or rejected, and the raw text is stored exactly as given.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxDeltaCounter", value, null));
                }
                _maxDeltaCounter = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>MAX-ERROR-STATE-INIT</b>. Role name of the property in the parent object: _maxErrorStateInit
        /// </summary>
        public String MaxErrorStateInit
        {
            get 
            {
                return _maxErrorStateInit;
            }
            set 
            {                
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxErrorStateInit", value, null));
                }
                _maxErrorStateInit = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>MAX-ERROR-STATE-INVALID</b>. Role name of the property in the parent object: _maxErrorStateInvalid
        /// </summary>
        public String MaxErrorStateInvalid
        {
            get 
            {
                return _maxErrorStateInvalid;
            }
            set 
            {                
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxErrorStateInvalid", value, null));
                }
                _maxErrorStateInvalid = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>MAX-ERROR-STATE-VALID</b>. Role name of the property in the parent object: _maxErrorStateValid
        /// </summary>
        public String MaxErrorStateValid
        {
            get 
            {
                return _maxErrorStateValid;
            }
            set 
            {                
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxErrorStateValid", value, null));
                }
                _maxErrorStateValid = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>MIN-OK-STATE-INIT</b>. Role name of the property in the parent object: _minOkStateInit
        /// </summary>
        public String MinOkStateInit
        {
            get 
            {
                return _minOkStateInit;
            }
            set 
            {                
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MinOkStateInit", value, null));
                }
                _minOkStateInit = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>MIN-OK-STATE-INVALID</b>. Role name of the property in the parent object: _minOkStateInvalid
        /// </summary>
        public String MinOkStateInvalid
        {
            get 
            {
                return _minOkStateInvalid;
            }
            set 
            {                
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MinOkStateInvalid", value, null));
                }
                _minOkStateInvalid = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>MIN-OK-STATE-VALID</b>. Role name of the property in the parent object: _minOkStateValid
        /// </summary>
        public String MinOkStateValid
        {
            get 
            {
                return _minOkStateValid;
            }
            set 
            {                
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MinOkStateValid", value, null));
                }
                _minOkStateValid = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>PROFILE-NAME</b>. Role name of the property in the parent object: _profileName
        /// </summary>
        public String ProfileName
        {
            get 
            {
                return _profileName;
            }
            set 
            {                
                _profileName = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>WINDOW-SIZE-INIT</b>. Role name of the property in the parent object: _windowSizeInit
        /// </summary>
        public String WindowSizeInit
        {
            get 
            {
                return _windowSizeInit;
            }
            set 
            {                
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "WindowSizeInit", value, null));
                }
                _windowSizeInit = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>WINDOW-SIZE-INVALID</b>. Role name of the property in the parent object: _windowSizeInvalid
        /// </summary>
        public String WindowSizeInvalid
        {
            get 
            {
                return _windowSizeInvalid;
            }
            set 
            {                
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "WindowSizeInvalid", value, null));
                }
                _windowSizeInvalid = value;
            }
        }
        /// <summary>
        /// Property getter and setter, mapped to child element <b>WINDOW-SIZE-VALID</b>. Role name of the property in the parent object: _windowSizeValid
        /// </summary>
        public String WindowSizeValid
        {
            get 
            {
                return _windowSizeValid;
            }
            set 
            {                
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "WindowSizeValid", value, null));
                }
                _windowSizeValid = value;
            }
        }
        /// <summary>
        /// Property getter, returns <i>null</i> if nothing is found.
        /// </summary>
        /// <param name="shortName">The short name of the child to be searched.</param>
        public override IAutosarReferrableObject this[String shortName]
        {
            get 
            {
                IAutosarReferrableObject result;
                // The lookup searches Desc, AdminData, Introduction and then Annotations, and
                // returns the first non-null match. A short name found in more than one of these
                // resolves to the earliest one in that order. Annotations is dereferenced without
                // a null check, unlike the others.
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                        return result;
                }
                result = this.Annotations[shortName];
                if (result != null)
                    return result;
                return null;
            }
        }
        /// <summary>
        /// Visitor pattern, double dispatch to visitor class, e.g., concrete visitor double dispatches to visitor class.
        /// </summary>
        /// <param name="visitor">Visitor class performing operation.</param>
        /// <param name="role">Role name of property target.</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor never
            // sees it.
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
            // CurrentLevel is raised before the children are visited and lowered again at the end.
            // The level of the visitor after this call is therefore the same as before it. Each
            // child is visited only while CurrentLevel is at most MaxLevel.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if ((this.ShortNameFragments.Count > 0))
                ((AutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if ((this.LongName != null))
                    ((AutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if ((this.Desc != null))
                    ((AutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if ((this.AdminData != null))
                    ((AutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if ((this.Introduction != null))
                    ((AutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if ((this.Annotations.Count > 0))
                ((AutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // This check is always true, because the getter creates the reference on demand.
                // As a result, visiting this object also instantiates the reference.
                if ((this.E2EProfileCompatibilityPropsRef != null))
                    ((AutosarObjectBase)this.E2EProfileCompatibilityPropsRef).AcceptVisitor(visitor, "E2EProfileCompatibilityPropsRef");
            }
            visitor.CurrentLevel--;
        }
        /// <summary>
        /// The type descriptor for metaclass <b>E2E-PROFILE-CONFIGURATION</b>. 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // The descriptor is built lazily the first time it is needed and then cached in a
                // static field shared by all instances. The check-then-assign sequence has no
                // locking.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(E2EProfileConfiguration));
                    _typeDescriptor.XsdName = "E-2-E-PROFILE-CONFIGURATION";
                    _typeDescriptor.QualifiedName = "E2EProfileConfiguration";
                    _typeDescriptor.Description = "This element holds E2E profile specific configuration settings.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors come from the interface helper's descriptor and are
                    // looked up by name. Each name must match an entry there, and they are added
                    // in the same order as the XML elements.
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["ClearFromValidToInvalid"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["DataIdMode"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["E2EProfileCompatibilityPropsRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["MaxDeltaCounter"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["MaxErrorStateInit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["MaxErrorStateInvalid"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["MaxErrorStateValid"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["MinOkStateInit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["MinOkStateInvalid"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["MinOkStateValid"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["ProfileName"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["WindowSizeInit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["WindowSizeInvalid"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationHelper.TypeDescriptor.PropertyDescriptors["WindowSizeValid"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the type descriptor for metaclass <b>E2E-PROFILE-CONFIGURATION</b>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Gets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">A flag indicating if the properties of this object or of its base objects had matched.</param>
        /// <returns>The value of the property.</returns>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            // The base class gets the first chance to match the name. A property defined both
            // there and here resolves to the base version.
            Object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
                switch (propertyName)
                {
                    case "ClearFromValidToInvalid":
                        found = true;
                        return this.ClearFromValidToInvalid;
                    case "DataIdMode":
                        found = true;
                        // Returning null for an unset DataIdMode avoids the exception that the
                        // getter throws. A caller therefore cannot tell "unset" apart from a null
                        // string property.
                        if (this.HasDataIdMode)
                            return this.DataIdMode;
                        return null;
                    case "E2EProfileCompatibilityPropsRef":
                        found = true;
                        return this.E2EProfileCompatibilityPropsRef;
                    case "MaxDeltaCounter":
                        found = true;
                        return this.MaxDeltaCounter;
                    case "MaxErrorStateInit":
                        found = true;
                        return this.MaxErrorStateInit;
                    case "MaxErrorStateInvalid":
                        found = true;
                        return this.MaxErrorStateInvalid;
                    case "MaxErrorStateValid":
                        found = true;
                        return this.MaxErrorStateValid;
                    case "MinOkStateInit":
                        found = true;
                        return this.MinOkStateInit;
                    case "MinOkStateInvalid":
                        found = true;
                        return this.MinOkStateInvalid;
                    case "MinOkStateValid":
                        found = true;
                        return this.MinOkStateValid;
                    case "ProfileName":
                        found = true;
                        return this.ProfileName;
                    case "WindowSizeInit":
                        found = true;
                        return this.WindowSizeInit;
                    case "WindowSizeInvalid":
                        found = true;
                        return this.WindowSizeInvalid;
                    case "WindowSizeValid":
                        found = true;
                        return this.WindowSizeValid;
                }
            // found is reset to false so that an unknown name reports no match, even if the caller
            // passed in true.
            found = false;
            return null;
        }
        /// <summary>
        /// Sets a property by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>True, if the given property is known and has been set.</returns>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "ClearFromValidToInvalid":
                    // The value is converted with "as", so a value of any non-string type silently
                    // becomes null. That null still goes through the facet check and is stored.
                    this.ClearFromValidToInvalid = value as String;
                    return true;
                case "DataIdMode":
                    // A null value clears the optional DataIdMode by resetting its flag. Any other
                    // value is cast directly, so a value of the wrong type throws
                    // InvalidCastException.
                    if (value == null)
                    {
                        this.HasDataIdMode = false;
                        return true;
                    }
                    this.DataIdMode = (DataIdModeEnum) value;
                    return true;
                case "E2EProfileCompatibilityPropsRef":
                    // The reference object itself cannot be replaced. Its target has to be changed
                    // through the object that the getter returns.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'E2EProfileConfiguration.E2EProfileCompatibilityPropsRef' is readonly.");
                case "MaxDeltaCounter":
                    this.MaxDeltaCounter = value as String;
                    return true;
                case "MaxErrorStateInit":
                    this.MaxErrorStateInit = value as String;
                    return true;
                case "MaxErrorStateInvalid":
                    this.MaxErrorStateInvalid = value as String;
                    return true;
                case "MaxErrorStateValid":
                    this.MaxErrorStateValid = value as String;
                    return true;
                case "MinOkStateInit":
                    this.MinOkStateInit = value as String;
                    return true;
                case "MinOkStateInvalid":
                    this.MinOkStateInvalid = value as String;
                    return true;
                case "MinOkStateValid":
                    this.MinOkStateValid = value as String;
                    return true;
                case "ProfileName":
                    this.ProfileName = value as String;
                    return true;
                case "WindowSizeInit":
                    this.WindowSizeInit = value as String;
                    return true;
                case "WindowSizeInvalid":
                    this.WindowSizeInvalid = value as String;
                    return true;
                case "WindowSizeValid":
                    this.WindowSizeValid = value as String;
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes the given child from an associated container by setting its isDeleted flag to true. The child object does not appear in any associated container afterwards.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object is first told to delete its own children, by passing null, and is then
            // flagged as deleted. This happens before the ownership checks below, so an object
            // that is not a child is still marked deleted when the exception is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Writes all properties of this object (also inherited properties) as xml elements to the given XmlWriter. This is a helper function to WriteXml() method.
        /// </summary>
        /// <param name="xmlWriter">The current XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Call WriteElementsAsXml() of base object
            base.WriteElementsAsXml(xmlWriter);
            // Write element child element CLEAR-FROM-VALID-TO-INVALID
            if (_clearFromValidToInvalid != null)
            {
                xmlWriter.WriteStartElement("CLEAR-FROM-VALID-TO-INVALID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ClearFromValidToInvalid);
                xmlWriter.WriteEndElement();
            }
            // Write element child element DATA-ID-MODE
            // Attribute hasDataIdMode is true
            if (this.HasDataIdMode)
            {
                xmlWriter.WriteStartElement("DATA-ID-MODE", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum name become hyphens to give the XML literal. The read
                // path reverses this by turning hyphens back into underscores before parsing.
                xmlWriter.WriteString(this.DataIdMode.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Write reference element child element E-2-E-PROFILE-COMPATIBILITY-PROPS-REF
            if (this.E2EProfileCompatibilityPropsRef != null && !string.IsNullOrEmpty(this.E2EProfileCompatibilityPropsRef.TargetPath))
            {
                xmlWriter.WriteStartElement("E-2-E-PROFILE-COMPATIBILITY-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.E2EProfileCompatibilityPropsRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Write element child element MAX-DELTA-COUNTER
            if (_maxDeltaCounter != null)
            {
                xmlWriter.WriteStartElement("MAX-DELTA-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxDeltaCounter);
                xmlWriter.WriteEndElement();
            }
            // Write element child element MAX-ERROR-STATE-INIT
            if (_maxErrorStateInit != null)
            {
                xmlWriter.WriteStartElement("MAX-ERROR-STATE-INIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxErrorStateInit);
                xmlWriter.WriteEndElement();
            }
            // Write element child element MAX-ERROR-STATE-INVALID
            if (_maxErrorStateInvalid != null)
            {
                xmlWriter.WriteStartElement("MAX-ERROR-STATE-INVALID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxErrorStateInvalid);
                xmlWriter.WriteEndElement();
            }
            // Write element child element MAX-ERROR-STATE-VALID
            if (_maxErrorStateValid != null)
            {
                xmlWriter.WriteStartElement("MAX-ERROR-STATE-VALID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxErrorStateValid);
                xmlWriter.WriteEndElement();
            }
            // Write element child element MIN-OK-STATE-INIT
            if (_minOkStateInit != null)
            {
                xmlWriter.WriteStartElement("MIN-OK-STATE-INIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MinOkStateInit);
                xmlWriter.WriteEndElement();
            }
            // Write element child element MIN-OK-STATE-INVALID
            if (_minOkStateInvalid != null)
            {
                xmlWriter.WriteStartElement("MIN-OK-STATE-INVALID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MinOkStateInvalid);
                xmlWriter.WriteEndElement();
            }
            // Write element child element MIN-OK-STATE-VALID
            if (_minOkStateValid != null)
            {
                xmlWriter.WriteStartElement("MIN-OK-STATE-VALID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MinOkStateValid);
                xmlWriter.WriteEndElement();
            }
            // Write element child element PROFILE-NAME
            if (_profileName != null)
            {
                xmlWriter.WriteStartElement("PROFILE-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ProfileName);
                xmlWriter.WriteEndElement();
            }
            // Write element child element WINDOW-SIZE-INIT
            if (_windowSizeInit != null)
            {
                xmlWriter.WriteStartElement("WINDOW-SIZE-INIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.WindowSizeInit);
                xmlWriter.WriteEndElement();
            }
            // Write element child element WINDOW-SIZE-INVALID
            if (_windowSizeInvalid != null)
            {
                xmlWriter.WriteStartElement("WINDOW-SIZE-INVALID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.WindowSizeInvalid);
                xmlWriter.WriteEndElement();
            }
            // Write element child element WINDOW-SIZE-VALID
            if (_windowSizeValid != null)
            {
                xmlWriter.WriteStartElement("WINDOW-SIZE-VALID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.WindowSizeValid);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads all properties of this object (also inherited properties) as xml elements from the given XmlReader. This is a helper function to ReadXml() method.
        /// </summary>
        /// <param name="xmlReader">The current XmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Call ReadElementsFromXml() of base object
            base.ReadElementsFromXml(xmlReader);
            // Read element child element CLEAR-FROM-VALID-TO-INVALID
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-FROM-VALID-TO-INVALID")
            {
                // Is the element CLEAR-FROM-VALID-TO-INVALID not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLEAR-FROM-VALID-TO-INVALID"); // ... check if current node is a text node ...
                    this.ClearFromValidToInvalid = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                // For an empty element such as <CLEAR-FROM-VALID-TO-INVALID/>, this single Read
                // moves past it and the property keeps its previous value. For a non-empty
                // element, ReadContentAsString stops at the end tag, and this Read steps over that
                // end tag.
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element DATA-ID-MODE
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ID-MODE")
            {
                // Is the element DATA-ID-MODE not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-ID-MODE"); // ... check if current node is a text node ...
                    DataIdModeEnum tempDataIdModeForDataIdMode; // ... get node value and try to convert to enumeration literal ...
                    // The serialized literal uses hyphens where the enum names use underscores, so
                    // hyphens are mapped back before parsing. WriteElementsAsXml does the reverse,
                    // which keeps a value round-tripping unchanged. If TryParseEnum fails,
                    // DataIdMode stays unset and HasDataIdMode keeps its earlier value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempDataIdModeForDataIdMode, this, "DataIdMode"))
                    {
                        this.DataIdMode = tempDataIdModeForDataIdMode; // ... if the string is supported by the enumeration then set the value ...
                    }
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read reference element child element E-2-E-PROFILE-COMPATIBILITY-PROPS-REF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF")
            {
                // The getter creates the reference object when first used, so it is never null
                // here. ReadFromXml is expected to leave the reader on the reference element's end
                // node, and the following Read moves past it.
                this.E2EProfileCompatibilityPropsRef.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element MAX-DELTA-COUNTER
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DELTA-COUNTER")
            {
                // Is the element MAX-DELTA-COUNTER not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DELTA-COUNTER"); // ... check if current node is a text node ...
                    this.MaxDeltaCounter = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element MAX-ERROR-STATE-INIT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-INIT")
            {
                // Is the element MAX-ERROR-STATE-INIT not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-ERROR-STATE-INIT"); // ... check if current node is a text node ...
                    this.MaxErrorStateInit = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element MAX-ERROR-STATE-INVALID
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-INVALID")
            {
                // Is the element MAX-ERROR-STATE-INVALID not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-ERROR-STATE-INVALID"); // ... check if current node is a text node ...
                    this.MaxErrorStateInvalid = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element MAX-ERROR-STATE-VALID
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-VALID")
            {
                // Is the element MAX-ERROR-STATE-VALID not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-ERROR-STATE-VALID"); // ... check if current node is a text node ...
                    this.MaxErrorStateValid = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element MIN-OK-STATE-INIT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-INIT")
            {
                // Is the element MIN-OK-STATE-INIT not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-OK-STATE-INIT"); // ... check if current node is a text node ...
                    this.MinOkStateInit = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element MIN-OK-STATE-INVALID
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-INVALID")
            {
                // Is the element MIN-OK-STATE-INVALID not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-OK-STATE-INVALID"); // ... check if current node is a text node ...
                    this.MinOkStateInvalid = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element MIN-OK-STATE-VALID
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-VALID")
            {
                // Is the element MIN-OK-STATE-VALID not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-OK-STATE-VALID"); // ... check if current node is a text node ...
                    this.MinOkStateValid = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element PROFILE-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROFILE-NAME")
            {
                // Is the element PROFILE-NAME not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROFILE-NAME"); // ... check if current node is a text node ...
                    this.ProfileName = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element WINDOW-SIZE-INIT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE-INIT")
            {
                // Is the element WINDOW-SIZE-INIT not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE-INIT"); // ... check if current node is a text node ...
                    this.WindowSizeInit = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element WINDOW-SIZE-INVALID
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE-INVALID")
            {
                // Is the element WINDOW-SIZE-INVALID not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE-INVALID"); // ... check if current node is a text node ...
                    this.WindowSizeInvalid = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
            // Read element child element WINDOW-SIZE-VALID
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE-VALID")
            {
                // Is the element WINDOW-SIZE-VALID not empty ...
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // ...move to element's child node ...
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE-VALID"); // ... check if current node is a text node ...
                    this.WindowSizeValid = xmlReader.ReadContentAsString(); // ... and get node value.
                }
                xmlReader.Read(); // Move to next node.
            }
        }
    }
}
