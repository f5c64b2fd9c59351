/*
 * Models one TD-EVENT-I-SIGNAL element of a timing description on top of
 * AutosarIdentifiableObject. It adds two optional owned children (VariationPoint and
 * OccurrenceExpression), four reference objects that are created on first read, and an optional
 * TdEventType value tracked by a separate has-flag. The same members are reached in several ways:
 * by name through GetPropertyValue and SetPropertyValue, by short name through the indexer, in a
 * walk through AcceptVisitor, by removal through DeleteChild, and as XML child elements. In each
 * of these paths the base class handles its own members first, and the XML reader expects elements
 * in the same order the writer emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class TdEventISignal : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, global::torneTec.DomainClasses.Autosar.V4xx.IReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, global::torneTec.DomainClasses.Autosar.V4xx.ITimingDescription, global::torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, global::torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent, global::torneTec.DomainClasses.Autosar.V4xx.ITdEventCom, global::torneTec.DomainClasses.Autosar.V4xx.ITdEventISignal, global::torneTec.DomainClasses.Autosar.V4xx.ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Cached descriptor for this class. It stays null until the first read of TypeDescriptor
        /// builds it, and that same instance is returned afterwards.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Hides the base class's static TypeDescriptor. On first access it builds a descriptor
        /// with the XSD element name, a link to the base descriptor, the realized interface
        /// descriptors and the property descriptors of the members this class adds.
        /// </summary>
        public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventISignal));
                    _typeDescriptor.XsdName = "TD-EVENT-I-SIGNAL";
                    _typeDescriptor.QualifiedName = "TDEventISignal";
                    _typeDescriptor.Description = "Describe timing events related to the exchange of [ARMetaClass{TDEventISignal}]s between [ARTechTerm{COM}] and [ARTechTerm{RTE}].";
                    // Chains to the base class descriptor. The property list below holds only the
                    // seven members declared in this class; inherited ones are not repeated.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventISignalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventComHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by key from the interface helper descriptors.
                    // These keys are the same names that GetPropertyValue and SetPropertyValue
                    // compare against.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventComHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventISignalHelper.TypeDescriptor.PropertyDescriptors["ISignalRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventISignalHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannelRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventISignalHelper.TypeDescriptor.PropertyDescriptors["TdEventType"]);
                }
                return _typeDescriptor;
            }
        }
        
        public TdEventISignal()
        {
        }
        
        /// <summary>
        /// Passes the owning object to the base constructor, so the new instance starts out
        /// attached to that parent.
        /// </summary>
        public TdEventISignal(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Passes the short name to the base constructor; all added members start unset or lazily
        /// empty.
        /// </summary>
        public TdEventISignal(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Optional owned child. It is null until assigned, created by CreateVariationPoint, or
        /// read from XML.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;

        public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Stores the value and makes this object its ParentElement. Assigning null only clears
            // the field and leaves the previous child's ParentElement as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value as global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Backing field for a reference object that is created on demand and never replaced, since
        /// the property has no setter.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.ITimingClockObjectRef _clockReferenceRef;

        /// <summary>
        /// The getter creates the reference with this object as its parent on first read, so it
        /// never returns null. Any read, including ones from AcceptVisitor, GetPropertyValue or
        /// WriteElementsAsXml, instantiates it.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ITimingClockObjectRef ClockReferenceRef
        {
            get
            {
                if (_clockReferenceRef == null)
                {
                    _clockReferenceRef = new TimingClockObjectRef(this);
                }
                return _clockReferenceRef;
            }
        }
        
        /// <summary>
        /// Optional owned child, handled the same way as the variation point.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.ITdEventOccurrenceExpression _occurrenceExpression;

        public global::torneTec.DomainClasses.Autosar.V4xx.ITdEventOccurrenceExpression OccurrenceExpression
        {
            get
            {
                return _occurrenceExpression;
            }
            // Reparents the assigned expression to this object. Null clears the field without
            // touching the old child.
            set
            {
                _occurrenceExpression = value;
                if (value != null)
                {
                    ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value as global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)).ParentElement = this;
                }
            }
        }
        
        private global::torneTec.DomainClasses.Autosar.V4xx.IEcuInstanceObjectRef _ecuInstanceRef;

        /// <summary>
        /// Created lazily with this object as parent; it has no setter, so callers change the
        /// reference through the returned object.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IEcuInstanceObjectRef EcuInstanceRef
        {
            get
            {
                if (_ecuInstanceRef == null)
                {
                    _ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return _ecuInstanceRef;
            }
        }
        
        private global::torneTec.DomainClasses.Autosar.V4xx.IISignalObjectRef _iSignalRef;

        /// <summary>
        /// Same lazy pattern as the other references: the first read creates the object, and later
        /// reads return that same instance.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IISignalObjectRef ISignalRef
        {
            get
            {
                if (_iSignalRef == null)
                {
                    _iSignalRef = new ISignalObjectRef(this);
                }
                return _iSignalRef;
            }
        }
        
        private global::torneTec.DomainClasses.Autosar.V4xx.IPhysicalChannelObjectRef _physicalChannelRef;

        /// <summary>
        /// Same lazy pattern as the other references: the first read creates the object, and later
        /// reads return that same instance.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IPhysicalChannelObjectRef PhysicalChannelRef
        {
            get
            {
                if (_physicalChannelRef == null)
                {
                    _physicalChannelRef = new PhysicalChannelObjectRef(this);
                }
                return _physicalChannelRef;
            }
        }
        
        /// <summary>
        /// Holds the enum value, which is meaningful only while _hasTdEventType is true.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.TdEventISignalTypeEnum _tdEventType;

        /// <summary>
        /// Records whether TdEventType has been assigned, so that an unset value can be told apart
        /// from the enum's default member.
        /// </summary>
        private bool _hasTdEventType;

        /// <summary>
        /// Optional enum property. Reading it while unset throws instead of returning a default,
        /// and assigning it always sets the has-flag.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.TdEventISignalTypeEnum TdEventType
        {
            get
            {
                // Callers that cannot be sure the value was assigned should test HasTdEventType
                // first, as GetPropertyValue and WriteElementsAsXml do.
                if (this.HasTdEventType == false)
                {
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'TdEventISignal.TdEventType\' failed. A value must be " +
                            "assigned first.");
                }
                return _tdEventType;
            }
            set
            {
                _tdEventType = value;
                HasTdEventType = true;
            }
        }
        
        /// <summary>
        /// Setting this to false marks the value as unset but leaves the old enum value in the
        /// field. Setting it to true directly makes the getter return whatever the field holds,
        /// which is the enum's default if it was never assigned.
        /// </summary>
        public bool HasTdEventType
        {
            get
            {
                return _hasTdEventType;
            }
            set
            {
                _hasTdEventType = value;
            }
        }
        
        /// <summary>
        /// Looks up a referrable object by short name among the owned children. It checks Desc,
        /// AdminData, Introduction, Annotations, VariationPoint and OccurrenceExpression in that
        /// order, returns the first non-null match, and returns null when none matches. Reference
        /// objects, ShortNameFragments and LongName are not searched here.
        /// </summary>
        public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.Desc))[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(AdminData))[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.Introduction))[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is queried without a null check, unlike the single-valued children
                // above it.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (VariationPoint != null)
                {
                    result = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(VariationPoint))[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (OccurrenceExpression != null)
                {
                    result = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(OccurrenceExpression))[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// Replaces any existing variation point with a new one from the factory. The setter makes
        /// it a child of this object, and it is returned so the caller can fill it in.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Replaces any existing occurrence expression with a fresh factory instance, parented to
        /// this object through the setter.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return OccurrenceExpression;
        }
        
        /// <summary>
        /// Visits this object and then its members in a fixed order, each tagged with its property
        /// name as the role. Deleted objects are skipped together with their whole subtree.
        /// </summary>
        public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before any child is checked. Starting with CurrentLevel 0 and
            // MaxLevel 0, only this object is visited: the level becomes 1, which fails every
            // child's CurrentLevel <= MaxLevel test.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(AdminData)).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
            }
            // This check always passes because the getter creates the reference, so every visit
            // reaches a reference object, even one with an empty target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ClockReferenceRef != null)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(ClockReferenceRef)).AcceptVisitor(visitor, "ClockReferenceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && OccurrenceExpression != null)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(OccurrenceExpression)).AcceptVisitor(visitor, "OccurrenceExpression");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcuInstanceRef != null)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(EcuInstanceRef)).AcceptVisitor(visitor, "EcuInstanceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ISignalRef != null)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(ISignalRef)).AcceptVisitor(visitor, "ISignalRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && PhysicalChannelRef != null)
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(PhysicalChannelRef)).AcceptVisitor(visitor, "PhysicalChannelRef");
            }
            // Restores the level raised above, so the visitor's depth is correct again for this
            // object's siblings.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Returns the static descriptor through an instance call, so callers holding a base-typed
        /// reference get this class's descriptor.
        /// </summary>
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Resolves a property by name. The base class is asked first, and only names it does not
        /// know fall through to this class's members. Unknown names return null with found set to
        /// false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ClockReferenceRef")
            {
                found = true;
                // Reading a reference property creates it if needed, so this never returns null
                // for the four reference names.
                return ClockReferenceRef;
            }
            if (propertyName == "OccurrenceExpression")
            {
                found = true;
                return OccurrenceExpression;
            }
            if (propertyName == "EcuInstanceRef")
            {
                found = true;
                return EcuInstanceRef;
            }
            if (propertyName == "ISignalRef")
            {
                found = true;
                return ISignalRef;
            }
            if (propertyName == "PhysicalChannelRef")
            {
                found = true;
                return PhysicalChannelRef;
            }
            if (propertyName == "TdEventType")
            {
                found = true;
                // Returns null when the value is unset, rather than calling the getter, which
                // would throw. Callers therefore see null, not an exception, for an unassigned
                // TdEventType.
                if (this.HasTdEventType == true)
                {
                    return TdEventType;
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
        /// Assigns a property by name after giving the base class the first chance. It returns true
        /// when the name was handled here and false for unknown names. The four reference
        /// properties cannot be replaced and throw instead.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The value is converted with as, so a value of another type becomes null. That
                // clears the property and still returns true.
                VariationPoint = value as global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
                return true;
            }
            if (propertyName == "ClockReferenceRef")
            {
                // The reference object itself is fixed. Callers change its target through the
                // object returned by GetPropertyValue, not by assigning a new one.
                throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'TdEventISignal.ClockReferenceRef\' is readonly.");
            }
            if (propertyName == "OccurrenceExpression")
            {
                OccurrenceExpression = value as global::torneTec.DomainClasses.Autosar.V4xx.ITdEventOccurrenceExpression;
                return true;
            }
            if (propertyName == "EcuInstanceRef")
            {
                throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'TdEventISignal.EcuInstanceRef\' is readonly.");
            }
            if (propertyName == "ISignalRef")
            {
                throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'TdEventISignal.ISignalRef\' is readonly.");
            }
            if (propertyName == "PhysicalChannelRef")
            {
                throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'TdEventISignal.PhysicalChannelRef\' is readonly.");
            }
            if (propertyName == "TdEventType")
            {
                // Null clears the has-flag and leaves the stored enum value in place. Any other
                // value is cast straight to the enum type and marks the property as set.
                if (value == null)
                {
                    HasTdEventType = false;
                }
                else
                {
                    TdEventType = (global::torneTec.DomainClasses.Autosar.V4xx.TdEventISignalTypeEnum)(value);
                }
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Removes one owned child, or every owned child when the argument is null. A non-null
        /// child first has its own children deleted and is marked deleted, then the matching slot
        /// is cleared. Reference objects are not among the checked slots, so passing one ends at
        /// the exception.
        /// </summary>
        public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null to the child clears its whole subtree before it is detached from
                // this object.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                // Clears the long name. In the null case it runs unconditionally, together with
                // all the other branches.
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = default(global::torneTec.DomainClasses.Autosar.V4xx.IMultiLanguageOverviewParagraph);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = default(global::torneTec.DomainClasses.Autosar.V4xx.IAdminData);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                Introduction = default(global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Annotations)).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = default(global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (OccurrenceExpression == objectToBeDeleted))
            {
                OccurrenceExpression = default(global::torneTec.DomainClasses.Autosar.V4xx.ITdEventOccurrenceExpression);
                // As the final branch, this returns in both cases: after clearing the matched
                // child, or after the null argument has cleared every slot.
                return;
            }
            // Reached only when a non-null object matched no slot. At that point it has already
            // been marked deleted and had its children removed.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Writes this class's child elements after the base class's elements, in a fixed order
        /// that ReadElementsFromXml expects. Unset children, references with an empty target path,
        /// and an unset TdEventType are left out.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((VariationPoint != null))
            {
                // Each owned child is wrapped in its own element in the AUTOSAR namespace, and the
                // child writes its content inside that wrapper.
                xmlWriter.WriteStartElement("VARIATION-POINT", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(VariationPoint)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because the getter creates the reference. What decides
            // whether the element is written is a non-empty TargetPath, and a null or empty path
            // omits the element.
            if (((ClockReferenceRef != null) 
                        && (string.IsNullOrEmpty(ClockReferenceRef.TargetPath) != true)))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(ClockReferenceRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((OccurrenceExpression != null))
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(OccurrenceExpression)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((EcuInstanceRef != null) 
                        && (string.IsNullOrEmpty(EcuInstanceRef.TargetPath) != true)))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(EcuInstanceRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((ISignalRef != null) 
                        && (string.IsNullOrEmpty(ISignalRef.TargetPath) != true)))
            {
                xmlWriter.WriteStartElement("I-SIGNAL-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(ISignalRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((PhysicalChannelRef != null) 
                        && (string.IsNullOrEmpty(PhysicalChannelRef.TargetPath) != true)))
            {
                xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(PhysicalChannelRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasTdEventType)
            {
                xmlWriter.WriteStartElement("TD-EVENT-TYPE", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores while the XML text uses hyphens. A
                // hypothetical member X_Y is written as X-Y, and the reader reverses this mapping.
                xmlWriter.WriteString(TdEventType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the optional child elements in the same order the writer emits them, after the
        /// base class has consumed its own elements. Each block acts only if the reader currently
        /// sits on its element, so a missing element is skipped. An element that appears out of
        /// order is not consumed by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same new object a second time.
                VariationPoint = CreateVariationPoint();
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(VariationPoint)).ReadFromXml(xmlReader);
                // After the child has read its content, this moves the reader past the wrapper so
                // the next check sees the following element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CLOCK-REFERENCE-REF"))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(ClockReferenceRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "OCCURRENCE-EXPRESSION"))
            {
                // A new expression replaces any existing one before its content is read.
                OccurrenceExpression = CreateOccurrenceExpression();
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(OccurrenceExpression)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ECU-INSTANCE-REF"))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(EcuInstanceRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "I-SIGNAL-REF"))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(ISignalRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PHYSICAL-CHANNEL-REF"))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(PhysicalChannelRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TD-EVENT-TYPE"))
            {
                // An empty TD-EVENT-TYPE element has no text, so the value stays as it was and
                // only the element is skipped.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Moves onto the element's text node and passes it to CheckTextNode before the
                    // content is read.
                    xmlReader.Read();
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-TYPE");
                    global::torneTec.DomainClasses.Autosar.V4xx.TdEventISignalTypeEnum parsedEnum_tdEventType;
                    // Turns hyphens back into underscores to undo the writer's mapping, so a
                    // hypothetical X-Y is parsed as X_Y. If parsing fails, TdEventType and its
                    // has-flag are left unchanged.
                    if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum_tdEventType, this, "TdEventType"))
                    {
                        TdEventType = parsedEnum_tdEventType;
                    }
                }
                // For a non-empty element, ReadContentAsString leaves the reader on the end tag
                // and this steps past it. For an empty element, it steps past the element itself.
                xmlReader.Read();
            }
        }
    }
}
