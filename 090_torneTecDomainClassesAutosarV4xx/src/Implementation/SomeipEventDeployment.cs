namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents the AUTOSAR class 'SomeipEventDeployment'.
    /// </summary>
	public class SomeipEventDeployment :
        AutosarIdentifiableObject,
        ISomeipEventDeployment
    {
        #region Fields

        private IVariableDataPrototypeObjectRef _eventRef;
        private ITriggerObjectRef _triggerRef;
		private IVariationPoint _variationPoint;
		private string _burstSize;
        private string _eventId;
        private ISomeipEventDeployment_EventReceptionDefaultValue _eventReceptionDefaultValue;
        private string _maximumSegmentLength;
        private double _segmentReceptionTimeoutTime;
        private bool _hasSegmentReceptionTimeoutTime;
        private double _separationTime;
        private bool _hasSeparationTime;
        private SerializationTechnologyEnum _serializer;
        private bool _hasSerializer;
        private TransportLayerProtocolEnum _transportProtocol;
        private bool _hasTransportProtocol;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <overloads>
        /// Class <see cref="SomeipEventDeployment"/> has multiple constructors.
        /// In order to get an instance of that class use the <see cref="Foundation.IAutosarFactory.CreateSomeipEventDeployment()"/> method on the <see cref="V4xxMain.Factory"/>.
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipEventDeployment"/> class, using a semi-stub/semi-default approach.
        /// Do not use this constructor. Use the appropriate method at the <see cref="V4xxMain.Factory"/> instead!
        /// </summary>
        public SomeipEventDeployment()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipEventDeployment"/> class, using a semi-stub/semi-default approach.
        /// Do not use this constructor. Use the appropriate method at the <see cref="V4xxMain.Factory"/> instead!
        /// </summary>
        /// <param name="parent">
        /// The (initial) parent element of this object.
        /// </param>
        public SomeipEventDeployment(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipEventDeployment"/> class, using a semi-stub/semi-default approach.
        /// Do not use this constructor. Use the appropriate method at the <see cref="V4xxMain.Factory"/> instead!
        /// </summary>
        /// <param name="shortName">
        /// The short name (<see cref="IAutosarReferrableObject.ShortName"/> <see cref="string"/>) of the object.
        /// </param>
        public SomeipEventDeployment(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the value of the property 'EventRef'.
        /// </summary>
        public IVariableDataPrototypeObjectRef EventRef
        {
            get
            {
                // The reference is created on first access with this object as its owner. The
                // property therefore never returns null, and no setter exists.
                if (_eventRef == null)
                {
                     // create the property value instance
                   _eventRef = new VariableDataPrototypeObjectRef(this);
                }
                return _eventRef;
            }
        }

        /// <summary>
        /// Gets the value of the property 'TriggerRef'.
        /// </summary>
        public ITriggerObjectRef TriggerRef
        {
            get
            {
                // TriggerRef follows the same lazy rule as EventRef: it is never null and is owned
                // by this object.
                if (_triggerRef == null)
                {
                     // create the property value instance
                   _triggerRef = new TriggerObjectRef(this);
                }
                return _triggerRef;
            }
        }

        /// <summary>
        /// Gets or sets the value of the property 'VariationPoint'.
        /// Returns the defined value or <c>null</c>.
        /// </summary>
        public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The assigned child is made to point back to this object. Null simply clears the
				// property without touching any previous child.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the property 'BurstSize'.
		/// Returns the defined value or <c>null</c>.
		/// </summary>
		public string BurstSize
		{
			get
			{
				return _burstSize;
			}
			set
			{
                    // The value is kept as a string so that text not matching the positive-integer
                    // pattern survives a round trip. A failed check only sends a validator message
                    // and does not block the assignment.
                    if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    {
                        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "BurstSize", value, null));
                    }
				_burstSize = value;
			}
		}

        /// <summary>
        /// Gets or sets the value of the property 'EventId'.
        /// Returns the defined value or <c>null</c>.
        /// </summary>
        public string EventId
        {
            get
            {
                return _eventId;
            }
            set
            {
                // As with BurstSize, an invalid EventId is reported but still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "EventId", value, null));
                }
                _eventId = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the property 'EventReceptionDefaultValue'.
        /// Returns the defined value or <c>null</c>.
        /// </summary>
        public ISomeipEventDeployment_EventReceptionDefaultValue EventReceptionDefaultValue
        {
            get
            {
                return _eventReceptionDefaultValue;
            }
            set
            {
                // This property holds every kind of default value. The typed delegating properties
                // below are views of this one field.
                _eventReceptionDefaultValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the value of the property 'ApplicationAssocMapValueSpecification'.
        /// </summary>
        public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as IApplicationAssocMapValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'ApplicationRuleBasedValueSpecification'.
        /// </summary>
        public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as IApplicationRuleBasedValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'ApplicationValueSpecification'.
        /// </summary>
        public IApplicationValueSpecification ApplicationValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as IApplicationValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'ArrayValueSpecification'.
        /// </summary>
        public IArrayValueSpecification ArrayValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as IArrayValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'CompositeRuleBasedValueSpecification'.
        /// </summary>
        public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as ICompositeRuleBasedValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'ConstantReference'.
        /// </summary>
        public IConstantReference ConstantReference
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as IConstantReference;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'NotAvailableValueSpecification'.
        /// </summary>
        public INotAvailableValueSpecification NotAvailableValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as INotAvailableValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'NumericalRuleBasedValueSpecification'.
        /// </summary>
        public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as INumericalRuleBasedValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'NumericalValueSpecification'.
        /// </summary>
        public INumericalValueSpecification NumericalValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as INumericalValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'RecordValueSpecification'.
        /// </summary>
        public IRecordValueSpecification RecordValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as IRecordValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'ReferenceValueSpecification'.
        /// </summary>
        public IReferenceValueSpecification ReferenceValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as IReferenceValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets the value of the property 'TextValueSpecification'.
        /// </summary>
        public ITextValueSpecification TextValueSpecification
        {
            get
            {
                // delegation
                return EventReceptionDefaultValue as ITextValueSpecification;
            }
            set
            {
                // delegation
                EventReceptionDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the property 'MaximumSegmentLength'.
        /// Returns the defined value or <c>null</c>.
        /// </summary>
        public string MaximumSegmentLength
        {
            get
            {
                return _maximumSegmentLength;
            }
            set
            {
                // MaximumSegmentLength follows the same rule: a failed check is reported and the
                // value is kept anyway.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaximumSegmentLength", value, null));
                }
                _maximumSegmentLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the property 'SegmentReceptionTimeoutTime'.
        /// Throws an <see cref="AutosarPropertyValueNotSetException"/> if no value is assigned to the property.
        /// </summary>
        public double SegmentReceptionTimeoutTime
        {
            get
            {
                // An unset optional value throws instead of returning a default. Callers should
                // check HasSegmentReceptionTimeoutTime first.
                if (!HasSegmentReceptionTimeoutTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipEventDeployment.SegmentReceptionTimeoutTime' failed. A value must be assigned first.");
                }
                return _segmentReceptionTimeoutTime;
            }
            set
            {
                // Assigning a value always marks it present. Only setting the Has flag to false,
                // directly or through SetPropertyValue with null, unmarks it.
                _segmentReceptionTimeoutTime = value;
                HasSegmentReceptionTimeoutTime = true;
            }
        }

        /// <summary>
        /// Indicates whether a value has been defined for the property 'SegmentReceptionTimeoutTime'.
        /// </summary>
        public bool HasSegmentReceptionTimeoutTime
        {
            get
            {
                return _hasSegmentReceptionTimeoutTime;
            }
            set
            {
                // Clearing this flag hides the stored value from the getter and from XML output,
                // but it does not reset the value.
                _hasSegmentReceptionTimeoutTime = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the property 'SeparationTime'.
        /// Throws an <see cref="AutosarPropertyValueNotSetException"/> if no value is assigned to the property.
        /// </summary>
        public double SeparationTime
        {
            get
            {
                // SeparationTime follows the same rule: the getter throws until a value has been
                // set.
                if (!HasSeparationTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipEventDeployment.SeparationTime' failed. A value must be assigned first.");
                }
                return _separationTime;
            }
            set
            {
                _separationTime = value;
                HasSeparationTime = true;
            }
        }

        /// <summary>
        /// Indicates whether a value has been defined for the property 'SeparationTime'.
        /// </summary>
        public bool HasSeparationTime
        {
            get
            {
                return _hasSeparationTime;
            }
            set
            {
                _hasSeparationTime = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the property 'Serializer'.
        /// Throws an <see cref="AutosarPropertyValueNotSetException"/> if no value is assigned to the property.
        /// </summary>
        public SerializationTechnologyEnum Serializer
        {
            get
            {
                // Enum values also carry a Has flag, because the default member cannot be told
                // apart from "not set".
                if (!HasSerializer)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipEventDeployment.Serializer' failed. A value must be assigned first.");
                }
                return _serializer;
            }
            set
            {
                _serializer = value;
                HasSerializer = true;
            }
        }

        /// <summary>
        /// Indicates whether a value has been defined for the property 'Serializer'.
        /// </summary>
        public bool HasSerializer
        {
            get
            {
                return _hasSerializer;
            }
            set
            {
                _hasSerializer = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the property 'TransportProtocol'.
        /// Throws an <see cref="AutosarPropertyValueNotSetException"/> if no value is assigned to the property.
        /// </summary>
        public TransportLayerProtocolEnum TransportProtocol
        {
            get
            {
                // TransportProtocol is guarded the same way and throws until it is assigned.
                if (!HasTransportProtocol)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipEventDeployment.TransportProtocol' failed. A value must be assigned first.");
                }
                return _transportProtocol;
            }
            set
            {
                _transportProtocol = value;
                HasTransportProtocol = true;
            }
        }

        /// <summary>
        /// Indicates whether a value has been defined for the property 'TransportProtocol'.
        /// </summary>
        public bool HasTransportProtocol
        {
            get
            {
                return _hasTransportProtocol;
            }
            set
            {
                _hasTransportProtocol = value;
            }
        }

        #endregion

        #region DomainClassBase Members

        /// <inheritdoc/>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup by short name searches the owned children in a fixed order, and the first
                // non-null match wins. EventRef and TriggerRef are not searched because they only
                // refer to other objects.
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null) return result;
                }

				if (AdminData != null)
				{
					result = AdminData[shortName];
					if ( result != null) return result;
				}

				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null) return result;
				}

                // Annotations is a collection that is always present here, so it is searched
                // without a null test.
                result = Annotations[shortName];
                if (result != null) return result;

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }

                if (EventReceptionDefaultValue != null)
                {
                    result = EventReceptionDefaultValue[shortName];
                    if (result != null) return result;
                }

                // Null means no owned child has this short name.
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Creates an object of type 'VariationPoint' and assigns it to the property 'VariationPoint'.
        /// </summary>
        /// <returns>
        /// The created object of type 'VariationPoint'.
        /// </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory instance is assigned through the property, so its parent is set to this
            // object. Any earlier VariationPoint is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates an object of type 'ApplicationAssocMapValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'ApplicationAssocMapValueSpecification'.
        /// </returns>
        public IApplicationAssocMapValueSpecification CreateEventReceptionDefaultValueAsApplicationAssocMapValueSpecification()
        {
            IApplicationAssocMapValueSpecification result = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            // Assigning through the property sets the parent and replaces any default value of
            // another kind.
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'ApplicationRuleBasedValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'ApplicationRuleBasedValueSpecification'.
        /// </returns>
        public IApplicationRuleBasedValueSpecification CreateEventReceptionDefaultValueAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification result = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'ApplicationValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'ApplicationValueSpecification'.
        /// </returns>
        public IApplicationValueSpecification CreateEventReceptionDefaultValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification result = V4xxMain.Factory.CreateApplicationValueSpecification();
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'ArrayValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'ArrayValueSpecification'.
        /// </returns>
        public IArrayValueSpecification CreateEventReceptionDefaultValueAsArrayValueSpecification()
        {
            IArrayValueSpecification result = V4xxMain.Factory.CreateArrayValueSpecification();
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'CompositeRuleBasedValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'CompositeRuleBasedValueSpecification'.
        /// </returns>
        public ICompositeRuleBasedValueSpecification CreateEventReceptionDefaultValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification result = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'ConstantReference' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'ConstantReference'.
        /// </returns>
        public IConstantReference CreateEventReceptionDefaultValueAsConstantReference()
        {
            IConstantReference result = V4xxMain.Factory.CreateConstantReference();
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'NotAvailableValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'NotAvailableValueSpecification'.
        /// </returns>
        public INotAvailableValueSpecification CreateEventReceptionDefaultValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification result = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'NumericalRuleBasedValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'NumericalRuleBasedValueSpecification'.
        /// </returns>
        public INumericalRuleBasedValueSpecification CreateEventReceptionDefaultValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification result = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'NumericalValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'NumericalValueSpecification'.
        /// </returns>
        public INumericalValueSpecification CreateEventReceptionDefaultValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification result = V4xxMain.Factory.CreateNumericalValueSpecification();
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'RecordValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'RecordValueSpecification'.
        /// </returns>
        public IRecordValueSpecification CreateEventReceptionDefaultValueAsRecordValueSpecification()
        {
            IRecordValueSpecification result = V4xxMain.Factory.CreateRecordValueSpecification();
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'ReferenceValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'ReferenceValueSpecification'.
        /// </returns>
        public IReferenceValueSpecification CreateEventReceptionDefaultValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification result = V4xxMain.Factory.CreateReferenceValueSpecification();
            EventReceptionDefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates an object of type 'TextValueSpecification' and assigns it to the property 'EventReceptionDefaultValue'.
        /// </summary>
        /// <returns>
        /// The created object of type 'TextValueSpecification'.
        /// </returns>
        public ITextValueSpecification CreateEventReceptionDefaultValueAsTextValueSpecification()
        {
            ITextValueSpecification result = V4xxMain.Factory.CreateTextValueSpecification();
            EventReceptionDefaultValue = result;
            return result;
        }
        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped by visitors.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are one level deeper than this object. Each child is visited only while the
            // depth stays within MaxLevel.
            visitor.CurrentLevel++;

            // Collections are visited only when they hold items, so an empty list is never passed
            // to the visitor.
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


            // The EventRef getter creates the reference on demand, so this condition is always
            // true once reached. Visiting therefore creates the reference object.
            if (visitor.CurrentLevel <= visitor.MaxLevel && EventRef != null)
            {
                 EventRef.AcceptVisitor(visitor, "EventRef");
            }			

            // TriggerRef is created on demand just like EventRef, so visiting always includes it.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TriggerRef != null)
            {
                 TriggerRef.AcceptVisitor(visitor, "TriggerRef");
            }			

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && EventReceptionDefaultValue != null)
            {
                EventReceptionDefaultValue.AcceptVisitor(visitor, "EventReceptionDefaultValue");
            }
            // The level is restored so that siblings of this object are visited at the correct
            // depth.
            visitor.CurrentLevel--;
        }				

        /// <summary>
        /// Gets the type descriptor of this object.
        /// </summary>
		public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and then shared by every instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SomeipEventDeployment));
                    // This is the XML element name used for this class in the AUTOSAR schema.
                    _typeDescriptor.XsdName = "SOMEIP-EVENT-DEPLOYMENT";
                    _typeDescriptor.QualifiedName = "SomeipEventDeployment";
                    _typeDescriptor.Description = "SOME/IP configuration settings for an Event.";
                    // The base descriptor provides the inherited properties. This list adds only
                    // the ones declared for this class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers that declare them,
                    // in the same order used for XML writing.
                    _typeDescriptor.PropertyDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["BurstSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventId"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventReceptionDefaultValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["MaximumSegmentLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["SegmentReceptionTimeoutTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["SeparationTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["Serializer"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["TransportProtocol"]);
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // calls the corresponding static property
            return TypeDescriptor;
        }

        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is never answered by the checks
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                // "found" is <c>true</c>;
                // found in base class. The value has already been determined by the top level base class.
                // use the result of the base class.
                return value;
            }

            if (propertyName == "EventRef")
            {
                found = true;
                return EventRef;
            }

            if (propertyName == "TriggerRef")
            {
                found = true;
                return TriggerRef;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "BurstSize")
            {
                found = true;
                return BurstSize;
            }

            if (propertyName == "EventId")
            {
                found = true;
                return EventId;
            }

            if (propertyName == "EventReceptionDefaultValue")
            {
                found = true;
                return EventReceptionDefaultValue;
            }

            if (propertyName == "MaximumSegmentLength")
            {
                found = true;
                return MaximumSegmentLength;
            }

            // Unset optional values return null instead of calling the getter, which would throw.
            // This lets callers read every property without knowing which ones are set.
            if (propertyName == "SegmentReceptionTimeoutTime")
            {
                found = true;
                if (HasSegmentReceptionTimeoutTime)
                {
                    return SegmentReceptionTimeoutTime;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "SeparationTime")
            {
                found = true;
                if (HasSeparationTime)
                {
                    return SeparationTime;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "Serializer")
            {
                found = true;
                if (HasSerializer)
                {
                    return Serializer;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "TransportProtocol")
            {
                found = true;
                if (HasTransportProtocol)
                {
                    return TransportProtocol;
                }
                else
                {
                    return null;
                }
            }

            // Unknown names report found as false, so a caller can tell them apart from a property
            // whose value is null.
            found = false;
            return null;
        }

        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited names first. Only names it rejects reach the checks
            // below.
            if (base.SetPropertyValue(propertyName, value))
            {
                // "base.SetPropertyValue" was able to handle it.
                return true;
            }

            // References can only be changed through the reference object itself, never replaced
            // through this generic setter.
            if (propertyName == "EventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipEventDeployment.EventRef' is readonly.");
            }

            if (propertyName == "TriggerRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipEventDeployment.TriggerRef' is readonly.");
            }

            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, which silently clears the
                // property instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "BurstSize")
            {
                // A non-string value becomes null through the as cast and clears BurstSize. The
                // validator is still called with that null.
                BurstSize = value as string;
                return true;
            }

            if (propertyName == "EventId")
            {
                EventId = value as string;
                return true;
            }

            if (propertyName == "EventReceptionDefaultValue")
            {
                EventReceptionDefaultValue = value as ISomeipEventDeployment_EventReceptionDefaultValue;
                return true;
            }

            if (propertyName == "MaximumSegmentLength")
            {
                MaximumSegmentLength = value as string;
                return true;
            }

            if (propertyName == "SegmentReceptionTimeoutTime")
            {
                // Null clears only the Has flag. The stored double is kept, but it can no longer
                // be read or written out.
                if (value == null)
                {
                    HasSegmentReceptionTimeoutTime = false;
                    return true;
                }
                else
                {
                    // Unboxing requires a boxed double exactly. For example, a boxed int 5 throws
                    // InvalidCastException rather than becoming 5.0.
                    SegmentReceptionTimeoutTime = (double)value;
                    return true;
                }
            }

            if (propertyName == "SeparationTime")
            {
                if (value == null)
                {
                    HasSeparationTime = false;
                    return true;
                }
                else
                {
                    SeparationTime = (double)value;
                    return true;
                }
            }

            if (propertyName == "Serializer")
            {
                if (value == null)
                {
                    HasSerializer = false;
                    return true;
                }
                else
                {
                    // The boxed value must be a SerializationTechnologyEnum or its underlying
                    // integer type, otherwise the cast throws.
                    Serializer = (SerializationTechnologyEnum)value;
                    return true;
                }
            }

            if (propertyName == "TransportProtocol")
            {
                if (value == null)
                {
                    HasTransportProtocol = false;
                    return true;
                }
                else
                {
                    TransportProtocol = (TransportLayerProtocolEnum)value;
                    return true;
                }
            }

            // False tells the caller that no class in the hierarchy knows this property name.
            return false;
        }
        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own descendants and is marked deleted. It is then
            // detached from whichever slot below holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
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
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Detaching is done by setting the property to null. The setter skips parent handling
            // for null.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EventReceptionDefaultValue == objectToBeDeleted)
            {
                EventReceptionDefaultValue = null;
                return;
            }
            // EventRef and TriggerRef are not listed, so passing either of them ends up here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #region IXmlFormat Members

        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements must come first, because the reader consumes them in the same
            // order before this class's elements.
            base.WriteElementsAsXml(xmlWriter);

            // EventRef is created on first access and is never null here. A reference is written
            // only when its TargetPath is non-empty.
            if (EventRef != null && !string.IsNullOrEmpty(EventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                EventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The same rule as EventRef applies: an untargeted TriggerRef produces no element.
            if (TriggerRef != null && !string.IsNullOrEmpty(TriggerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                TriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The field is tested, not the property, so null means the element is omitted. An
            // empty string is still written as an empty element.
            if (_burstSize != null)
            {
				xmlWriter.WriteStartElement("BURST-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(BurstSize);
				xmlWriter.WriteEndElement();
			}
            if (_eventId != null)
            {
                xmlWriter.WriteStartElement("EVENT-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(EventId);
                xmlWriter.WriteEndElement();
            }
            if (EventReceptionDefaultValue != null)
            {
                // The outer element wraps exactly one inner element named after the concrete class
                // of the value. The reader expects the same nesting.
                xmlWriter.WriteStartElement("EVENT-RECEPTION-DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // These tests use the concrete classes, not the interfaces. A value of any other
                // implementing class produces an empty wrapper.
                if (EventReceptionDefaultValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (EventReceptionDefaultValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    EventReceptionDefaultValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_maximumSegmentLength != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM-SEGMENT-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaximumSegmentLength);
                xmlWriter.WriteEndElement();
            }
            // Optional numeric and enum values are written only when their Has flag is set. A
            // value left after the flag was cleared is therefore never emitted.
            if (HasSegmentReceptionTimeoutTime)
            {
                xmlWriter.WriteStartElement("SEGMENT-RECEPTION-TIMEOUT-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // Doubles go through Float64ToString rather than ToString. This keeps the text in
                // the format the reader parses back with ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SegmentReceptionTimeoutTime));
                xmlWriter.WriteEndElement();
            }
            if (HasSeparationTime)
            {
                xmlWriter.WriteStartElement("SEPARATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SeparationTime));
                xmlWriter.WriteEndElement();
            }
            if (HasSerializer)
            {
                xmlWriter.WriteStartElement("SERIALIZER", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names cannot contain hyphens, so underscores become hyphens on
                // output. For example, a member named A_B is written as "A-B". The reader reverses
                // this mapping.
                xmlWriter.WriteString(Serializer.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasTransportProtocol)
            {
                xmlWriter.WriteStartElement("TRANSPORT-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TransportProtocol.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements first. This leaves the reader on the
            // first element specific to this class.
            base.ReadElementsFromXml(xmlReader);

            #region Non abstract class

            // The elements are matched in the fixed order in which WriteElementsAsXml emits them.
            // Each is checked once, so an element found out of sequence is not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
            {
                EventRef.ReadFromXml(xmlReader);
                // ReadFromXml leaves the reader on the child's end tag. This Read moves past it so
                // the next element test sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF")
            {
                TriggerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property. The extra assignment stores
                // the same instance again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BURST-SIZE")
            {
                // this is a leaf element: 
                // get the text and assign it to the object
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BURST-SIZE");
                    // Setting through the property runs the positive-integer check. An invalid
                    // text is reported to the validator but is still stored, so it is written back
                    // unchanged.
                    BurstSize = xmlReader.ReadContentAsString();
                }
                // this is the end element: move the current read position
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-ID")
            {
                // this is a leaf element: 
                // get the text and assign it to the object
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-ID");
                    EventId = xmlReader.ReadContentAsString();
                }
                // this is the end element: move the current read position
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-RECEPTION-DEFAULT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // At most one kind of value is expected inside the wrapper. If several follow
                    // one another, each matching block runs and the last one read replaces the
                    // earlier ones.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                    {
                        // The Create method assigns the new instance and sets its parent, so it
                        // replaces any value read earlier.
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsApplicationAssocMapValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsApplicationRuleBasedValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsApplicationValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsArrayValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsCompositeRuleBasedValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsConstantReference();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsNotAvailableValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsNumericalRuleBasedValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsNumericalValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsRecordValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsReferenceValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                    {
                        EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsTextValueSpecification();
                        EventReceptionDefaultValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the optional value element, the reader must be on the closing
                    // EVENT-RECEPTION-DEFAULT-VALUE tag. Anything else, such as an unknown kind or
                    // a second value, goes to the unexpected-node handler.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EVENT-RECEPTION-DEFAULT-VALUE")
                    {
                        // unknown element
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-RECEPTION-DEFAULT-VALUE");
                    }
                }
                // this is the end element: move the current read position
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-SEGMENT-LENGTH")
            {
                // this is a leaf element: 
                // get the text and assign it to the object
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-SEGMENT-LENGTH");
                    MaximumSegmentLength = xmlReader.ReadContentAsString();
                }
                // this is the end element: move the current read position
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-RECEPTION-TIMEOUT-TIME")
            {
                // this is a leaf element: 
                // get the text and assign it to the object
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEGMENT-RECEPTION-TIMEOUT-TIME");
                    // ReadContentAsDouble throws if the text is not a valid xs:double. The setter
                    // then also marks the value as present.
                    SegmentReceptionTimeoutTime = xmlReader.ReadContentAsDouble();
                }
                // this is the end element: move the current read position
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEPARATION-TIME")
            {
                // this is a leaf element: 
                // get the text and assign it to the object
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEPARATION-TIME");
                    SeparationTime = xmlReader.ReadContentAsDouble();
                }
                // this is the end element: move the current read position
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERIALIZER")
            {
                // this is a leaf element: 
                // get the text and assign it to the object
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERIALIZER");
                    SerializationTechnologyEnum serializer;
                    // This reverses the writer's mapping by turning hyphens back into underscores
                    // before parsing. If the text matches no member, TryParseEnum returns false
                    // and Serializer keeps its previous value and Has flag.
                    if (XmlFormatUtilities.TryParseEnum<SerializationTechnologyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out serializer, this, "Serializer"))
                    {
                        Serializer = serializer;
                    }
                }
                // this is the end element: move the current read position
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSPORT-PROTOCOL")
            {
                // this is a leaf element: 
                // get the text and assign it to the object
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSPORT-PROTOCOL");
                    TransportLayerProtocolEnum transportProtocol;
                    // Unlike Serializer, no hyphen mapping is applied here. The text must match a
                    // TransportLayerProtocolEnum member name exactly, as written by the writer.
                    if (XmlFormatUtilities.TryParseEnum<TransportLayerProtocolEnum>(xmlReader.ReadContentAsString(), out transportProtocol, this, "TransportProtocol"))
                    {
                        TransportProtocol = transportProtocol;
                    }
                }
                // this is the end element: move the current read position
                xmlReader.Read();
            }

            #endregion
        }

        #endregion IXmlFormat Members

    }
}
