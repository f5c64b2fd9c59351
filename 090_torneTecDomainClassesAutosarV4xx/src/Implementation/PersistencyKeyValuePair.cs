namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to formally model a key-value
    /// pair in the context of the target-configuration of persistency.
    /// </summary>
    public class PersistencyKeyValuePair : AutosarIdentifiableObject, IPersistencyKeyValuePair
    {
        #region Fields

        /// <summary>
        /// The update strategy of the persistent data.
        /// </summary>
        private PersistencyElementLevelUpdateStrategyEnum _updateStrategy;

        /// <summary>
        /// True, if the attribute <see cref="UpdateStrategy"/> has been set
        /// once.
        /// </summary>
        private bool _hasUpdateStrategy;

        /// <summary>
        /// The optional initial value.
        /// </summary>
        private IPersistencyKeyValuePair_InitValue _initValue;

        /// <summary>
        /// The required reference <see cref="ValueDataTypeRef"/>, if any.
        /// </summary>
        private IAbstractImplementationDataTypeObjectRef _valueDataTypeRef;

        /// <summary>
        /// The type descriptor for this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a new instance using the default constructor.
        /// </summary>
        public PersistencyKeyValuePair()
        {
        }

        /// <summary>
        /// Constructs a new instance as a child of the given parent element.
        /// </summary>
        /// <param name="parent">
        /// The parent element.
        /// </param>
        public PersistencyKeyValuePair(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructs a new instance with the given short name as a child of
        /// the given parent element.
        /// </summary>
        /// <param name="shortName">
        /// The short name.
        /// </param>
        public PersistencyKeyValuePair(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets/sets the update strategy of the persistent data.
        /// </summary>
        public PersistencyElementLevelUpdateStrategyEnum UpdateStrategy
        {
            get
            {
                // The getter throws until a value is assigned, so callers should check
                // HasUpdateStrategy first.
                if (!HasUpdateStrategy)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyKeyValuePair.UpdateStrategy' failed. A value must be assigned first.");
                }

                return _updateStrategy;
            }

            set
            {
                _updateStrategy = value;
                // Any assignment marks the strategy as present, including assigning the enum's
                // default value.
                HasUpdateStrategy = true;
            }
        }

        /// <summary>
        /// Getter returns true, if the attribute <see cref="UpdateStrategy"/>
        /// has been set once.
        /// Setter can be used to clear the attribute.
        /// </summary>
        public bool HasUpdateStrategy
        {
            get { return _hasUpdateStrategy; }
            // Setting false hides the stored value without resetting it. The getter then throws
            // again, and the value is no longer written to XML.
            set { _hasUpdateStrategy = value; }
        }

        /// <summary>
        /// Gets/sets an optional initial value.
        /// </summary>
        public IPersistencyKeyValuePair_InitValue InitValue
        {
            get { return _initValue; }

            set
            {
                _initValue = value;

                // Only a non-null value is re-parented to this object. Assigning null leaves the
                // previous value's ParentElement unchanged.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// If an instance of type <see cref="ApplicationAssocMapValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
            // The as-cast returns null whenever InitValue holds a different choice, so at most one
            // of these typed getters is non-null at a time.
            get { return InitValue as IApplicationAssocMapValueSpecification; }
            // Assigning through a typed setter replaces whatever choice InitValue held before.
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="ApplicationRuleBasedValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
            get { return InitValue as IApplicationRuleBasedValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="ApplicationValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public IApplicationValueSpecification ApplicationValueSpecification
        {
            get { return InitValue as IApplicationValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="ArrayValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public IArrayValueSpecification ArrayValueSpecification
        {
            get { return InitValue as IArrayValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="CompositeRuleBasedValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
            get { return InitValue as ICompositeRuleBasedValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="ConstantReference"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public IConstantReference ConstantReference
        {
            get { return InitValue as IConstantReference; }
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="NotAvailableValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public INotAvailableValueSpecification NotAvailableValueSpecification
        {
            get { return InitValue as INotAvailableValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="NumericalRuleBasedValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
            get { return InitValue as INumericalRuleBasedValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="NumericalValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public INumericalValueSpecification NumericalValueSpecification
        {
            get { return InitValue as INumericalValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="RecordValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public IRecordValueSpecification RecordValueSpecification
        {
            get { return InitValue as IRecordValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="ReferenceValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public IReferenceValueSpecification ReferenceValueSpecification
        {
            get { return InitValue as IReferenceValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// If an instance of type <see cref="TextValueSpecification"/>
        /// is assigned to the property <see cref="InitValue"/> this property
        /// can be used as a typed getter for that value.
        /// If an object of another type is assigned this getter will return
        /// null.
        /// When used as a setter <see cref="InitValue"/> will be set to the
        /// provided value.
        /// </summary>
        public ITextValueSpecification TextValueSpecification
        {
            get { return InitValue as ITextValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Getter for the sub-element <see cref="ValueDataTypeRef"/>.
        /// </summary>
        public IAbstractImplementationDataTypeObjectRef ValueDataTypeRef
        {
            get
            {
                // The reference is created on first access with this object as its parent, so this
                // getter never returns null.
                if (_valueDataTypeRef == null)
                {
                    _valueDataTypeRef = new AbstractImplementationDataTypeObjectRef(this);
                }

                return _valueDataTypeRef;
            }
        }

        /// <summary>
        /// Indexer with a short name as key. Can return null, if the given
        /// short name is unknown. Can also be used to request reference class
        /// proxies by their short names in the case some reference class was
        /// not specialized or the reference was explicitly marked a non-
        /// existent.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the object that shall be returned.
        /// </param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;

                // Children are searched in a fixed order and the first non-null match wins. A
                // short name found in Desc therefore hides the same name deeper in InitValue.
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // Annotations is used without a null check, so it must always be present.
                obj = Annotations[shortName];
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

                // Null is returned when no child knows the short name.
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of type ApplicationAssocMapValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type ApplicationAssocMapValueSpecification.
        /// </returns>
        public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
        {
            // Each Create method builds the value through the factory and assigns it via
            // InitValue, which replaces any previous choice and sets the new value's parent.
            IApplicationAssocMapValueSpecification newInitValueChoice = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type ApplicationRuleBasedValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type ApplicationRuleBasedValueSpecification.
        /// </returns>
        public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification newInitValueChoice = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type ApplicationValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type ApplicationValueSpecification.
        /// </returns>
        public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification newInitValueChoice = V4xxMain.Factory.CreateApplicationValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type ArrayValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type ArrayValueSpecification.
        /// </returns>
        public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
        {
            IArrayValueSpecification newInitValueChoice = V4xxMain.Factory.CreateArrayValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type CompositeRuleBasedValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type CompositeRuleBasedValueSpecification.
        /// </returns>
        public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification newInitValueChoice = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type ConstantReference,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type ConstantReference.
        /// </returns>
        public IConstantReference CreateInitValueAsConstantReference()
        {
            IConstantReference newInitValueChoice = V4xxMain.Factory.CreateConstantReference();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type NotAvailableValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type NotAvailableValueSpecification.
        /// </returns>
        public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification newInitValueChoice = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type NumericalRuleBasedValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type NumericalRuleBasedValueSpecification.
        /// </returns>
        public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification newInitValueChoice = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type NumericalValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type NumericalValueSpecification.
        /// </returns>
        public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification newInitValueChoice = V4xxMain.Factory.CreateNumericalValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type RecordValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type RecordValueSpecification.
        /// </returns>
        public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
        {
            IRecordValueSpecification newInitValueChoice = V4xxMain.Factory.CreateRecordValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type ReferenceValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type ReferenceValueSpecification.
        /// </returns>
        public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification newInitValueChoice = V4xxMain.Factory.CreateReferenceValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        /// <summary>
        /// Creates a new instance of type TextValueSpecification,
        /// assigns it to the property <see cref="InitValue"/> and returns it.
        /// </summary>
        /// <returns>
        /// The newly created instance of type TextValueSpecification.
        /// </returns>
        public ITextValueSpecification CreateInitValueAsTextValueSpecification()
        {
            ITextValueSpecification newInitValueChoice = V4xxMain.Factory.CreateTextValueSpecification();
            InitValue = newInitValueChoice;
            return newInitValueChoice;
        }

        #region IVisitable Members

        /// <summary>
        /// Accepts the given visitor. Automatically calls the accept
        /// methods for all children.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <param name="role">
        /// The role to be passed to the visitor instance.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are skipped by visitors.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // CurrentLevel is raised once here and lowered once at the end, so the visitor's depth
            // stays balanced across the children. Each child is visited only while CurrentLevel is
            // at most MaxLevel.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && InitValue != null)
            {
                InitValue.AcceptVisitor(visitor, "InitValue");
            }

            // The ValueDataTypeRef getter never returns null, so this child is visited whenever
            // the depth limit allows, even if the reference is empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ValueDataTypeRef != null)
            {
                ValueDataTypeRef.AcceptVisitor(visitor, "ValueDataTypeRef");
            }

            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Gets a type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached in a static field shared
                // by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PersistencyKeyValuePair));
                    _typeDescriptor.XsdName = "PERSISTENCY-KEY-VALUE-PAIR";
                    _typeDescriptor.QualifiedName = "PersistencyKeyValuePair";
                    _typeDescriptor.Description = "This meta-class represents the ability to formally model a key-value pair in the context of the target-configuration of persistency.";
                    // The base descriptor is taken from AutosarIdentifiableObject, so inherited
                    // properties are described there, not here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValuePairHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only the properties declared at this level are added. Their descriptors are
                    // taken from the interface helpers rather than created anew.
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentElementHelper.TypeDescriptor.PropertyDescriptors["UpdateStrategy"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValuePairHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValuePairHelper.TypeDescriptor.PropertyDescriptors["ValueDataTypeRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns a type descriptor for this type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the given property. The specified value is
        /// copied to the return parameter. In principle the same behavior
        /// is achieved by the indexer. This method is kept for backward
        /// compatibility.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property as defined in the <see cref="TypeDescriptor"/>.
        /// </param>
        /// <param name="found">
        /// True, if the value was actually found.
        /// </param>
        /// <returns>
        /// The requested value.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base class before the names declared
            // here are tried.
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }

            // This returns null when the strategy was never set, with found still true, so callers
            // can tell an unset property from an unknown name.
            if (propertyName == "UpdateStrategy")
            {
                found = true;

                if (HasUpdateStrategy)
                {
                    return this.UpdateStrategy;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "InitValue")
            {
                found = true;

                return this.InitValue;
            }
            
            if (propertyName == "ValueDataTypeRef")
            {
                found = true;

                // The getter creates the reference if needed, so this never returns null.
                return this.ValueDataTypeRef;
            }
            
            // Found is reset to false for names this class does not declare.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the given property. The call is ignored if no
        /// property with the given name is defined in the type descriptor.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property as defined in the <see cref="TypeDescriptor"/>.
        /// </param>
        /// <param name="value">
        /// The new value to be set. The given object must conform to the
        /// description in the <see cref="TypeDescriptor"/>. In general,
        /// strong type checking is performed, only if the given object is
        /// not null always true is returned, assuming the object was
        /// reasonable. This method is kept for backward compatibility.
        /// </param>
        /// <returns>
        /// True, if the property exists and the given object was of the
        /// expected type.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class first. Only names it does not
            // accept fall through to the checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "UpdateStrategy")
            {
                // Passing null clears UpdateStrategy by resetting its flag, which mirrors
                // GetPropertyValue returning null for an unset value.
                if (value == null)
                {
                    this.HasUpdateStrategy = false;
                    return true;
                }
                
                // This unboxing cast throws InvalidCastException if the value is not exactly this
                // enum type.
                this.UpdateStrategy = (PersistencyElementLevelUpdateStrategyEnum)value;
                return true;
            }
            
            if (propertyName == "InitValue")
            {
                // A value of any other type becomes null through the as-cast. This clears
                // InitValue, and the method still returns true.
                this.InitValue = value as IPersistencyKeyValuePair_InitValue;
                return true;
            }

            if (propertyName == "ValueDataTypeRef")
            {
                // The reference object is created by its getter and has no setter, so this name is
                // rejected with an exception rather than a false return.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PersistencyKeyValuePair.ValueDataTypeRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// If the given child is part of the collection potentially
        /// representing this child it is removed from there. If the given
        /// child is not part of any collection it is silently ignored. All
        /// other properties/collections potentially referencing the given
        /// child in some other role are cleared automatically, such that no
        /// dangling references are left. If the given child itself stores
        /// further dependend objects, these are deleted as well. If the given
        /// child is part of a collection of subordinated objects some means
        /// for finally deleting it must be additionally provided. If you
        /// explicitly want to delete an object from the model use
        /// DocumentRoot.Remove(object) instead. If null is passed all objects
        /// held by this object are deleted and the corresponding properties
        /// are set to null.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The child that shall be deleted.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first clears all of its own children and is marked deleted, before it is
            // detached from this object.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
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
            if (objectToBeDeleted == null || this.InitValue == objectToBeDeleted)
            {
                this.InitValue = null;
                return;
            }
            
            // This is reached when a non-null object matches none of the children listed above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes (serializes) this object's properties as simple XML
        /// elements and attributes to the given instance of an XmlWriter.
        /// Is used to by the internal writing (serialization) mechanisms to
        /// serialize the properties and child elements forming the body of
        /// this object. For std. Autosar objects this code is generated and
        /// should never be overridden.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XmlWriter instance to write to.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements must come first, matching the order in which ReadElementsFromXml
            // expects them.
            base.WriteElementsAsXml(xmlWriter);

            // UPDATE-STRATEGY is written only when a value was assigned. An unset strategy
            // therefore round-trips as absent, not as a default value.
            if (HasUpdateStrategy)
            {
                xmlWriter.WriteStartElement("UPDATE-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name is written with every underscore turned into a hyphen, so a
                // member named A_B would appear in the file as "A-B". ReadElementsFromXml undoes
                // this mapping, so both replacements must change together.
                xmlWriter.WriteString(UpdateStrategy.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (InitValue != null)
            {
                xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);

                // Each concrete type is tested separately, and the matching element name wraps the
                // value inside INIT-VALUE. Only instances of these exact concrete classes are
                // written. Any other implementation of the interface yields an empty INIT-VALUE
                // element.
                if (InitValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (InitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The ValueDataTypeRef getter never returns null, because it creates an empty
            // reference on first access. The TargetPath check is what keeps an unset reference out
            // of the output.
            if (ValueDataTypeRef != null && !string.IsNullOrEmpty(ValueDataTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("VALUE-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ValueDataTypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads (deserializes) this object's properties as simple XML
        /// elements and attributes to the given instance of an XmlReader.
        /// Is used to by the internal reading (deserialization) mechanisms to
        /// deserialize the properties and child elements forming the body of
        /// this object. For std. Autosar objects this code is generated and
        /// should never be overridden.
        /// </summary>
        /// <param name="xmlReader">
        /// The XmlReader instance to read from.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements first. Each block below then checks,
            // in a fixed order, whether the current node is its element. The element order must
            // therefore match the order used in WriteElementsAsXml, or later elements are left
            // unread.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-STRATEGY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // This moves from the start tag onto its text content, which CheckTextNode
                    // then inspects before the content is read as a string.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-STRATEGY");
                    PersistencyElementLevelUpdateStrategyEnum newValue;

                    // This reverses the mapping used when writing: hyphens in the text become
                    // underscores before the enum is parsed. UpdateStrategy is assigned only when
                    // the parse succeeds, so an unknown token leaves HasUpdateStrategy as it was.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out newValue, this, "UpdateStrategy"))
                    {
                        this.UpdateStrategy = newValue;
                    }
                }

                // After ReadContentAsString the reader sits on the end tag, and this Read moves
                // past it. For an empty element the same Read instead skips the self-closed tag,
                // so both cases leave the reader on the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // This steps from the INIT-VALUE start tag onto the single choice element
                    // inside it.
                    xmlReader.Read();

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                    {
                        // The Create method already assigns the new instance through the InitValue
                        // setter, which also sets its parent, before ReadFromXml fills it. Each
                        // choice element is checked in turn, and at most one is expected inside
                        // INIT-VALUE.
                        this.InitValue = CreateInitValueAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        // ReadFromXml leaves the reader on the end tag of the choice element, and
                        // this Read moves past that end tag.
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        this.InitValue = CreateInitValueAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                    {
                        this.InitValue = CreateInitValueAsApplicationValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                    {
                        this.InitValue = CreateInitValueAsArrayValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        this.InitValue = CreateInitValueAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                    {
                        this.InitValue = CreateInitValueAsConstantReference();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                    {
                        this.InitValue = CreateInitValueAsNotAvailableValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        this.InitValue = CreateInitValueAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                    {
                        this.InitValue = CreateInitValueAsNumericalValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                    {
                        this.InitValue = CreateInitValueAsRecordValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                    {
                        this.InitValue = CreateInitValueAsReferenceValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                    {
                        this.InitValue = CreateInitValueAsTextValueSpecification();
                        ((IXmlFormat)this.InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Once a choice has been consumed, the reader must be on the INIT-VALUE end
                    // tag. Any other node, including an unknown choice element, is passed to
                    // HandleUnexpectedXmlNode.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INIT-VALUE");
                    }
                }

                // This moves past the INIT-VALUE end tag, or past the self-closed tag when
                // INIT-VALUE is empty.
                xmlReader.Read();
            }

            // ReadFromXml is called while the reader is still on the VALUE-DATA-TYPE-REF start
            // tag, so the reference reads its own element. The following Read then moves past the
            // end tag. Going through the property creates the reference object if it does not
            // exist yet.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-DATA-TYPE-REF")
            {
                ((IXmlFormat)this.ValueDataTypeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

        #endregion
    }
}
