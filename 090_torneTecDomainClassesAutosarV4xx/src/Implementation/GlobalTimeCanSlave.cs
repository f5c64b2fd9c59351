/*
 * Holds the CAN-specific global time slave settings of an AUTOSAR model element and moves them
 * between the typed properties, a name-based property API, a visitor walk and XML. Numeric and
 * enum values are paired with presence flags: an unset value throws from its typed getter, comes
 * back as null from GetPropertyValue and is skipped when writing XML. String values use null for
 * "not set" instead of a flag. WriteElementsAsXml and ReadElementsFromXml both handle the base
 * class first and then this class's elements in one fixed order, so an element read out of that
 * order is not consumed here. Type metadata is built once into a static descriptor shared by all
 * instances.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the CAN variant of the global time slave on top of AutosarIdentifiableObject,
    /// whose Desc, AdminData, Introduction, Annotations, ShortNameFragments and LongName sections
    /// are searched, visited, deleted and serialized here alongside this class's own properties.
    /// </summary>
    public class GlobalTimeCanSlave : AutosarIdentifiableObject, IGlobalTimeCanSlave
    {
        /// <summary>
        /// Created lazily by the CommunicationConnectorRef getter and never replaced afterwards, so
        /// after the first read it stays the same instance for the life of this object.
        /// </summary>
        private ICommunicationConnectorObjectRef _communicationConnectorRef;
        /// <summary>
        /// Meaningful only while _hasFollowUpTimeoutValue is true; until the first assignment it
        /// holds 0.0.
        /// </summary>
        private double _followUpTimeoutValue;
        /// <summary>
        /// Presence flag for _followUpTimeoutValue; clearing it leaves the stored number in place,
        /// so setting it back to true exposes the earlier value again.
        /// </summary>
        private bool _hasFollowUpTimeoutValue;
        /// <summary>
        /// Valid only while _hasIcvVerification is true; before that it holds the enum's default
        /// value.
        /// </summary>
        private GlobalTimeIcvVerificationEnum _icvVerification;
        private bool _hasIcvVerification;
        /// <summary>
        /// Valid only while _hasTimeLeapFutureThreshold is true, the same pairing as the follow-up
        /// timeout.
        /// </summary>
        private double _timeLeapFutureThreshold;
        private bool _hasTimeLeapFutureThreshold;
        /// <summary>
        /// Kept as text rather than a number; null means not set, and there is no separate presence
        /// flag for it.
        /// </summary>
        private string _timeLeapHealingCounter;
        /// <summary>
        /// Valid only while _hasTimeLeapPastThreshold is true.
        /// </summary>
        private double _timeLeapPastThreshold;
        private bool _hasTimeLeapPastThreshold;
        /// <summary>
        /// Optional child; the VariationPoint setter makes this object its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Valid only while _hasCrcValidated is true.
        /// </summary>
        private GlobalTimeCrcValidationEnum _crcValidated;
        private bool _hasCrcValidated;
        /// <summary>
        /// Like _timeLeapHealingCounter, stored as text with null meaning not set.
        /// </summary>
        private string _sequenceCounterJumpWidth;

        #region Constructors

        /// <summary>
        /// Creates a new instance of <see cref="GlobalTimeCanSlave"/>.
        /// </summary>
        public GlobalTimeCanSlave()
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="GlobalTimeCanSlave"/> with the given parent.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public GlobalTimeCanSlave(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="GlobalTimeCanSlave"/> with the given short name.
        /// </summary>
        /// <param name="shortName">The short name of the element.</param>
        public GlobalTimeCanSlave(string shortName) : base(shortName)
        {
        }

        #endregion

        #region public accessor methods

        /// <summary>
        /// AUTOSAR object reference property 'CommunicationConnectorRef'.
        /// </summary>
        public ICommunicationConnectorObjectRef CommunicationConnectorRef
        {
            // Never returns null: the first read creates an empty reference with this object as
            // owner, and as there is no setter, callers change the reference through the returned
            // instance.
            get
            {
                if (_communicationConnectorRef == null)
                {
                    _communicationConnectorRef = new CommunicationConnectorObjectRef(this);
                }
                return _communicationConnectorRef;
            }
        }

        /// <summary>
        /// AUTOSAR Float64 property 'FollowUpTimeoutValue'.
        /// </summary>
        public double FollowUpTimeoutValue
        {
            // Throws AutosarPropertyValueNotSetException when no value is present instead of
            // returning 0.0; callers that need to probe should test HasFollowUpTimeoutValue first
            // or use GetPropertyValue, which returns null for an unset value.
            get
            {
                if (!HasFollowUpTimeoutValue)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanSlave.FollowUpTimeoutValue' failed. A value must be assigned first.");
                }
                return _followUpTimeoutValue;
            }
            set
            {
                // Any double is accepted, including negative values, NaN or infinity; assignment
                // always marks the property present.
                _followUpTimeoutValue = value;
                HasFollowUpTimeoutValue = true;
            }
        }

        /// <summary>
        /// Indicates whether property 'FollowUpTimeoutValue' has been assigned a value.
        /// </summary>
        public bool HasFollowUpTimeoutValue
        {
            get
            {
                return _hasFollowUpTimeoutValue;
            }
            // Setting this to false is how SetPropertyValue clears the property; setting it to
            // true without assigning a value exposes whatever number is stored, 0.0 if none was
            // ever assigned.
            set
            {
                _hasFollowUpTimeoutValue = value;
            }
        }

        /// <summary>
        /// AUTOSAR Enumeration property 'IcvVerification'.
        /// </summary>
        public GlobalTimeIcvVerificationEnum IcvVerification
        {
            // Same contract as FollowUpTimeoutValue: reading before a value is assigned throws
            // rather than returning the enum default.
            get
            {
                if (!HasIcvVerification)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanSlave.IcvVerification' failed. A value must be assigned first.");
                }
                return _icvVerification;
            }
            set
            {
                // No check against the defined enum members is made here, so a cast integer
                // outside them is stored as it is.
                _icvVerification = value;
                HasIcvVerification = true;
            }
        }

        /// <summary>
        /// Indicates whether property 'IcvVerification' has been assigned a value.
        /// </summary>
        public bool HasIcvVerification
        {
            get
            {
                return _hasIcvVerification;
            }
            // Clearing the flag keeps the old enum value in the field.
            set
            {
                _hasIcvVerification = value;
            }
        }

        /// <summary>
        /// AUTOSAR Float64 property 'TimeLeapFutureThreshold'.
        /// </summary>
        public double TimeLeapFutureThreshold
        {
            // Throws until a value has been assigned.
            get
            {
                if (!HasTimeLeapFutureThreshold)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanSlave.TimeLeapFutureThreshold' failed. A value must be assigned first.");
                }
                return _timeLeapFutureThreshold;
            }
            set
            {
                // No range check and no comparison with TimeLeapPastThreshold is made here.
                _timeLeapFutureThreshold = value;
                HasTimeLeapFutureThreshold = true;
            }
        }

        /// <summary>
        /// Indicates whether property 'TimeLeapFutureThreshold' has been assigned a value.
        /// </summary>
        public bool HasTimeLeapFutureThreshold
        {
            get
            {
                return _hasTimeLeapFutureThreshold;
            }
            set
            {
                _hasTimeLeapFutureThreshold = value;
            }
        }

        /// <summary>
        /// AUTOSAR String property 'TimeLeapHealingCounter'.
        /// </summary>
        public string TimeLeapHealingCounter
        {
            // Returns null when unset; unlike the numeric properties there is no throwing guard.
            get
            {
                return _timeLeapHealingCounter;
            }
            set
            {
                // The value is checked as positive-integer text; on failure a pattern-constraint
                // message carrying ElementPath, the property name and the value goes to the shared
                // validator, and the value is still stored below, so a string that failed the
                // check stays in the model and is written to XML.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TimeLeapHealingCounter", value));
                }

                _timeLeapHealingCounter = value;
            }
        }

        /// <summary>
        /// AUTOSAR Float64 property 'TimeLeapPastThreshold'.
        /// </summary>
        public double TimeLeapPastThreshold
        {
            // Throws until a value has been assigned, like the future threshold.
            get
            {
                if (!HasTimeLeapPastThreshold)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanSlave.TimeLeapPastThreshold' failed. A value must be assigned first.");
                }
                return _timeLeapPastThreshold;
            }
            set
            {
                _timeLeapPastThreshold = value;
                HasTimeLeapPastThreshold = true;
            }
        }

        /// <summary>
        /// Indicates whether property 'TimeLeapPastThreshold' has been assigned a value.
        /// </summary>
        public bool HasTimeLeapPastThreshold
        {
            get
            {
                return _hasTimeLeapPastThreshold;
            }
            set
            {
                _hasTimeLeapPastThreshold = value;
            }
        }

        /// <summary>
        /// AUTOSAR complex object property 'VariationPoint'.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            // May be null, meaning the element has no variation point.
            get
            {
                return _variationPoint;
            }
            set
            {
                // A null value just clears the child; a replaced child is not touched here and
                // keeps its old ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// AUTOSAR Enumeration property 'CrcValidated'.
        /// </summary>
        public GlobalTimeCrcValidationEnum CrcValidated
        {
            // Throws until a value has been assigned.
            get
            {
                if (!HasCrcValidated)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanSlave.CrcValidated' failed. A value must be assigned first.");
                }
                return _crcValidated;
            }
            set
            {
                _crcValidated = value;
                HasCrcValidated = true;
            }
        }

        /// <summary>
        /// Indicates whether property 'CrcValidated' has been assigned a value.
        /// </summary>
        public bool HasCrcValidated
        {
            get
            {
                return _hasCrcValidated;
            }
            set
            {
                _hasCrcValidated = value;
            }
        }

        /// <summary>
        /// AUTOSAR String property 'SequenceCounterJumpWidth'.
        /// </summary>
        public string SequenceCounterJumpWidth
        {
            // Returns null when unset.
            get
            {
                return _sequenceCounterJumpWidth;
            }
            set
            {
                // Same positive-integer check as TimeLeapHealingCounter: a failure only reports to
                // the validator and the value is kept.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SequenceCounterJumpWidth", value));
                }

                _sequenceCounterJumpWidth = value;
            }
        }

        /// <summary>
        /// Indexer for getting direct child objects, i.e. sub-types, by their property name.
        /// </summary>
        /// <remark>
        /// This indexer searches in all interface sections of this class.
        /// </remark>
        /// <param name="shortName">The short name of the child object.</param>
        /// <returns>The child object referred by the given name, if it exists; otherwise null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Returns the first match in the order Desc, AdminData, Introduction, Annotations,
            // VariationPoint, so a name present in two sections resolves to the earlier one;
            // ShortNameFragments, LongName and CommunicationConnectorRef are not searched.
            get
            {
                // Search in section 'Desc' of class AutosarIdentifiableObject.
                if (Desc != null)
                {
                    IAutosarReferrableObject result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Search in section 'AdminData' of class AutosarIdentifiableObject.
                if (AdminData != null)
                {
                    IAutosarReferrableObject result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Search in section 'Introduction' of class AutosarIdentifiableObject.
                if (Introduction != null)
                {
                    IAutosarReferrableObject result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Search in section 'Annotations' of class AutosarIdentifiableObject.
                var result1 = Annotations[shortName];
                // The Annotations lookup above runs without a null guard, unlike the optional
                // sections around it.
                if (result1 != null)
                {
                    return result1;
                }

                // Search in section 'VariationPoint' of class GlobalTimeCanSlave.
                if (VariationPoint != null)
                {
                    // The variation point is searched last, so a match in any inherited section
                    // wins over it.
                    IAutosarReferrableObject result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Either no section matched or every optional section was absent.
                return null;
            }
        }

        /// <summary>
        /// AUTOSAR factory method for creating <see cref="IVariationPoint"/> instances.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter, so the new object gets this as its parent
            // and any previous variation point is replaced, not merged.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            // Returns the stored instance so callers can fill it in directly, as
            // ReadElementsFromXml does.
            return VariationPoint;
        }

        #endregion

        #region AcceptVisitor implementation

        /// <summary>
        /// Generic accept method for processing an AUTOSAR XML model structure with the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor used to handle only certain AUTOSAR elements.</param>
        /// <param name="role">The role name of this AUTOSAR object instance with respect to its parent; null if not specified.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor is not
            // called for it.
            if (IsDeleted) return;

            // This object is visited before its children, at the visitor's current level.
            visitor.Visit(this, role);
            // Children are visited one level deeper; with CurrentLevel 0 on entry and MaxLevel 0,
            // only this object is visited, because after the increment the test 1 <= 0 fails for
            // every child.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are not handed to the visitor, so it never sees an empty
                // ShortNameFragments or Annotations.
                if (ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null) ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null) ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null) ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null) ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference if needed, so this null test always passes and
                // the reference is visited even when it has no target.
                if (CommunicationConnectorRef != null) ((IAutosarObjectBase) CommunicationConnectorRef).AcceptVisitor(visitor, "CommunicationConnectorRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Last child visited; the numeric, enum and string properties of this class are
                // not handed to the visitor at all.
                if (VariationPoint != null) ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level so the caller's checks for this object's siblings use the
            // caller's own depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Implementation of abstract methods defined in base classes

        /// <summary>
        /// Shared by all instances and filled on the first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor that belongs to this AUTOSAR element.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first request only; later calls return the cached descriptor.
                if (_typeDescriptor == null)
                {
                    // BaseTypeDescriptor points at the parent class's descriptor, linking this
                    // type into its inheritance chain.
                    _typeDescriptor = new TypeDescriptor(typeof(GlobalTimeCanSlave))
                    {
                        XsdName = "GLOBAL-TIME-CAN-SLAVE",
                        QualifiedName = "GlobalTimeCanSlave",
                        Description = "This represents the specialization of the GlobalTimeSlave for the CAN communication.",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    // Lists the interface descriptors this class realizes, from the CAN slave
                    // interface up through the generic object and variation-point interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeCanSlaveHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are looked up by name from the interface helpers rather
                    // than created here, and are added in the same order in which
                    // WriteElementsAsXml writes and ReadElementsFromXml reads the elements.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["FollowUpTimeoutValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["IcvVerification"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapFutureThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapHealingCounter"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapPastThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // The two CAN-only properties come from the CAN slave interface descriptor,
                    // the rest from the generic slave and variation-point descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeCanSlaveHelper.TypeDescriptor.PropertyDescriptors["CrcValidated"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeCanSlaveHelper.TypeDescriptor.PropertyDescriptors["SequenceCounterJumpWidth"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor that belongs to this AUTOSAR element.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property by using its name as a string.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Gets set to true if the property was found; otherwise false.</param>
        /// <returns>The value of the property specified, if found; otherwise it is undefined.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; a name known to the base class never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "CommunicationConnectorRef")
            {
                found = true;
                // Returns the lazily created reference, which is never null.
                return CommunicationConnectorRef;
            }

            if (propertyName == "FollowUpTimeoutValue")
            {
                found = true;
                // An unset optional value comes back as a null nullable instead of calling the
                // throwing getter; a set value such as 0.5 is returned boxed as 0.5.
                return HasFollowUpTimeoutValue ? FollowUpTimeoutValue : (double?)null;
            }

            if (propertyName == "IcvVerification")
            {
                found = true;
                // Same pattern for the enum: a nullable null when unset, otherwise the boxed enum
                // value.
                return HasIcvVerification ? IcvVerification : (GlobalTimeIcvVerificationEnum?)null;
            }

            if (propertyName == "TimeLeapFutureThreshold")
            {
                found = true;
                return HasTimeLeapFutureThreshold ? TimeLeapFutureThreshold : (double?)null;
            }

            if (propertyName == "TimeLeapHealingCounter")
            {
                found = true;
                // Strings are returned as stored, null when unset.
                return TimeLeapHealingCounter;
            }

            if (propertyName == "TimeLeapPastThreshold")
            {
                found = true;
                return HasTimeLeapPastThreshold ? TimeLeapPastThreshold : (double?)null;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "CrcValidated")
            {
                found = true;
                // Nullable null when unset, otherwise the boxed enum value.
                return HasCrcValidated ? CrcValidated : (GlobalTimeCrcValidationEnum?)null;
            }

            if (propertyName == "SequenceCounterJumpWidth")
            {
                found = true;
                return SequenceCounterJumpWidth;
            }
            // Unknown names leave found false and return null; callers must test found, since a
            // known but unset property also returns null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a specific AUTOSAR property of this object instance.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value to be set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base class properties take precedence, mirroring GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "CommunicationConnectorRef")
            {
                // The reference has no setter; callers modify the object returned by
                // CommunicationConnectorRef instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'GlobalTimeCanSlave.CommunicationConnectorRef' is readonly.");
            }

            if (propertyName == "FollowUpTimeoutValue")
            {
                // Null clears the presence flag without touching the stored number; any other
                // value must be a boxed double, as the unboxing cast fails with
                // InvalidCastException for, say, a boxed int 5.
                if (value == null)
                {
                    HasFollowUpTimeoutValue = false;
                }
                else
                {
                    FollowUpTimeoutValue = (double) value;
                }
                return true;
            }

            if (propertyName == "IcvVerification")
            {
                if (value == null)
                {
                    HasIcvVerification = false;
                }
                else
                {
                    // A non-null value must be a boxed GlobalTimeIcvVerificationEnum for the
                    // unboxing cast to succeed; null clears the property.
                    IcvVerification = (GlobalTimeIcvVerificationEnum) value;
                }
                return true;
            }

            if (propertyName == "TimeLeapFutureThreshold")
            {
                if (value == null)
                {
                    HasTimeLeapFutureThreshold = false;
                }
                else
                {
                    TimeLeapFutureThreshold = (double) value;
                }
                return true;
            }

            if (propertyName == "TimeLeapHealingCounter")
            {
                // The as cast turns any non-string value into null, which clears the property
                // instead of failing; the setter's validation still runs on the result.
                TimeLeapHealingCounter = value as string;
                return true;
            }

            if (propertyName == "TimeLeapPastThreshold")
            {
                if (value == null)
                {
                    HasTimeLeapPastThreshold = false;
                }
                else
                {
                    TimeLeapPastThreshold = (double) value;
                }
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint likewise becomes null and removes the
                // current variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "CrcValidated")
            {
                if (value == null)
                {
                    HasCrcValidated = false;
                }
                else
                {
                    // Same null-clears, otherwise-unbox handling as IcvVerification.
                    CrcValidated = (GlobalTimeCrcValidationEnum) value;
                }
                return true;
            }

            if (propertyName == "SequenceCounterJumpWidth")
            {
                SequenceCounterJumpWidth = value as string;
                return true;
            }
            // Unknown names return false so callers can tell them from handled ones.
            return false;
        }

        /// <summary>
        /// Deletes a child object from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A named child first has DeleteChild(null) run on itself to empty its own subtree,
            // and is then flagged IsDeleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
                // With a specific child, the first section that holds it handles it and the method
                // returns; the collections get the child through their own DeleteChild.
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
                ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Checked last; for a null argument it clears the variation point and the method ends
            // normally.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                // Thrown when a non-null object matched no section, which includes
                // CommunicationConnectorRef, as no branch here handles it.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes all XML child elements of <see cref="GlobalTimeCanSlave"/> into the location where the <paramref name="xmlWriter"/> instance currently points.
        /// </summary>
        /// <param name="xmlWriter">The XML writer used to write the data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then this class's elements in a fixed order
            // that ReadElementsFromXml expects when reading back.
            base.WriteElementsAsXml(xmlWriter);
            // The reference always exists after the getter, so the element is written only when
            // the reference has a non-empty TargetPath.
            if (CommunicationConnectorRef != null && !String.IsNullOrEmpty(CommunicationConnectorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) CommunicationConnectorRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasFollowUpTimeoutValue)
            {
                xmlWriter.WriteStartElement("FOLLOW-UP-TIMEOUT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // Float64ToString formats the number; the element appears only while the presence
                // flag is set.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(FollowUpTimeoutValue));
                xmlWriter.WriteEndElement();
            }

            if (HasIcvVerification)
            {
                xmlWriter.WriteStartElement("ICV-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens, so a member
                // named X_Y is written as X-Y; reading reverses the replacement.
                xmlWriter.WriteString(IcvVerification.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeLeapFutureThreshold)
            {
                xmlWriter.WriteStartElement("TIME-LEAP-FUTURE-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeLeapFutureThreshold));
                xmlWriter.WriteEndElement();
            }

            // The field is tested directly; a null string omits the element, while any non-null
            // string, including one that failed validation, is written.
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
                // The variation point is serialized as a nested element through its own
                // WriteAsXml.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HasCrcValidated)
            {
                xmlWriter.WriteStartElement("CRC-VALIDATED", XmlFormatHelpers.ArNamespaceUrl);
                // Same underscore-to-hyphen conversion as ICV-VERIFICATION.
                xmlWriter.WriteString(CrcValidated.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // Omitted when null, written as stored otherwise.
            if (_sequenceCounterJumpWidth != null)
            {
                xmlWriter.WriteStartElement("SEQUENCE-COUNTER-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SequenceCounterJumpWidth);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Processes all child XML elements of <see cref="GlobalTimeCanSlave"/>.
        /// </summary>
        /// <param name="xmlReader">The XML reader instance supplying the data.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below consumes its element only if the reader is positioned on it, so
            // elements must arrive in the order WriteElementsAsXml writes them; an element in
            // another position is not read here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
            {
                ((IXmlFormat) CommunicationConnectorRef).ReadFromXml(xmlReader);
                // After the reference has read its content, one more Read moves on toward the next
                // element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FOLLOW-UP-TIMEOUT-VALUE")
            {
                // An empty element such as <FOLLOW-UP-TIMEOUT-VALUE/> leaves the property unset;
                // only the closing Read below runs.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag to the text node, which CheckTextNode inspects
                    // before parsing.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FOLLOW-UP-TIMEOUT-VALUE");
                    // ReadContentAsDouble parses xs:double text independent of culture, so 0.5
                    // reads as 0.5 while 0,5 throws; it leaves the reader on the end tag.
                    FollowUpTimeoutValue = xmlReader.ReadContentAsDouble();
                }
                // Steps past the end tag, or past the empty element, onto whatever follows.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ICV-VERIFICATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ICV-VERIFICATION");
                    GlobalTimeIcvVerificationEnum icvVerificationReadValue;
                    // Hyphens are turned back into underscores before parsing; if TryParseEnum
                    // fails, the property stays as it was before this element.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out icvVerificationReadValue, this, "IcvVerification"))
                    {
                        IcvVerification = icvVerificationReadValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-LEAP-FUTURE-THRESHOLD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-FUTURE-THRESHOLD");
                    TimeLeapFutureThreshold = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-LEAP-HEALING-COUNTER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-HEALING-COUNTER");
                    // Stored through the setter, so the positive-integer check also runs while
                    // reading.
                    TimeLeapHealingCounter = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-LEAP-PAST-THRESHOLD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-PAST-THRESHOLD");
                    TimeLeapPastThreshold = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object and sets its parent; this
                // assignment sets them again with the same instance.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
                // Moves on once the variation point's own ReadFromXml has consumed its content.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRC-VALIDATED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-VALIDATED");
                    GlobalTimeCrcValidationEnum crcValidatedReadValue;
                    // Same hyphen-to-underscore conversion and failure handling as
                    // ICV-VERIFICATION.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out crcValidatedReadValue, this, "CrcValidated"))
                    {
                        CrcValidated = crcValidatedReadValue;
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEQUENCE-COUNTER-JUMP-WIDTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEQUENCE-COUNTER-JUMP-WIDTH");
                    // Checked by the setter, like TimeLeapHealingCounter.
                    SequenceCounterJumpWidth = xmlReader.ReadContentAsString();
                }
                // Last element handled by this class; anything after it is not read here.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
