/*
 * Holds one model element of type TD-EVENT-TRIGGER: owned child objects (variation point,
 * occurrence expression, component instance reference, and a port instance reference that is
 * either a P-port or an R-port form), four reference objects that are created on first read, a
 * text flag checked against boolean facets, and an optional enum with a separate "has value" flag.
 * The same members are reached in several ways: typed properties, the short-name indexer,
 * name-based GetPropertyValue/SetPropertyValue, visitor traversal, DeleteChild, and XML read and
 * write. Both XML methods run the base class first and then handle this type's elements in one
 * fixed order, so reading expects the sequence that writing produces. Setters that take an owned
 * child set its ParentElement to this object. Reading builds children through the Create methods.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Each property setter, the Create methods and the XML reader all write to the same backing
    /// fields, so a child set through any of them is seen by every other path.
    /// </summary>
    public class TdEventTrigger : AutosarIdentifiableObject, ITdEventTrigger
    {
        /// <summary>
        /// Owned child; the setter attaches it to this object as its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on first read of ClockReferenceRef and kept from then on; there is no setter.
        /// </summary>
        private ITimingClockObjectRef _clockReferenceRef;
        private ITdEventOccurrenceExpression _occurrenceExpression;
        private IComponentInCompositionInstanceRef _componentIref;
        /// <summary>
        /// Kept as text rather than bool, so any string can be stored; the setter only reports a
        /// validator message when the text fails the boolean facet check.
        /// </summary>
        private string _isExternal;
        private IPortPrototypeBlueprintObjectRef _portPrototypeBlueprintRef;
        /// <summary>
        /// Single slot shared by PPortInCompositionInstanceRef and RPortInCompositionInstanceRef,
        /// so it holds at most one of the two forms at a time.
        /// </summary>
        private ITdEventVfbPort_PortPrototypeIref _portPrototypeIref;
        private IPortPrototypeObjectRef _portRef;
        /// <summary>
        /// A value type cannot be null, so whether a value is present is tracked separately in
        /// _hasTdEventTriggerType.
        /// </summary>
        private TdEventTriggerTypeEnum _tdEventTriggerType;
        /// <summary>
        /// False until TdEventTriggerType is assigned; the getter, GetPropertyValue and XML writing
        /// all check it before using the enum.
        /// </summary>
        private bool _hasTdEventTriggerType = false;
        private ITriggerObjectRef _triggerRef;
        /// <summary>
        /// Static, so every instance shares one descriptor; it is built on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Parameterless constructor; all setup is done by the base class.
        /// </summary>
        public TdEventTrigger()
            : base()
        {
        }

        /// <summary>
        /// Passes the parent object on to the base class.
        /// </summary>
        public TdEventTrigger(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name on to the base class.
        /// </summary>
        public TdEventTrigger(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// The variation point of this object.
        /// Returns null if no point is set.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // A null value clears the child without touching any parent link.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ITimingClockObjectRef ClockReferenceRef
        {
            get
            {
                // Lazy creation with this object as owner, so the getter never returns null; even
                // a plain read therefore creates the reference object.
                if (_clockReferenceRef == null)
                {
                    _clockReferenceRef = new TimingClockObjectRef(this);
                }
                return _clockReferenceRef;
            }
        }

        public ITdEventOccurrenceExpression OccurrenceExpression
        {
            get { return _occurrenceExpression; }
            set
            {
                _occurrenceExpression = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IComponentInCompositionInstanceRef ComponentIref
        {
            get { return _componentIref; }
            set
            {
                _componentIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string IsExternal
        {
            get { return _isExternal; }
            set
            {
                // The value is stored even when the check fails. A failure only sends a
                // pattern-constraint message with the element path and property name, and does not
                // throw.
                if (!(DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath, "IsExternal", value, null));
                }
                _isExternal = value;
            }
        }

        public IPortPrototypeBlueprintObjectRef PortPrototypeBlueprintRef
        {
            get
            {
                if (_portPrototypeBlueprintRef == null)
                {
                    _portPrototypeBlueprintRef = new PortPrototypeBlueprintObjectRef(this);
                }
                return _portPrototypeBlueprintRef;
            }
        }

        public ITdEventVfbPort_PortPrototypeIref PortPrototypeIref
        {
            get { return _portPrototypeIref; }
            set
            {
                _portPrototypeIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IPPortInCompositionInstanceRef PPortInCompositionInstanceRef
        {
            get
            {
                // The as cast gives null when the slot holds the R-port form or is empty.
                return this.PortPrototypeIref as IPPortInCompositionInstanceRef;
            }
            set
            {
                // Writes to the shared slot, so setting this replaces an R-port reference stored
                // there; setting null clears whichever form was stored.
                this.PortPrototypeIref = value;
            }
        }

        public IRPortInCompositionInstanceRef RPortInCompositionInstanceRef
        {
            get
            {
                // Gives null when the slot holds the P-port form, just as the P-port property does
                // for the R form.
                return this.PortPrototypeIref as IRPortInCompositionInstanceRef;
            }
            set
            {
                // Shares the slot with PPortInCompositionInstanceRef; the last assignment through
                // either property wins.
                this.PortPrototypeIref = value;
            }
        }

        public IPortPrototypeObjectRef PortRef
        {
            get
            {
                if (_portRef == null)
                {
                    _portRef = new PortPrototypeObjectRef(this);
                }
                return _portRef;
            }
        }

        public TdEventTriggerTypeEnum TdEventTriggerType
        {
            get
            {
                // Reading before any value is assigned throws, rather than returning the enum
                // default. Callers should check HasTdEventTriggerType first, as GetPropertyValue
                // and XML writing do.
                if (!this.HasTdEventTriggerType)
                {
                    throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'TdEventTrigger.TdEventTriggerType' failed. A value must be assigned first.");
                }
                return _tdEventTriggerType;
            }
            set
            {
                _tdEventTriggerType = value;
                // Assigning any value, including the enum default, marks the property as present.
                this.HasTdEventTriggerType = true;
            }
        }

        public bool HasTdEventTriggerType
        {
            get
            {
                return _hasTdEventTriggerType;
            }
            set
            {
                // Setting this to false makes the stored enum value unreadable but does not reset
                // it; a later set of true brings the old value back.
                _hasTdEventTriggerType = value;
            }
        }

        public ITriggerObjectRef TriggerRef
        {
            get
            {
                // Same lazy creation as ClockReferenceRef: the property is never null, and an
                // unused reference is told apart by an empty TargetPath.
                if (_triggerRef == null)
                {
                    _triggerRef = new TriggerObjectRef(this);
                }
                return _triggerRef;
            }
        }
        /// <summary>
        /// Returns the child objects with the given short name.Returns null if there is no object with a matching name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search stops at the first child that knows the name, in this order: Desc,
                // AdminData, Introduction, Annotations, VariationPoint, OccurrenceExpression.
                IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations has no null check, unlike the single-valued children searched above
                // and below it.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.OccurrenceExpression != null)
                {
                    result = this.OccurrenceExpression[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Reference objects and the instance-reference children are not searched, so names
                // held only there give null.
                return null;
            }
        }

        /// <summary>
        /// Creates and returns a child object of type 'IVariationPoint'.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point; the setter also sets this object as the new
            // child's parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates and returns a child object of type 'ITdEventOccurrenceExpression'.
        /// </summary>
        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            // Goes through the property setter, so the new expression gets this object as its
            // parent and any earlier expression is dropped from the slot.
            this.OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return this.OccurrenceExpression;
        }

        /// <summary>
        /// Creates and returns a child object of type 'IComponentInCompositionInstanceRef'.
        /// </summary>
        public IComponentInCompositionInstanceRef CreateComponentIref()
        {
            // Replaces the current component instance reference with a new one from the factory.
            this.ComponentIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
            return this.ComponentIref;
        }

        /// <summary>
        /// Creates and returns a child object of type 'IPPortInCompositionInstanceRef'.
        /// </summary>
        public IPPortInCompositionInstanceRef CreatePortPrototypeIrefAsPPortInCompositionInstanceRef()
        {
            // Stored in the shared port slot, which replaces any R-port reference already there.
            IPPortInCompositionInstanceRef result = V4xxMain.Factory.CreatePPortInCompositionInstanceRef();
            this.PortPrototypeIref = result;
            return result;
        }

        /// <summary>
        /// Creates and returns a child object of type 'IRPortInCompositionInstanceRef'.
        /// </summary>
        public IRPortInCompositionInstanceRef CreatePortPrototypeIrefAsRPortInCompositionInstanceRef()
        {
            // Stored in the shared port slot, which replaces any P-port reference already there.
            IRPortInCompositionInstanceRef result = V4xxMain.Factory.CreateRPortInCompositionInstanceRef();
            this.PortPrototypeIref = result;
            return result;
        }

        /// <summary>
        /// Accepts a visitor for processing this object.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        /// <param name="role">The role in which this object is visited. Optional, may be null.</param>
        /// <remarks>
        /// The visitor invocation is complete, meaning that not only visit 
        /// is called on <paramref name="visitor"/> but also all child objects
        /// are visited using their respective AcceptVisitor implementation.
        /// </remarks>
        /// <seealso cref="IVisitor"/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree; the visitor never sees
            // it.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit<TdEventTrigger>(this, role);
            // The depth is raised before any child is visited and lowered again at the end.
            // Example: with CurrentLevel 0 and MaxLevel 0, the increment makes it 1, every child
            // test fails, and only this object is visited.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // Children are visited in this fixed order, and each gets its property name as the
            // role. Empty collections and null children are skipped.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The reference getters create their objects on demand, so this test passes even for
            // an unused reference, and visiting creates it.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ClockReferenceRef != null))
            {
                this.ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.OccurrenceExpression != null))
            {
                this.OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ComponentIref != null))
            {
                this.ComponentIref.AcceptVisitor(visitor, "ComponentIref");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.PortPrototypeBlueprintRef != null))
            {
                this.PortPrototypeBlueprintRef.AcceptVisitor(visitor, "PortPrototypeBlueprintRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.PortPrototypeIref != null))
            {
                this.PortPrototypeIref.AcceptVisitor(visitor, "PortPrototypeIref");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.PortRef != null))
            {
                this.PortRef.AcceptVisitor(visitor, "PortRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TriggerRef != null))
            {
                this.TriggerRef.AcceptVisitor(visitor, "TriggerRef");
            }
            // Puts the depth back to its value on entry, so sibling objects visited next are
            // checked against the same level.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        /// <summary>
        /// Returns the type descriptor for the implementing class.
        /// </summary>       
        public new static ITypeDescriptor TypeDescriptor
        {
            // Built on first access and then reused. The property descriptors are not made here
            // but looked up by name in the helper descriptors of the interfaces this class
            // realizes.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TdEventTrigger));
                    _typeDescriptor.XsdName = "TD-EVENT-TRIGGER";
                    _typeDescriptor.QualifiedName = "TDEventTrigger";
                    _typeDescriptor.Description = "A [ARMetaClass{TimingDescriptionEvent}] triggered by a [ARMetaClass{Trigger}] in a [ARMetaClass{TriggerInterface}] on VFB level.";
                    // Links to the base class descriptor, so lookups can walk up to the properties
                    // inherited from AutosarIdentifiableObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface descriptor this class realizes, from the most specific
                    // down to the base object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventTriggerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each lookup indexes a helper descriptor by name, so a name missing from that
                    // helper would fail here on first access.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["IsExternal"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeBlueprintRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["PortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventTriggerHelper.TypeDescriptor.PropertyDescriptors["TdEventTriggerType"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventTriggerHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor for the implementing class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names known to the base class are answered first, so a name the base handles never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "ClockReferenceRef")
            {
                found = true;
                return this.ClockReferenceRef;
            }
            if (propertyName == "OccurrenceExpression")
            {
                found = true;
                return this.OccurrenceExpression;
            }
            if (propertyName == "ComponentIref")
            {
                found = true;
                return this.ComponentIref;
            }
            if (propertyName == "IsExternal")
            {
                found = true;
                return this.IsExternal;
            }
            if (propertyName == "PortPrototypeBlueprintRef")
            {
                found = true;
                return this.PortPrototypeBlueprintRef;
            }
            if (propertyName == "PortPrototypeIref")
            {
                found = true;
                return this.PortPrototypeIref;
            }
            if (propertyName == "PortRef")
            {
                found = true;
                return this.PortRef;
            }
            if (propertyName == "TdEventTriggerType")
            {
                found = true;
                // Returns null for an unset value instead of calling the getter, which would
                // throw.
                return this.HasTdEventTriggerType ? (object)this.TdEventTriggerType : null;
            }
            if (propertyName == "TriggerRef")
            {
                found = true;
                return this.TriggerRef;
            }
            // Unknown names give null with found set to false, so the caller can tell them apart
            // from a property whose value is null.
            found = false;
            return null;

        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; true from it means the name was handled there.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, which clears the child
                // instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ClockReferenceRef")
            {
                // Lazily created references have no setter; callers must change the reference
                // object they get from the getter.
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'TdEventTrigger.ClockReferenceRef' is readonly.");
            }
            if (propertyName == "OccurrenceExpression")
            {
                this.OccurrenceExpression = value as ITdEventOccurrenceExpression;
                return true;
            }
            if (propertyName == "ComponentIref")
            {
                this.ComponentIref = value as IComponentInCompositionInstanceRef;
                return true;
            }
            if (propertyName == "IsExternal")
            {
                // A non-string value becomes null through the as cast and still goes through the
                // facet check in the setter.
                this.IsExternal = value as string;
                return true;
            }
            if (propertyName == "PortPrototypeBlueprintRef")
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'TdEventTrigger.PortPrototypeBlueprintRef' is readonly.");
            }
            if (propertyName == "PortPrototypeIref")
            {
                this.PortPrototypeIref = value as ITdEventVfbPort_PortPrototypeIref;
                return true;
            }
            if (propertyName == "PortRef")
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'TdEventTrigger.PortRef' is readonly.");
            }
            if (propertyName == "TdEventTriggerType")
            {
                // Null clears only the flag; the stored enum value stays but can no longer be
                // read.
                if (value == null)
                {
                    this.HasTdEventTriggerType = false;
                    return true;
                }
                // A value that is not a TdEventTriggerTypeEnum makes the unboxing cast throw.
                this.TdEventTriggerType = (TdEventTriggerTypeEnum)value;
                return true;
            }
            if (propertyName == "TriggerRef")
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'TdEventTrigger.TriggerRef' is readonly.");
            }
            // False tells the caller the name is not a property of this type.
            return false;
        }

        /// <summary>
        /// Deletes the given direct child.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the slot is found, the given child's own children are deleted and the child
            // is marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.OccurrenceExpression == objectToBeDeleted))
            {
                this.OccurrenceExpression = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.ComponentIref == objectToBeDeleted))
            {
                this.ComponentIref = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.PortPrototypeIref == objectToBeDeleted))
            {
                this.PortPrototypeIref = null;
                return;
            }
            else
            {
                // Also reached for the reference properties and TdEventTriggerType, since none of
                // them are among the slots checked above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the element content of the corresponding XML file entry.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance.</param>
        /// <remarks>
        /// The XML writing must be done right after the other opening tags have been written.
        /// </remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, so this type's elements follow them in the order
            // that ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference objects always exist after a read, so an unused reference is kept out
            // of the output by testing for an empty TargetPath.
            if ((this.ClockReferenceRef != null) && (!String.IsNullOrEmpty(this.ClockReferenceRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ClockReferenceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                this.OccurrenceExpression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ComponentIref != null)
            {
                xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.ComponentIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field, not a facet result, so any non-null text, even invalid text, is
            // written out.
            if (_isExternal != null)
            {
                xmlWriter.WriteStartElement("IS-EXTERNAL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.IsExternal);
                xmlWriter.WriteEndElement();
            }
            if ((this.PortPrototypeBlueprintRef != null) && (!String.IsNullOrEmpty(this.PortPrototypeBlueprintRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.PortPrototypeBlueprintRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.PortPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                // The inner element name depends on the stored class. A P-port reference is
                // written as PORT-PROTOTYPE-IREF containing P-PORT-IN-COMPOSITION-INSTANCE-REF,
                // and the reader uses that name to choose which class to create.
                if (PortPrototypeIref is PPortInCompositionInstanceRef)
                {
                    xmlWriter.WriteStartElement("P-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    this.PortPrototypeIref.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (PortPrototypeIref is RPortInCompositionInstanceRef)
                {
                    xmlWriter.WriteStartElement("R-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    this.PortPrototypeIref.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.PortRef != null) && (!String.IsNullOrEmpty(this.PortRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.PortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An unset trigger type is left out of the output, which also keeps the throwing
            // getter from being called.
            if (this.HasTdEventTriggerType)
            {
                xmlWriter.WriteStartElement("TD-EVENT-TRIGGER-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens; for example,
                // a member named A_B is written as A-B, and the reader reverses this.
                xmlWriter.WriteString(this.TdEventTriggerType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if ((this.TriggerRef != null) && (!String.IsNullOrEmpty(this.TriggerRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element content of the corresponding XML file entry.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance.</param>
        /// <remarks>
        /// This method must only read the content of the element represented by the current instance.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each element below is matched only if it is the current node when its check runs.
            // Elements must come in this fixed order; one that comes too early is not picked up by
            // a later check.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores the new object, so the assignment sets the
                // same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader so the next check sees the node that follows this element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLOCK-REFERENCE-REF"))
            {
                // The getter creates the reference object if needed, so the child reads straight
                // into it.
                this.ClockReferenceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OCCURRENCE-EXPRESSION"))
            {
                this.OccurrenceExpression = this.CreateOccurrenceExpression();
                this.OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPONENT-IREF"))
            {
                this.ComponentIref = this.CreateComponentIref();
                this.ComponentIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-EXTERNAL"))
            {
                // An empty IS-EXTERNAL element leaves the current value unchanged; the Read below
                // then simply moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-EXTERNAL");
                    // ReadContentAsString consumes the text and stops on the end tag, which the
                    // following Read steps over.
                    this.IsExternal = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-PROTOTYPE-BLUEPRINT-REF"))
            {
                this.PortPrototypeBlueprintRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-PROTOTYPE-IREF"))
            {
                // An empty PORT-PROTOTYPE-IREF wrapper leaves the port slot unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "P-PORT-IN-COMPOSITION-INSTANCE-REF"))
                    {
                        // The inner element name decides which concrete class is created; if both
                        // forms appear, the R-port one read later replaces the P-port one.
                        this.PortPrototypeIref = this.CreatePortPrototypeIrefAsPPortInCompositionInstanceRef();
                        this.PortPrototypeIref.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "R-PORT-IN-COMPOSITION-INSTANCE-REF"))
                    {
                        this.PortPrototypeIref = this.CreatePortPrototypeIrefAsRPortInCompositionInstanceRef();
                        this.PortPrototypeIref.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the optional inner element, the reader must be on the wrapper's end
                    // tag; anything else goes to the unexpected-node handler.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PORT-PROTOTYPE-IREF"))
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-PROTOTYPE-IREF");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-REF"))
            {
                this.PortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-TRIGGER-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-TRIGGER-TYPE");
                    TdEventTriggerTypeEnum targetSimpleTypeTdEventTriggerTypeValue;
                    // Hyphens are turned back into underscores before parsing. If the parse fails,
                    // the property stays unset; any report is left to TryParseEnum, which gets
                    // this object and the property name.
                    if (XmlFormatUtilities.TryParseEnum<TdEventTriggerTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out targetSimpleTypeTdEventTriggerTypeValue, this, "TdEventTriggerType"))
                    {
                        TdEventTriggerType = targetSimpleTypeTdEventTriggerTypeValue;
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER-REF"))
            {
                // The last element this type reads; whatever follows is left for the caller.
                this.TriggerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
