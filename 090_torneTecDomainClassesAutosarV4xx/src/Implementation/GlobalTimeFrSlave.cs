namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml;

    /// <summary>
    /// Class representation of the AUTOSAR element GlobalTimeFrSlave.
    /// <para>Definition at AUTOSAR model: This represents the specialization of the GlobalTimeSlave for Flexray communication.</para>
    /// </summary>
    [Serializable(), System.Runtime.Serialization.DataContract(IsReference=true)]
    public class GlobalTimeFrSlave : AutosarIdentifiableObject, IGlobalTimeFrSlave, global::torneTec.DomainClasses.Autosar.V4xx.IGlobalTimeDomain_Slave
    {
        #region Fields

        private ICommunicationConnectorObjectRef _communicationConnectorRef;
        private double _followUpTimeoutValue;
        private bool _hasFollowUpTimeoutValue;
        private GlobalTimeIcvVerificationEnum _icvVerification;
        private bool _hasIcvVerification;
        private double _timeLeapFutureThreshold;
        private bool _hasTimeLeapFutureThreshold;
        private string _timeLeapHealingCounter;
        private double _timeLeapPastThreshold;
        private bool _hasTimeLeapPastThreshold;
        private IVariationPoint _variationPoint;
        private GlobalTimeCrcValidationEnum _crcValidated;
        private bool _hasCrcValidated;
        private string _sequenceCounterJumpWidth;

        // NOTE: The field _typeDescriptor must be referenced via the metamodel property.
        [NonSerialized()]
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        #endregion Fields

        /// <summary>
        /// Creates a new instance of class <see cref="GlobalTimeFrSlave"/>.
        /// </summary>
        public GlobalTimeFrSlave() : base() 
        {
        }
		
        /// <summary>
        /// Creates a new instance of class <see cref="GlobalTimeFrSlave"/>.
        /// </summary>
        /// <param name="parent">
        /// The parent <see cref="IAutosarObjectBase"/> instance.
        /// </param>
        public GlobalTimeFrSlave(IAutosarObjectBase parent) : base(parent) 
        {
        }
		
        /// <summary>
        /// Creates a new instance of class <see cref="GlobalTimeFrSlave"/>.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the value of property <see cref="IIdentifiable.ShortName"/>.
        /// </param>
        public GlobalTimeFrSlave(string shortName) : base(shortName) 
        {
        }

        #region Properties

        public ICommunicationConnectorObjectRef CommunicationConnectorRef
        {
            get 
            { 
                // Created lazily on first access, with this instance as its parent, so the getter
                // never returns null. SetPropertyValue treats this property as read-only, and
                // callers change the target through the returned object.
                if (_communicationConnectorRef == null)
                {
                    _communicationConnectorRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.CommunicationConnectorObjectRef(this);
                }
                return _communicationConnectorRef; 
            }
        }

        /// <summary>
        /// Holds if property <see cref="FollowUpTimeoutValue"/> was set after its creation.
        /// </summary>
        public bool HasFollowUpTimeoutValue
        {
            get { return _hasFollowUpTimeoutValue; }
            set { _hasFollowUpTimeoutValue = value; }
        }

        /// <summary>
        /// <para>Represents the AUTOSAR XML XSD element 'follow-up-timeout-value' at the aggregation role 'follow-up-timeout-value'.</para>
        /// <para>Definition at AUTOSAR model: With this attribute the timeout for the Follow_Up message is specified. This value is specified as multiple of the global time cycle.</para>
        /// </summary>
        public double FollowUpTimeoutValue
        {
            get 
            {
                // Optional value members guard their getters with the Has flag. Code that may meet
                // an unset value should test HasFollowUpTimeoutValue first or use
                // GetPropertyValue, which returns null instead of throwing.
                if (!HasFollowUpTimeoutValue)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeFrSlave.FollowUpTimeoutValue' failed. A value must be assigned first.");
                }
                return _followUpTimeoutValue; 
            }
            set 
            { 
                _followUpTimeoutValue = value;
                // Any assignment, including 0, marks the value as present. Only setting the Has
                // flag to false, or passing null to SetPropertyValue, clears it; the stored number
                // is then kept but hidden.
                HasFollowUpTimeoutValue = true;
            }
        }

        /// <summary>
        /// Holds if property <see cref="IcvVerification"/> was set after its creation.
        /// </summary>
        public bool HasIcvVerification
        {
            get { return _hasIcvVerification; }
            set { _hasIcvVerification = value; }
        }

        /// <summary>
        /// <para>Represents the AUTOSAR XML XSD element 'icv-verification' at the aggregation role 'icv-verification'.</para>
        /// <para>Definition at AUTOSAR model: Specifies if the ICV data received by an ICV slave is first verified before forwarded to the application. If this condition is set it means that the received OFFSET/RATE will only be used in case the ICV verification was successful. If this attribute is set to TRUE_OR_TRANSPARENT this means that in addition the ICV verification shall be done in a transparent ECU (refer to use-case VTT_0002).</para>
        /// </summary>
        public GlobalTimeIcvVerificationEnum IcvVerification
        {
            get 
            {
                if (!HasIcvVerification)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeFrSlave.IcvVerification' failed. A value must be assigned first.");
                }
                return _icvVerification; 
            }
            set 
            { 
                _icvVerification = value;
                // Assigning the enum's default member still counts as set, so it is written to
                // XML.
                HasIcvVerification = true;
            }
        }

        /// <summary>
        /// Holds if property <see cref="TimeLeapFutureThreshold"/> was set after its creation.
        /// </summary>
        public bool HasTimeLeapFutureThreshold
        {
            get { return _hasTimeLeapFutureThreshold; }
            set { _hasTimeLeapFutureThreshold = value; }
        }

        /// <summary>
        /// <para>Represents the AUTOSAR XML XSD element 'time-leap-future-threshold' at the aggregation role 'time-leap-future-threshold'.</para>
        /// <para>Definition at AUTOSAR model: With this attribute the T+ (in second) is defined which has to be exceeded for the deviation - i.e. the time distance between the received and expected sync message (in the past direction) - to become a time leap event.</para>
        /// </summary>
        public double TimeLeapFutureThreshold
        {
            get 
            {
                if (!HasTimeLeapFutureThreshold)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeFrSlave.TimeLeapFutureThreshold' failed. A value must be assigned first.");
                }
                return _timeLeapFutureThreshold; 
            }
            set 
            { 
                _timeLeapFutureThreshold = value;
                // Marks the threshold as present so that it is serialized even when it is zero.
                HasTimeLeapFutureThreshold = true;
            }
        }

        /// <summary>
        /// Gets or sets the optional <see langword="string"/> property <c>TimeLeapHealingCounter</c>.
        /// <para>Represents the AUTOSAR XML XSD element 'time-leap-healing-counter' at the aggregation role 'time-leap-healing-counter'.</para>
        /// </summary>
        public string TimeLeapHealingCounter
        {
            get { return _timeLeapHealingCounter; }
            set 
            {
                // A value that fails the positive-integer check is only reported to the validator.
                // It is still stored on the next line, so invalid text survives a read and a later
                // write.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TimeLeapHealingCounter", value, null));
                }
                _timeLeapHealingCounter = value;
            }
        }

        /// <summary>
        /// Holds if property <see cref="TimeLeapPastThreshold"/> was set after its creation.
        /// </summary>
        public bool HasTimeLeapPastThreshold
        {
            get { return _hasTimeLeapPastThreshold; }
            set { _hasTimeLeapPastThreshold = value; }
        }

        /// <summary>
        /// <para>Represents the AUTOSAR XML XSD element 'time-leap-past-threshold' at the aggregation role 'time-leap-past-threshold'.</para>
        /// <para>Definition at AUTOSAR model: With this attribute the T- (in second) is defined which has to be exceeded for the deviation - i.e. the time distance between the received and expected sync message (in the future direction) - to become a time leap event.</para>
        /// </summary>
        public double TimeLeapPastThreshold
        {
            get 
            {
                if (!HasTimeLeapPastThreshold)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeFrSlave.TimeLeapPastThreshold' failed. A value must be assigned first.");
                }
                return _timeLeapPastThreshold; 
            }
            set 
            { 
                _timeLeapPastThreshold = value;
                // Marks the threshold as present so that it is serialized even when it is zero.
                HasTimeLeapPastThreshold = true;
            }
        }
        public IVariationPoint VariationPoint
        {
            get 
            { 
                return _variationPoint; 
            }
            set 
            {
                _variationPoint = value;
                // Setting null detaches the current variation point without clearing its
                // ParentElement.
                if (value != null)
                {
                    // Set the "back-reference".
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Holds if property <see cref="CrcValidated"/> was set after its creation.
        /// </summary>
        public bool HasCrcValidated
        {
            get { return _hasCrcValidated; }
            set { _hasCrcValidated = value; }
        }

        /// <summary>
        /// <para>Represents the AUTOSAR XML XSD element 'crc-validated' at the aggregation role 'crc-validated'.</para>
        /// <para>Definition at AUTOSAR model: Configures the virtual slave to validate the CRC when accessing the GlobalTimeFrMessage.</para>
        /// <para>Existence: The attribute shall exist in pre ARAxml 4.2.0 only.</para>
        /// </summary>
        public GlobalTimeCrcValidationEnum CrcValidated
        {
            get 
            {
                if (!HasCrcValidated)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeFrSlave.CrcValidated' failed. A value must be assigned first.");
                }
                return _crcValidated; 
            }
            set 
            { 
                _crcValidated = value;
                // Marks the value as present so that even the first enum member is serialized.
                HasCrcValidated = true;
            }
        }

        /// <summary>
        /// Gets or sets the optional <see langword="string"/> property <c>SequenceCounterJumpWidth</c>.
        /// <para>Represents the AUTOSAR XML XSD element 'sequence-counter-jump-width' at the aggregation role 'sequence-counter-jump-width'.</para>
        /// </summary>
        public string SequenceCounterJumpWidth
        {
            get { return _sequenceCounterJumpWidth; }
            set 
            {
                // Reports a non-integer value without rejecting it. The value is kept as a string,
                // so there is no range or overflow limit here.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SequenceCounterJumpWidth", value, null));
                }
                _sequenceCounterJumpWidth = value;
            }
        }

        #endregion Properties

        /// <summary>
        /// Gets the <see cref="IAutosarReferrableObject"/> with the given <paramref name="shortName"/>.
        /// </summary>
        /// <param name="shortName">
        /// The requested <see cref="IAutosarReferrableObject"/> instance.
        /// </param>
        /// <returns>
        /// The <see cref="IAutosarReferrableObject"/> instance with the given <paramref name="shortName"/>.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName] 
        { 
            get 
            {
                IAutosarReferrableObject aro;

                // Lookup order is Desc, AdminData, Introduction, Annotations, VariationPoint, and
                // the first match wins when a short name occurs in several of them. Annotations is
                // used without a null test, unlike the others.
                if (Desc != null)
                {
                    aro = Desc[shortName];
                    if (aro != null)
                    {
                        return aro;
                    }
                }
                if (AdminData != null)
                {
                    aro = AdminData[shortName];
                    if (aro != null)
                    {
                        return aro;
                    }
                }
                if (Introduction != null)
                {
                    aro = Introduction[shortName];
                    if (aro != null)
                    {
                        return aro;
                    }
                }
                aro = Annotations[shortName];
                if (aro != null)
                {
                    return aro;
                }
                if (VariationPoint != null)
                {
                    aro = VariationPoint[shortName];
                    if (aro != null)
                    {
                        return aro;
                    }
                }
                // Null means no owned child has that short name; CommunicationConnectorRef is not
                // searched.
                return null;
            } 
        }

        /// <summary>
        /// Creates and returns a new object of type <see cref="IVariationPoint"/>.
        /// </summary>
        /// <returns>
        /// The created object of type <see cref="IVariationPoint"/>.
        /// </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point and sets its back-reference through the
            // property setter.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Implements double dispatch inside the visitor pattern.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <param name="role">
        /// The description (or role name) of the concrete visit method to apply, or null.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtrees are not visited.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so every child is
            // visited at one level deeper. Children are skipped once CurrentLevel exceeds
            // MaxLevel; a MaxLevel of 0 visits only this object.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationConnectorRef != null)
            {
                CommunicationConnectorRef.AcceptVisitor(visitor, "CommunicationConnectorRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Must mirror the increment above, or sibling visits would use a wrong depth.
            visitor.CurrentLevel--;
        }

        #region Metadata

        /// <summary>
        /// <para>Represents the meta-model type GlobalTimeFrSlave.</para>
        /// <para>Desription from the AUTOSAR model: This represents the specialization of the GlobalTimeSlave for Flexray communication.</para>
        /// </summary>
        new public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // Built lazily on first access with no locking, so concurrent first calls may each
                // build a descriptor and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(GlobalTimeFrSlave));
                    _typeDescriptor.XsdName = "GLOBAL-TIME-FR-SLAVE";
                    _typeDescriptor.QualifiedName = "GlobalTimeFrSlave";
                    _typeDescriptor.Description = "This represents the specialization of the GlobalTimeSlave for Flexray communication.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The realized interfaces are listed from the most specific to the foundation
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IGlobalTimeFrSlaveHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IGlobalTimeSlaveHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The shared slave properties come from the GlobalTimeSlave helper, while the
                    // FlexRay-only ones (CrcValidated and SequenceCounterJumpWidth) come from the
                    // GlobalTimeFrSlave helper.
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["FollowUpTimeoutValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["IcvVerification"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapFutureThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapHealingCounter"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapPastThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IGlobalTimeFrSlaveHelper.TypeDescriptor.PropertyDescriptors["CrcValidated"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IGlobalTimeFrSlaveHelper.TypeDescriptor.PropertyDescriptors["SequenceCounterJumpWidth"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="IHasTypeDescriptor.TypeDescriptor"/> for this instance.
        /// </summary>
        /// <returns>
        /// The <see cref="IHasTypeDescriptor.TypeDescriptor"/> for this instance.
        /// </returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value for the property with the given name.
        /// </summary>
        /// <param name="propertyName">
        /// The property name. The name is allowed to be qualified by a prefix separated by <c>'.'</c> (dot)
        /// e.g. <c>"AUTOSAR.ShortName"</c>.
        /// </param>
        /// <param name="found">
        /// Holds <c>true</c> if the getter has executed successfully and <c>false</c> otherwise.
        /// </param>
        /// <returns>
        /// The value of the property having the given name.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties take precedence. A name handled by the base is never matched
            // here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            if (propertyName == "CommunicationConnectorRef")
            {
                found = true;
                return CommunicationConnectorRef;
            }
            if (propertyName == "FollowUpTimeoutValue")
            {
                found = true;
                // An unset optional value is reported as found with a null value, instead of
                // throwing like the property getter.
                if (HasFollowUpTimeoutValue)
                {
                    return FollowUpTimeoutValue;
                }
                return null;
            }
            if (propertyName == "IcvVerification")
            {
                found = true;
                if (HasIcvVerification)
                {
                    return IcvVerification;
                }
                return null;
            }
            if (propertyName == "TimeLeapFutureThreshold")
            {
                found = true;
                if (HasTimeLeapFutureThreshold)
                {
                    return TimeLeapFutureThreshold;
                }
                return null;
            }
            if (propertyName == "TimeLeapHealingCounter")
            {
                found = true;
                // Returns null when no value has been stored, whether or not it was ever set.
                return TimeLeapHealingCounter;
            }
            if (propertyName == "TimeLeapPastThreshold")
            {
                found = true;
                if (HasTimeLeapPastThreshold)
                {
                    return TimeLeapPastThreshold;
                }
                return null;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "CrcValidated")
            {
                found = true;
                if (HasCrcValidated)
                {
                    return CrcValidated;
                }
                return null;
            }
            if (propertyName == "SequenceCounterJumpWidth")
            {
                found = true;
                return SequenceCounterJumpWidth;
            }

            // Tells the caller that no property of this type or its bases has this name.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property having the given name to a new value.
        /// </summary>
        /// <param name="propertyName">
        /// The property name. The name is allowed to be qualified by a prefix separated by <c>'.'</c> (dot)
        /// e.g. <c>"AUTOSAR.ShortName"</c>.
        /// </param>
        /// <param name="value">
        /// The value to be assigned to the property.
        /// </param>
        /// <returns>
        /// <c>True</c> if the setter was executed successfully, and <c>false</c> otherwise.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, so its property names cannot be overridden
            // here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "CommunicationConnectorRef")
            {
                // Throws instead of returning false, so callers cannot treat the name as unknown.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'GlobalTimeFrSlave.CommunicationConnectorRef' is readonly.");
            }
            if (propertyName == "FollowUpTimeoutValue")
            {
                // Null unsets the optional value by clearing its Has flag; the stored number is
                // left in place.
                if (value == null)
                {
                    HasFollowUpTimeoutValue = false;
                    return true;
                }
                // The unboxing cast requires a boxed double. A boxed int or string throws
                // InvalidCastException.
                FollowUpTimeoutValue = (double)value;
                return true;
            }
            if (propertyName == "IcvVerification")
            {
                if (value == null)
                {
                    HasIcvVerification = false;
                    return true;
                }
                // Requires a boxed GlobalTimeIcvVerificationEnum; an underlying integer value of
                // another type fails the cast.
                IcvVerification = (GlobalTimeIcvVerificationEnum)value;
                return true;
            }
            if (propertyName == "TimeLeapFutureThreshold")
            {
                if (value == null)
                {
                    HasTimeLeapFutureThreshold = false;
                    return true;
                }
                TimeLeapFutureThreshold = (double)value;
                return true;
            }
            if (propertyName == "TimeLeapHealingCounter")
            {
                // A value that is not a string becomes null through the as cast, which clears the
                // property instead of failing.
                TimeLeapHealingCounter = value as string;
                return true;
            }
            if (propertyName == "TimeLeapPastThreshold")
            {
                if (value == null)
                {
                    HasTimeLeapPastThreshold = false;
                    return true;
                }
                TimeLeapPastThreshold = (double)value;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value of another type becomes null and detaches the current variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "CrcValidated")
            {
                if (value == null)
                {
                    HasCrcValidated = false;
                    return true;
                }
                CrcValidated = (GlobalTimeCrcValidationEnum)value;
                return true;
            }
            if (propertyName == "SequenceCounterJumpWidth")
            {
                SequenceCounterJumpWidth = value as string;
                return true;
            }

            // False means no property with this name exists on this type or its bases.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first gets DeleteChild(null) and is flagged IsDeleted before it is
            // detached, so AcceptVisitor on it and its own children returns early from then on.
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
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reaching this line means the object is non-null and is held in none of the slots
            // checked above. CommunicationConnectorRef is not among them, so passing it also ends
            // here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Write all elements of the current object as XML.
        /// </summary>
        /// <param name="xmlWriter">The writer to which the XML shall be written.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Write base class elements.
            base.WriteElementsAsXml(xmlWriter);

            // Write current class elements.
            if (CommunicationConnectorRef != null && !System.String.IsNullOrEmpty(CommunicationConnectorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                CommunicationConnectorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasFollowUpTimeoutValue)
            {
                xmlWriter.WriteStartElement("FOLLOW-UP-TIMEOUT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // Float64ToString produces the text form that ReadContentAsDouble reads back.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(FollowUpTimeoutValue));
                xmlWriter.WriteEndElement();
            }
            if (HasIcvVerification)
            {
                xmlWriter.WriteStartElement("ICV-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in enum member names become dashes to give the XML literal;
                // ReadElementsFromXml undoes this, so member names must not contain dashes or
                // mixed separators that would break the round trip.
                xmlWriter.WriteString(IcvVerification.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeLeapFutureThreshold)
            {
                xmlWriter.WriteStartElement("TIME-LEAP-FUTURE-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeLeapFutureThreshold));
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested, so an empty string is still written as an empty
            // element, while null omits it.
            if (_timeLeapHealingCounter != null)
            {
                xmlWriter.WriteStartElement("TIME-LEAP-HEALING-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TimeLeapHealingCounter);
                xmlWriter.WriteEndElement();
            }
            if (HasTimeLeapPastThreshold)
            {
                xmlWriter.WriteStartElement("TIME-LEAP-PAST-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeLeapPastThreshold));
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasCrcValidated)
            {
                xmlWriter.WriteStartElement("CRC-VALIDATED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CrcValidated.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // As for the healing counter, only null leaves the element out.
            if (_sequenceCounterJumpWidth != null)
            {
                xmlWriter.WriteStartElement("SEQUENCE-COUNTER-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SequenceCounterJumpWidth);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read all elements of the current object as XML.
        /// </summary>
        /// <param name="xmlReader">The reader from which the data shall be read.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Read base class elements.
            base.ReadElementsFromXml(xmlReader);

            // Read current class elements.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
            {
                CommunicationConnectorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FOLLOW-UP-TIMEOUT-VALUE")
            {
                // An empty element such as <FOLLOW-UP-TIMEOUT-VALUE/> is skipped without calling
                // the setter, so HasFollowUpTimeoutValue stays false and the value reads back as
                // not set.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FOLLOW-UP-TIMEOUT-VALUE");
                    // ReadContentAsDouble parses XML schema double syntax, so a value like
                    // "1.5E-3" is accepted; text that does not parse throws and stops the whole
                    // read.
                    FollowUpTimeoutValue = xmlReader.ReadContentAsDouble();
                }
                // Moves past the end tag, or past the empty element, so the next block sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ICV-VERIFICATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ICV-VERIFICATION");
                    GlobalTimeIcvVerificationEnum icvVerificationValue;
                    // Dashes in the XML text are turned into underscores to match the enum member
                    // names, the reverse of what WriteElementsAsXml does. If parsing fails, the
                    // property is left unset instead of taking a default member.
                    if (XmlFormatUtilities.TryParseEnum<GlobalTimeIcvVerificationEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out icvVerificationValue, this, "IcvVerification"))
                    {
                        IcvVerification = icvVerificationValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIME-LEAP-FUTURE-THRESHOLD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-FUTURE-THRESHOLD");
                    TimeLeapFutureThreshold = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIME-LEAP-HEALING-COUNTER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-HEALING-COUNTER");
                    // This goes through the checking setter, so a non-integer value is reported to
                    // the validator but still stored and written back unchanged.
                    TimeLeapHealingCounter = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIME-LEAP-PAST-THRESHOLD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-PAST-THRESHOLD");
                    TimeLeapPastThreshold = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any existing one before its content is read, so
                // data from an earlier read is not merged into it.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRC-VALIDATED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-VALIDATED");
                    GlobalTimeCrcValidationEnum crcValidatedValue;
                    // Uses the same dash-to-underscore mapping as ICV-VERIFICATION; an unknown
                    // text leaves HasCrcValidated false.
                    if (XmlFormatUtilities.TryParseEnum<GlobalTimeCrcValidationEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out crcValidatedValue, this, "CrcValidated"))
                    {
                        CrcValidated = crcValidatedValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEQUENCE-COUNTER-JUMP-WIDTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEQUENCE-COUNTER-JUMP-WIDTH");
                    SequenceCounterJumpWidth = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion Metadata
    }
}
