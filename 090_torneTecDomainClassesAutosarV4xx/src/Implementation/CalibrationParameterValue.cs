namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region using directives
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;
    #endregion

    /// <summary>
    /// Specifies instance specific calibration parameter values, given as application
    /// and implementation init values, for an initialized parameter.
    /// </summary>
    public class CalibrationParameterValue : AutosarObject, ICalibrationParameterValue, IHasVariationPoint
    {
        #region Fields
        private ICalibrationParameterValue_ApplInitValue _applInitValue;
        private ICalibrationParameterValue_ImplInitValue _implInitValue;
        /// <summary>
        /// This is filled on first read of InitializedParameterRef and is never replaced
        /// afterwards.
        /// </summary>
        private IFlatInstanceDescriptorObjectRef _initializedParameterRef;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// The descriptor is shared by all instances and is built lazily by TypeDescriptor.
        /// </summary>
        static private ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        /// <summary>
        /// Implements the new operator returning an Autosar object with no parent.
        /// </summary>
        public CalibrationParameterValue()
        {
        }

        /// <summary>
        /// Implements the new operator returning an Autosar object with a given parent.
        /// </summary>
        /// <param name="parent">The parent for the created Autosar object.</param>
        public CalibrationParameterValue( IAutosarObjectBase parent )
            : base( parent )
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Provides access to the applInitValue value of the CalibrationParameterValue object.
        /// </summary>
        /// <value>An instance of <see cref="ICalibrationParameterValue_ApplInitValue"/>.</value>
        public ICalibrationParameterValue_ApplInitValue ApplInitValue
        {
            get
            {
                return _applInitValue;
            }
            set
            {
                // The field is assigned before the parent link is set. Passing null clears the
                // value without touching the old child's parent.
                _applInitValue = value;
                // Only a non-null value is adopted. Its ParentElement is pointed at this object so
                // that lookups and deletion can walk back up the tree.
                if( value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
                }
            }
        }
        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as ApplicationAssocMapValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IApplicationAssocMapValueSpecification"/>.</value>
        public IApplicationAssocMapValueSpecification ApplInitValueAsApplicationAssocMapValueSpecification
        {
            get
            {
                // The as cast returns null when the stored value is of another kind, so null here
                // does not mean that ApplInitValue is unset.
                return ApplInitValue as IApplicationAssocMapValueSpecification;
            }
            set
            {
                // This goes through ApplInitValue, so the parent link is set and any previous
                // value of another kind is replaced.
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as ApplicationRuleBasedValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IApplicationRuleBasedValueSpecification"/>.</value>
        public IApplicationRuleBasedValueSpecification ApplInitValueAsApplicationRuleBasedValueSpecification
        {
            get
            {
                return ApplInitValue as IApplicationRuleBasedValueSpecification;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as ApplicationValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IApplicationValueSpecification"/>.</value>
        public IApplicationValueSpecification ApplInitValueAsApplicationValueSpecification
        {
            get
            {
                return ApplInitValue as IApplicationValueSpecification;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as ArrayValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IArrayValueSpecification"/>.</value>
        public IArrayValueSpecification ApplInitValueAsArrayValueSpecification
        {
            get
            {
                return ApplInitValue as IArrayValueSpecification;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as CompositeRuleBasedValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="ICompositeRuleBasedValueSpecification"/>.</value>
        public ICompositeRuleBasedValueSpecification ApplInitValueAsCompositeRuleBasedValueSpecification
        {
            get
            {
                return ApplInitValue as ICompositeRuleBasedValueSpecification;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as ConstantReference.
        /// </summary>
        /// <value>An instance of <see cref="IConstantReference"/>.</value>
        public IConstantReference ApplInitValueAsConstantReference
        {
            get
            {
                return ApplInitValue as IConstantReference;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as NotAvailableValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="INotAvailableValueSpecification"/>.</value>
        public INotAvailableValueSpecification ApplInitValueAsNotAvailableValueSpecification
        {
            get
            {
                return ApplInitValue as INotAvailableValueSpecification;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as NumericalRuleBasedValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="INumericalRuleBasedValueSpecification"/>.</value>
        public INumericalRuleBasedValueSpecification ApplInitValueAsNumericalRuleBasedValueSpecification
        {
            get
            {
                return ApplInitValue as INumericalRuleBasedValueSpecification;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as NumericalValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="INumericalValueSpecification"/>.</value>
        public INumericalValueSpecification ApplInitValueAsNumericalValueSpecification
        {
            get
            {
                return ApplInitValue as INumericalValueSpecification;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as RecordValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IRecordValueSpecification"/>.</value>
        public IRecordValueSpecification ApplInitValueAsRecordValueSpecification
        {
            get
            {
                return ApplInitValue as IRecordValueSpecification;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as ReferenceValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IReferenceValueSpecification"/>.</value>
        public IReferenceValueSpecification ApplInitValueAsReferenceValueSpecification
        {
            get
            {
                return ApplInitValue as IReferenceValueSpecification;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the applInitValue value of the CalibrationParameterValue 
        /// object as TextValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="ITextValueSpecification"/>.</value>
        public ITextValueSpecification ApplInitValueAsTextValueSpecification
        {
            get
            {
                return ApplInitValue as ITextValueSpecification;
            }
            set
            {
                ApplInitValue = value;
            }
        }

        /// <summary>
        /// Provides access to the implInitValue value of the CalibrationParameterValue object.
        /// </summary>
        /// <value>An instance of <see cref="ICalibrationParameterValue_ImplInitValue"/>.</value>
        public ICalibrationParameterValue_ImplInitValue ImplInitValue
        {
            get
            {
                return _implInitValue;
            }
            set
            {
                // Same ownership rule as ApplInitValue: a non-null value is re-parented to this
                // object, and null just clears the field.
                _implInitValue = value;
                if( value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
                }
            }
        }
        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as ApplicationAssocMapValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IApplicationAssocMapValueSpecification"/>.</value>
        public IApplicationAssocMapValueSpecification ImplInitValueAsApplicationAssocMapValueSpecification
        {
            get
            {
                // The as cast returns null when the stored value is of another kind, so null here
                // does not mean that ImplInitValue is unset.
                return ImplInitValue as IApplicationAssocMapValueSpecification;
            }
            set
            {
                // This goes through ImplInitValue, so the parent link is set and any previous
                // value is replaced.
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as ApplicationRuleBasedValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IApplicationRuleBasedValueSpecification"/>.</value>
        public IApplicationRuleBasedValueSpecification ImplInitValueAsApplicationRuleBasedValueSpecification
        {
            get
            {
                return ImplInitValue as IApplicationRuleBasedValueSpecification;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as ApplicationValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IApplicationValueSpecification"/>.</value>
        public IApplicationValueSpecification ImplInitValueAsApplicationValueSpecification
        {
            get
            {
                return ImplInitValue as IApplicationValueSpecification;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as ArrayValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IArrayValueSpecification"/>.</value>
        public IArrayValueSpecification ImplInitValueAsArrayValueSpecification
        {
            get
            {
                return ImplInitValue as IArrayValueSpecification;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as CompositeRuleBasedValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="ICompositeRuleBasedValueSpecification"/>.</value>
        public ICompositeRuleBasedValueSpecification ImplInitValueAsCompositeRuleBasedValueSpecification
        {
            get
            {
                return ImplInitValue as ICompositeRuleBasedValueSpecification;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as ConstantReference.
        /// </summary>
        /// <value>An instance of <see cref="IConstantReference"/>.</value>
        public IConstantReference ImplInitValueAsConstantReference
        {
            get
            {
                return ImplInitValue as IConstantReference;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as NotAvailableValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="INotAvailableValueSpecification"/>.</value>
        public INotAvailableValueSpecification ImplInitValueAsNotAvailableValueSpecification
        {
            get
            {
                return ImplInitValue as INotAvailableValueSpecification;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as NumericalRuleBasedValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="INumericalRuleBasedValueSpecification"/>.</value>
        public INumericalRuleBasedValueSpecification ImplInitValueAsNumericalRuleBasedValueSpecification
        {
            get
            {
                return ImplInitValue as INumericalRuleBasedValueSpecification;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as NumericalValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="INumericalValueSpecification"/>.</value>
        public INumericalValueSpecification ImplInitValueAsNumericalValueSpecification
        {
            get
            {
                return ImplInitValue as INumericalValueSpecification;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as RecordValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IRecordValueSpecification"/>.</value>
        public IRecordValueSpecification ImplInitValueAsRecordValueSpecification
        {
            get
            {
                return ImplInitValue as IRecordValueSpecification;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as ReferenceValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="IReferenceValueSpecification"/>.</value>
        public IReferenceValueSpecification ImplInitValueAsReferenceValueSpecification
        {
            get
            {
                return ImplInitValue as IReferenceValueSpecification;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Accesses the implInitValue value of the CalibrationParameterValue 
        /// object as TextValueSpecification.
        /// </summary>
        /// <value>An instance of <see cref="ITextValueSpecification"/>.</value>
        public ITextValueSpecification ImplInitValueAsTextValueSpecification
        {
            get
            {
                return ImplInitValue as ITextValueSpecification;
            }
            set
            {
                ImplInitValue = value;
            }
        }

        /// <summary>
        /// Provides read access to the initializedParameterRef value of the CalibrationParameterValue object.
        /// </summary>
        /// <value>An instance of <see cref="IFlatInstanceDescriptorObjectRef"/>.</value>
        public IFlatInstanceDescriptorObjectRef InitializedParameterRef
        {
            get
            {
                // The reference is created lazily with this object as its parent. Reading the
                // property therefore never returns null, and the first read changes state.
                if (_initializedParameterRef == null)
                {
                    _initializedParameterRef = new FlatInstanceDescriptorObjectRef((IAutosarObjectBase)this);
                }

                return _initializedParameterRef;
            }
        }

        /// <summary>
        /// Provides access to the variationPoint value of the CalibrationParameterValue object.
        /// </summary>
        /// <value>An instance of <see cref="IVariationPoint"/>.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Same ownership rule as the init values: a non-null VariationPoint is re-parented
                // here.
                _variationPoint = value;
                if( value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
                }
            }
        }

        /// <summary>
        /// Gets the Autosar reference object with the specified shortName.
        /// </summary>
        /// <param name="shortName">Short name of the Autosar referrable object that is referenced by this Autosar object.</param>
        /// <value>An instance of <see cref="IAutosarReferrableObject"/>.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarObject;

                // The lookup searches the owned values in a fixed order and returns the first
                // non-null match. If two children resolve the same short name, ApplInitValue wins,
                // then ImplInitValue, then VariationPoint. InitializedParameterRef is not
                // searched.
                if (ApplInitValue != null)
                {
                    autosarObject = ((IAutosarObject)ApplInitValue)[shortName];
                    if( autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (ImplInitValue != null)
                {
                    autosarObject = ((IAutosarObject)ImplInitValue)[shortName];
                    if( autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (this.VariationPoint != null)
                {
                    autosarObject = ((IAutosarObject)this.VariationPoint)[shortName];
                    if( autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                return null;
            }
        }
        #endregion

        #region Factory methods
        /// <summary>
        /// Creates a new instance of the ApplicationAssocMapValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An IApplicationAssocMapValueSpecification object.</returns>
        public IApplicationAssocMapValueSpecification CreateApplInitValueAsApplicationAssocMapValueSpecification()
        {
            // The factory builds the object without a parent. Assigning it to ApplInitValue adopts
            // it and replaces any existing application value.
            IApplicationAssocMapValueSpecification entry = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ApplicationRuleBasedValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An IApplicationRuleBasedValueSpecification object.</returns>
        public IApplicationRuleBasedValueSpecification CreateApplInitValueAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification entry = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ApplicationValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An IApplicationValueSpecification object.</returns>
        public IApplicationValueSpecification CreateApplInitValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification entry = V4xxMain.Factory.CreateApplicationValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ArrayValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An IArrayValueSpecification object.</returns>
        public IArrayValueSpecification CreateApplInitValueAsArrayValueSpecification()
        {
            IArrayValueSpecification entry = V4xxMain.Factory.CreateArrayValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the CompositeRuleBasedValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An ICompositeRuleBasedValueSpecification object.</returns>
        public ICompositeRuleBasedValueSpecification CreateApplInitValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification entry = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ConstantReference class as ApplInitValue property.
        /// </summary>
        /// <returns>An IConstantReference object.</returns>
        public IConstantReference CreateApplInitValueAsConstantReference()
        {
            IConstantReference entry = V4xxMain.Factory.CreateConstantReference();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the NotAvailableValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An INotAvailableValueSpecification object.</returns>
        public INotAvailableValueSpecification CreateApplInitValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification entry = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the NumericalRuleBasedValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An INumericalRuleBasedValueSpecification object.</returns>
        public INumericalRuleBasedValueSpecification CreateApplInitValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification entry = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the NumericalValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An INumericalValueSpecification object.</returns>
        public INumericalValueSpecification CreateApplInitValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification entry = V4xxMain.Factory.CreateNumericalValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the RecordValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An IRecordValueSpecification object.</returns>
        public IRecordValueSpecification CreateApplInitValueAsRecordValueSpecification()
        {
            IRecordValueSpecification entry = V4xxMain.Factory.CreateRecordValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ReferenceValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An IReferenceValueSpecification object.</returns>
        public IReferenceValueSpecification CreateApplInitValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification entry = V4xxMain.Factory.CreateReferenceValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the TextValueSpecification class as ApplInitValue property.
        /// </summary>
        /// <returns>An ITextValueSpecification object.</returns>
        public ITextValueSpecification CreateApplInitValueAsTextValueSpecification()
        {
            ITextValueSpecification entry = V4xxMain.Factory.CreateTextValueSpecification();
            ApplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ApplicationAssocMapValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An IApplicationAssocMapValueSpecification object.</returns>
        public IApplicationAssocMapValueSpecification CreateImplInitValueAsApplicationAssocMapValueSpecification()
        {
            // The factory object is adopted through ImplInitValue and replaces any existing
            // implementation value.
            IApplicationAssocMapValueSpecification entry = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ApplicationRuleBasedValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An IApplicationRuleBasedValueSpecification object.</returns>
        public IApplicationRuleBasedValueSpecification CreateImplInitValueAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification entry = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ApplicationValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An IApplicationValueSpecification object.</returns>
        public IApplicationValueSpecification CreateImplInitValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification entry = V4xxMain.Factory.CreateApplicationValueSpecification();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ArrayValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An IArrayValueSpecification object.</returns>
        public IArrayValueSpecification CreateImplInitValueAsArrayValueSpecification()
        {
            IArrayValueSpecification entry = V4xxMain.Factory.CreateArrayValueSpecification();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the CompositeRuleBasedValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An ICompositeRuleBasedValueSpecification object.</returns>
        public ICompositeRuleBasedValueSpecification CreateImplInitValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification entry = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ConstantReference class as ImplInitValue property.
        /// </summary>
        /// <returns>An IConstantReference object.</returns>
        public IConstantReference CreateImplInitValueAsConstantReference()
        {
            IConstantReference entry = V4xxMain.Factory.CreateConstantReference();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the NotAvailableValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An INotAvailableValueSpecification object.</returns>
        public INotAvailableValueSpecification CreateImplInitValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification entry = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the NumericalRuleBasedValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An INumericalRuleBasedValueSpecification object.</returns>
        public INumericalRuleBasedValueSpecification CreateImplInitValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification entry = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the NumericalValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An INumericalValueSpecification object.</returns>
        public INumericalValueSpecification CreateImplInitValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification entry = V4xxMain.Factory.CreateNumericalValueSpecification();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the RecordValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An IRecordValueSpecification object.</returns>
        public IRecordValueSpecification CreateImplInitValueAsRecordValueSpecification()
        {
            IRecordValueSpecification entry = V4xxMain.Factory.CreateRecordValueSpecification();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the ReferenceValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An IReferenceValueSpecification object.</returns>
        public IReferenceValueSpecification CreateImplInitValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification entry = V4xxMain.Factory.CreateReferenceValueSpecification();
            ImplInitValue = entry;
            return entry;
        }

        /// <summary>
        /// Creates a new instance of the TextValueSpecification class as ImplInitValue property.
        /// </summary>
        /// <returns>An ITextValueSpecification object.</returns>
        public ITextValueSpecification CreateImplInitValueAsTextValueSpecification()
        {
            ITextValueSpecification entry = V4xxMain.Factory.CreateTextValueSpecification();
            ImplInitValue = entry;
            return entry;
        }


        /// <summary>
        /// Creates a new instance of the VariationPoint class.
        /// </summary>
        /// <returns>An IVariationPoint object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // This replaces any existing VariationPoint and adopts the new one through the
            // property setter.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Accepts an <see cref="IVisitor"/> object and traverses the object
        /// graph using that <see cref="IVisitor"/> object.
        /// </summary>
        /// <param name="visitor">The <see cref="IVisitor"/> object.</param>
        /// <param name="role">The role of this object in the current context of the object graph.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited nor descended into.
            if (this.IsDeleted) { return; }

            visitor.Visit(this, role);
            
            // The level is raised once for all children and lowered once at the end. Each child
            // therefore sees a depth one greater than this object. With MaxLevel 0, only this
            // object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ApplInitValue != null)
            {
                ((IAutosarObjectBase)ApplInitValue).AcceptVisitor(visitor, "ApplInitValue");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ImplInitValue != null)
            {
                ((IAutosarObjectBase)ImplInitValue).AcceptVisitor(visitor, "ImplInitValue");
            }

            // The getter creates the reference if it is missing, so this test always succeeds and
            // even an unset reference is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && InitializedParameterRef != null)
            {
                ((IAutosarObjectBase)InitializedParameterRef).AcceptVisitor(visitor, "InitializedParameterRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // This must balance the increment above, or sibling objects visited after this one
            // would see a wrong depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Provides access to the type descriptor of the <see cref="ICalibrationParameterValue"/> interface.
        /// </summary>
        /// <value>The <see cref="ITypeDescriptor"/> instance.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached in a static field. There
                // is no lock, so concurrent first calls may each build one, and the last
                // assignment is kept.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor( typeof( CalibrationParameterValue));
                    _typeDescriptor.XsdName = "CALIBRATION-PARAMETER-VALUE";
                    _typeDescriptor.QualifiedName = "CalibrationParameterValue";
                    _typeDescriptor.Description = "Specifies instance specific calibration parameter values used to initialize the memory objects implementing calibration parameters in the generated RTE code. RTE generator will use the implInitValue to override the initial values specified for the DataPrototypes of a component type. The applInitValue is used to exchange init values with the component vendor not publishing the transformation algorithm between ApplicationDataTypes and ImplementationDataTypes or defining an instance specific initialization of components which are only defined with ApplicationDataTypes. Note: If both representations of init values are available these need to represent the same content. Note further that in this case an explicit mapping of ValueSpecification is not implemented because calibration parameters are delivered back after the calibration phase.";
                    // The base descriptor is linked so that inherited properties are resolved
                    // through AutosarObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ICalibrationParameterValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper descriptors by
                    // name. Each name must match a property declared there.
                    _typeDescriptor.PropertyDescriptors.Add( ICalibrationParameterValueHelper.TypeDescriptor.PropertyDescriptors["ApplInitValue"]);
                    _typeDescriptor.PropertyDescriptors.Add( ICalibrationParameterValueHelper.TypeDescriptor.PropertyDescriptors["ImplInitValue"]);
                    _typeDescriptor.PropertyDescriptors.Add( ICalibrationParameterValueHelper.TypeDescriptor.PropertyDescriptors["InitializedParameterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets type descriptor of this object.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor"/> instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the property to get the value from.</param>
        /// <param name="found"><b>true</b> if the property with the specified name was found, otherwise <b>false</b>.</param>
        /// <returns>The value requested.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence. A name the base class recognizes never reaches the
            // switch below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            switch (propertyName)
            {
            case "ApplInitValue":
                found = true;
                return ApplInitValue;
            case "ImplInitValue":
                found = true;
                return ImplInitValue;
            case "InitializedParameterRef":
                found = true;
                return InitializedParameterRef;
            case "VariationPoint":
                found = true;
                return VariationPoint;
            }

            // An unknown name reports found as false and returns null, so callers can tell a
            // missing property from one that is set to null.
            found = false;
            return null;
        }

        /// <summary>
        /// Tries to set a new value to the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the property to set the value to.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns><b>true</b> if the property has been set to the new value, otherwise <b>false</b>.</returns>
         public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first, just as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
            case "ApplInitValue":
                // A value of the wrong type is turned into null by the as cast, which clears the
                // property, and true is still returned.
                ApplInitValue = value as ICalibrationParameterValue_ApplInitValue;
                return true;
            case "ImplInitValue":
                ImplInitValue = value as ICalibrationParameterValue_ImplInitValue;
                return true;
            case "InitializedParameterRef":
                // The reference can only be changed through its own object, so replacing it by
                // name is rejected with an exception rather than a false return.
                throw new AutosarArgumentOutOfRangeException( "Object reference property 'CalibrationParameterValue.InitializedParameterRef' is readonly.");
            case "VariationPoint":
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            // False tells the caller that neither this class nor the base class knows the name.
            return false;
        }

        /// <summary>
        /// Delete an owned child object.
        /// </summary>
        /// <param name="objectToBeDeleted">An owned child object</param>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first clears its own children. Passing null takes the branch that clears
            // them, as this class's own null handling shows. Then it is marked deleted, so that
            // AcceptVisitor and similar checks skip it from now on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ApplInitValue == objectToBeDeleted)
            {
                ApplInitValue = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ImplInitValue == objectToBeDeleted)
            {
                ImplInitValue = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                // InitializedParameterRef is not handled here, so passing it ends up in this
                // exception.
                throw new System.ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region Xml Format

        /// <summary>
        /// Writes the known child elements of this Autosar object as Xml.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> where to write the child elements to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, matching the order in which ReadElementsFromXml
            // expects them.
            base.WriteElementsAsXml( xmlWriter);

            // Write element ApplInitValue as Xml.
            if(ApplInitValue != null)
            {
                // The wrapper element is written whenever a value is present. The inner element
                // name comes from the concrete class, not the interface. A value whose class
                // matches none of the checks below therefore produces an empty APPL-INIT-VALUE
                // wrapper.
                xmlWriter.WriteStartElement("APPL-INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);

                // Write subelement ApplicationAssocMapValueSpecification of type IApplicationAssocMapValueSpecification as Xml.
                if(ApplInitValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement( "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement ApplicationRuleBasedValueSpecification of type IApplicationRuleBasedValueSpecification as Xml.
                if(ApplInitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement( "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement ApplicationValueSpecification of type IApplicationValueSpecification as Xml.
                if(ApplInitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement( "APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement ArrayValueSpecification of type IArrayValueSpecification as Xml.
                if(ApplInitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement( "ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement CompositeRuleBasedValueSpecification of type ICompositeRuleBasedValueSpecification as Xml.
                if(ApplInitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement( "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement ConstantReference of type IConstantReference as Xml.
                if(ApplInitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement( "CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement NotAvailableValueSpecification of type INotAvailableValueSpecification as Xml.
                if(ApplInitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement( "NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement NumericalRuleBasedValueSpecification of type INumericalRuleBasedValueSpecification as Xml.
                if(ApplInitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement( "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement NumericalValueSpecification of type INumericalValueSpecification as Xml.
                if(ApplInitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement( "NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement RecordValueSpecification of type IRecordValueSpecification as Xml.
                if(ApplInitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement( "RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement ReferenceValueSpecification of type IReferenceValueSpecification as Xml.
                if(ApplInitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement( "REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement TextValueSpecification of type ITextValueSpecification as Xml.
                if(ApplInitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement( "TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ApplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // Write element ImplInitValue as Xml.
            if(ImplInitValue != null)
            {
                // Same layout as APPL-INIT-VALUE: wrapper element first, then one inner element
                // chosen by concrete class.
                xmlWriter.WriteStartElement("IMPL-INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);

                // Write subelement ApplicationAssocMapValueSpecification of type IApplicationAssocMapValueSpecification as Xml.
                if(ImplInitValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement( "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement ApplicationRuleBasedValueSpecification of type IApplicationRuleBasedValueSpecification as Xml.
                if(ImplInitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement( "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement ApplicationValueSpecification of type IApplicationValueSpecification as Xml.
                if(ImplInitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement( "APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement ArrayValueSpecification of type IArrayValueSpecification as Xml.
                if(ImplInitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement( "ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement CompositeRuleBasedValueSpecification of type ICompositeRuleBasedValueSpecification as Xml.
                if(ImplInitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement( "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement ConstantReference of type IConstantReference as Xml.
                if(ImplInitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement( "CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement NotAvailableValueSpecification of type INotAvailableValueSpecification as Xml.
                if(ImplInitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement( "NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement NumericalRuleBasedValueSpecification of type INumericalRuleBasedValueSpecification as Xml.
                if(ImplInitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement( "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement NumericalValueSpecification of type INumericalValueSpecification as Xml.
                if(ImplInitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement( "NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement RecordValueSpecification of type IRecordValueSpecification as Xml.
                if(ImplInitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement( "RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement ReferenceValueSpecification of type IReferenceValueSpecification as Xml.
                if(ImplInitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement( "REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Write subelement TextValueSpecification of type ITextValueSpecification as Xml.
                if(ImplInitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement( "TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ImplInitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // Write element InitializedParameterRef as Xml.
            if (InitializedParameterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)InitializedParameterRef).TargetPath))
            {
                xmlWriter.WriteStartElement("INITIALIZED-PARAMETER-REF", XmlFormatHelpers.ArNamespaceUrl);

                ((IXmlFormat)InitializedParameterRef).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            // Write element VariationPoint as Xml.
            if(this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);

                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the known child elements of this Autosar object from Xml.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> object to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its own child elements first. Those precede the ones here in
            // the element sequence, so the checks below must stay in schema order:
            // APPL-INIT-VALUE, IMPL-INIT-VALUE, INITIALIZED-PARAMETER-REF, VARIATION-POINT. An
            // element out of that order is not picked up by any check here.
            base.ReadElementsFromXml(xmlReader);

            // Read element ApplInitValue from Xml.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPL-INIT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Step from the APPL-INIT-VALUE start tag onto its first child, which should
                    // be one of the value specification elements.
                    xmlReader.Read();

                    // Read subelement ApplicationAssocMapValueSpecification of type IApplicationAssocMapValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                    {
                        // The Create method already assigns ApplInitValue and sets its parent, so
                        // this assignment repeats a set with the same object. The nested reader
                        // then consumes the subelement, and the following Read moves past its end
                        // tag.
                        ApplInitValue = CreateApplInitValueAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement ApplicationRuleBasedValueSpecification of type IApplicationRuleBasedValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        ApplInitValue = CreateApplInitValueAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement ApplicationValueSpecification of type IApplicationValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                    {
                        ApplInitValue = CreateApplInitValueAsApplicationValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement ArrayValueSpecification of type IArrayValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                    {
                        ApplInitValue = CreateApplInitValueAsArrayValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement CompositeRuleBasedValueSpecification of type ICompositeRuleBasedValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        ApplInitValue = CreateApplInitValueAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement ConstantReference of type IConstantReference from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                    {
                        ApplInitValue = CreateApplInitValueAsConstantReference();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement NotAvailableValueSpecification of type INotAvailableValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                    {
                        ApplInitValue = CreateApplInitValueAsNotAvailableValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement NumericalRuleBasedValueSpecification of type INumericalRuleBasedValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        ApplInitValue = CreateApplInitValueAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement NumericalValueSpecification of type INumericalValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                    {
                        ApplInitValue = CreateApplInitValueAsNumericalValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement RecordValueSpecification of type IRecordValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                    {
                        ApplInitValue = CreateApplInitValueAsRecordValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement ReferenceValueSpecification of type IReferenceValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                    {
                        ApplInitValue = CreateApplInitValueAsReferenceValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement TextValueSpecification of type ITextValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                    {
                        ApplInitValue = CreateApplInitValueAsTextValueSpecification();
                        ((IXmlFormat)ApplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Every subelement branch above is a plain if, not else-if, so the reader
                    // tests each name in schema order and can match at most one per pass. When the
                    // loop finishes, the reader must be on the closing APPL-INIT-VALUE tag.
                    // Anything else, such as an unknown subelement or a second value, goes to the
                    // unexpected-node handler and does not fail silently.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "APPL-INIT-VALUE")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "APPL-INIT-VALUE");
                    }
                }
                // This one Read serves both shapes of the element. For an empty element it steps
                // past the self-closing tag. Otherwise it steps past the closing tag checked
                // above, leaving the reader on the next sibling for the following element check.
                xmlReader.Read();
            }
            // Read element ImplInitValue from Xml.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPL-INIT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Step from the IMPL-INIT-VALUE start tag onto its first child.
                    xmlReader.Read();

                    // Read subelement ApplicationAssocMapValueSpecification of type IApplicationAssocMapValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                    {
                        // The Create method already assigns ImplInitValue and its parent, and this
                        // assignment sets the same object again.
                        ImplInitValue = CreateImplInitValueAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement ApplicationRuleBasedValueSpecification of type IApplicationRuleBasedValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        ImplInitValue = CreateImplInitValueAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement ApplicationValueSpecification of type IApplicationValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                    {
                        ImplInitValue = CreateImplInitValueAsApplicationValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement ArrayValueSpecification of type IArrayValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                    {
                        ImplInitValue = CreateImplInitValueAsArrayValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement CompositeRuleBasedValueSpecification of type ICompositeRuleBasedValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        ImplInitValue = CreateImplInitValueAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement ConstantReference of type IConstantReference from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                    {
                        ImplInitValue = CreateImplInitValueAsConstantReference();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement NotAvailableValueSpecification of type INotAvailableValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                    {
                        ImplInitValue = CreateImplInitValueAsNotAvailableValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement NumericalRuleBasedValueSpecification of type INumericalRuleBasedValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        ImplInitValue = CreateImplInitValueAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement NumericalValueSpecification of type INumericalValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                    {
                        ImplInitValue = CreateImplInitValueAsNumericalValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement RecordValueSpecification of type IRecordValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                    {
                        ImplInitValue = CreateImplInitValueAsRecordValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement ReferenceValueSpecification of type IReferenceValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                    {
                        ImplInitValue = CreateImplInitValueAsReferenceValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Read subelement TextValueSpecification of type ITextValueSpecification from Xml.
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                    {
                        ImplInitValue = CreateImplInitValueAsTextValueSpecification();
                        ((IXmlFormat)ImplInitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Same end check as for APPL-INIT-VALUE. After the optional subelement, the
                    // reader must be on the closing IMPL-INIT-VALUE tag, or the unexpected node is
                    // handed to the shared handler.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "IMPL-INIT-VALUE")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPL-INIT-VALUE");
                    }
                }
                // This Read moves past either the self-closing IMPL-INIT-VALUE or its end tag, so
                // INITIALIZED-PARAMETER-REF is tested on the next sibling.
                xmlReader.Read();
            }
            // Read element InitializedParameterRef from Xml.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIALIZED-PARAMETER-REF")
            {
                ((IXmlFormat)InitializedParameterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Read element VariationPoint from Xml.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new VariationPoint replaces any existing one before its content is read.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
