/*
 * Models an AUTOSAR timing constraint for an event that follows a known pattern, with optional
 * jitter, period and length, a list of offsets, trace references, and references to a timing
 * condition and to the event itself. Single-valued children live in fields set through setters
 * that make this object their parent. Collections and references are created on first read, so
 * their getters never return null. Generic access by property name, the static TypeDescriptor, the
 * visitor walk, deletion and XML reading and writing all cover the same set of children. The XML
 * writer and reader use one fixed element order, and they only work together while that order
 * matches.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The name-based property access and the XML overrides first hand the call to the base class,
    /// then handle the eight properties declared here. The indexer, AcceptVisitor and DeleteChild
    /// handle the inherited children directly as well.
    /// </summary>
    public class ConcretePatternEventTriggering : AutosarIdentifiableObject,IConcretePatternEventTriggering,ITimingExtension_TimingGuarantee,ITimingExtension_TimingRequirement
    {
        #region Fields
        /// <summary>
        /// Stays null until TraceRefs is first read; after that it holds the same collection for
        /// the life of the object.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        /// <summary>
        /// Created on the first read of TimingConditionRef. Its target is changed through the
        /// reference object itself, because SetPropertyValue rejects a replacement.
        /// </summary>
        private ITimingConditionObjectRef _timingConditionRef;
        /// <summary>
        /// Null means no variation point; set only through the VariationPoint setter,
        /// CreateVariationPoint or SetPropertyValue.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on the first read of EventRef and, like the timing condition reference, edited
        /// in place rather than replaced.
        /// </summary>
        private ITimingDescriptionEventObjectRef _eventRef;
        /// <summary>
        /// Null means no jitter is given; the setter ties any new value to this object as its
        /// parent.
        /// </summary>
        private IMultidimensionalTime _patternJitter;
        /// <summary>
        /// Null means no period is given; assigned through the PatternPeriod setter or
        /// CreatePatternPeriod.
        /// </summary>
        private IMultidimensionalTime _patternPeriod;
        /// <summary>
        /// Stays null until Offsets is first read. The collection is owned by this object, which is
        /// passed to its constructor.
        /// </summary>
        private IMultidimensionalTimeCollection _offsets;
        /// <summary>
        /// Null means no pattern length; like the other single-valued children, it is parented
        /// through its setter.
        /// </summary>
        private IMultidimensionalTime _patternLength;
        #endregion

        #region Constructors
        ///<summary>
        ///Default constructor.
        ///</summary>
        public ConcretePatternEventTriggering()
            : base()
        {}

        ///<summary>
        ///Constructor that sets the parent of this Autosar element.
        ///</summary>
        public ConcretePatternEventTriggering(IAutosarObjectBase parent)
            : base(parent)
        {}

        ///<summary>
        ///Constructor that sets the short name of this Autosar element.
        ///</summary>
        public ConcretePatternEventTriggering(string shortName)
            : base(shortName)
        {}
        #endregion

        #region AutosarOM Properties and Methods
        #region Ordered Properties
        /// <summary>
        /// Reading this property is enough to create the collection. A visitor walk, the XML writer
        /// or DeleteChild therefore leaves an empty collection behind even when no trace reference
        /// was ever added.
        /// </summary>
        public ITraceableObjectRefCollection TraceRefs
        {
            get
            {
                // Lazy creation lets callers add items without first checking for null.
                if (_traceRefs == null)
                {
                    _traceRefs = new TraceableObjectRefCollection(this);
                }
                return _traceRefs;
            }
        }

        /// <summary>
        /// Always returns a reference object, creating it on the first read; whether it points
        /// anywhere depends on its TargetPath.
        /// </summary>
        public ITimingConditionObjectRef TimingConditionRef
        {
            get
            {
                if (_timingConditionRef == null)
                {
                    _timingConditionRef = new TimingConditionObjectRef(this);
                }
                return _timingConditionRef;
            }
        }

        /// <summary>
        /// Optional child with no lazy creation: the getter returns null until a value is assigned.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning null only clears the field. A non-null value gets this object as its
            // ParentElement, so later deletion and lookups treat it as a child of this element.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Same lazy pattern as TimingConditionRef, so callers can set the target path without
        /// creating the reference first.
        /// </summary>
        public ITimingDescriptionEventObjectRef EventRef
        {
            get
            {
                if (_eventRef == null)
                {
                    _eventRef = new TimingDescriptionEventObjectRef(this);
                }
                return _eventRef;
            }
        }

        /// <summary>
        /// Optional time value; the getter returns null when no jitter is set.
        /// </summary>
        public IMultidimensionalTime PatternJitter
        {
            get { return _patternJitter; }
            // Replacing a jitter value re-parents only the new value; the earlier object keeps
            // whatever ParentElement it had.
            set
            {
                _patternJitter = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Optional time value, handled exactly like PatternJitter.
        /// </summary>
        public IMultidimensionalTime PatternPeriod
        {
            get { return _patternPeriod; }
            set
            {
                _patternPeriod = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Lazily created collection of time values. In XML each entry is written and read as a
        /// TIME-VALUE element inside OFFSETS.
        /// </summary>
        public IMultidimensionalTimeCollection Offsets
        {
            get
            {
                if (_offsets == null)
                {
                    _offsets = new MultidimensionalTimeCollection(this);
                }
                return _offsets;
            }
        }

        /// <summary>
        /// Optional time value, handled exactly like PatternJitter; it is the last child in the XML
        /// order.
        /// </summary>
        public IMultidimensionalTime PatternLength
        {
            get { return _patternLength; }
            set
            {
                _patternLength = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        #endregion
        #endregion

        #region Indexers
        /// <summary>
        /// Looks up a referrable element by short name in fixed order: Desc, AdminData,
        /// Introduction, the Annotations collection, then VariationPoint. The first non-null match
        /// wins, and null is returned when none of these holds the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;
                // search container properties
                if (Desc != null)
                {
                    // Each container does its own search by short name; a null result moves on to
                    // the next candidate.
                    element = ((IAutosarObject)Desc)[shortName];
                    if (element != null) return element;
                }
                if (AdminData != null)
                {
                    element = ((IAutosarObject)AdminData)[shortName];
                    if (element != null) return element;
                }
                if (Introduction != null)
                {
                    element = ((IAutosarObject)Introduction)[shortName];
                    if (element != null) return element;
                }
                // search collection properties
                element = Annotations[shortName];
                // Annotations is read without a null check, so the inherited getter is expected to
                // return a collection.
                if (element != null) return element;
                // search non-collection properties
                if (VariationPoint != null)
                {
                    // The variation point is searched last, after every inherited container.
                    element = ((IAutosarObject)VariationPoint)[shortName];
                    if (element != null) return element;
                }
                // nothing found
                return null;
            }
        }
        #endregion

        #region Methods

        #region AutosarOM Create Methods
        ///<summary>
        ///Create the optional child VariationPoint of this element.
        ///</summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new factory-made one. The assignment
            // runs through the setter, so the new object is parented before it is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        ///<summary>
        ///Create the optional child PatternJitter of this element.
        ///</summary>
        public IMultidimensionalTime CreatePatternJitter()
        {
            // Always creates a fresh MultidimensionalTime and drops any previous jitter.
            // ReadElementsFromXml relies on this to get a parented, empty object to fill.
            PatternJitter = V4xxMain.Factory.CreateMultidimensionalTime();
            return PatternJitter;
        }

        ///<summary>
        ///Create the optional child PatternPeriod of this element.
        ///</summary>
        public IMultidimensionalTime CreatePatternPeriod()
        {
            // Same pattern as CreatePatternJitter, for the period.
            PatternPeriod = V4xxMain.Factory.CreateMultidimensionalTime();
            return PatternPeriod;
        }

        ///<summary>
        ///Create the optional child PatternLength of this element.
        ///</summary>
        public IMultidimensionalTime CreatePatternLength()
        {
            // Same pattern as CreatePatternJitter, for the pattern length.
            PatternLength = V4xxMain.Factory.CreateMultidimensionalTime();
            return PatternLength;
        }
        #endregion

        // Only used for IVisitable:
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are invisible to visitors.
            if (IsDeleted)
                return;
            // The visitor sees this object before any of its children, with the role string its
            // parent passed in.
            visitor.Visit(this, role);
            // Children are visited at one level deeper than this object. For example, with
            // CurrentLevel 2 and MaxLevel 2 the level becomes 3 here, every condition below fails,
            // and only this object is visited.
            visitor.CurrentLevel++; // entering new level
            // Children are visited in the same order as the XML elements, inherited ones first.
            // Empty collections and null children are skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Reading TraceRefs.Count creates the collection if it did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TraceRefs.Count > 0)
            {
                ((IAutosarObjectBase) TraceRefs).AcceptVisitor(visitor, "TraceRefs");
            }
            // The getter never returns null, so the reference object is visited even when it has
            // no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimingConditionRef != null)
            {
                ((IAutosarObjectBase) TimingConditionRef).AcceptVisitor(visitor, "TimingConditionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EventRef != null)
            {
                ((IAutosarObjectBase) EventRef).AcceptVisitor(visitor, "EventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && PatternJitter != null)
            {
                ((IAutosarObjectBase) PatternJitter).AcceptVisitor(visitor, "PatternJitter");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && PatternPeriod != null)
            {
                ((IAutosarObjectBase) PatternPeriod).AcceptVisitor(visitor, "PatternPeriod");
            }
            // As with TraceRefs, checking Count creates the Offsets collection on first use.
            if (visitor.CurrentLevel <= visitor.MaxLevel && Offsets.Count > 0)
            {
                ((IAutosarObjectBase) Offsets).AcceptVisitor(visitor, "Offsets");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && PatternLength != null)
            {
                ((IAutosarObjectBase) PatternLength).AcceptVisitor(visitor, "PatternLength");
            }
            // Restores the level so that sibling objects visited after this one start from the
            // caller's depth.
            visitor.CurrentLevel--; // leaving level
        }

        #region TypeDescriptor and NonStatic Members
        /// <summary>
        /// Shared by all instances and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Describes this class's XML name, base type, implemented interfaces and properties. The
        /// property descriptors are borrowed from the interface helpers rather than built here.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Everything below runs only on the first call; later calls return the cached
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ConcretePatternEventTriggering));
                    // This is the element name used when the object appears in AUTOSAR XML.
                    _typeDescriptor.XsdName = "CONCRETE-PATTERN-EVENT-TRIGGERING";
                    _typeDescriptor.QualifiedName = "ConcretePatternEventTriggering";
                    _typeDescriptor.Description = "Describes the behavior of an event that occurs according to a precisely known pattern.";
                    // Chaining to the base descriptor lets inherited properties be described
                    // without repeating them here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    // Annotations
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // InterfaceDescriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IConcretePatternEventTriggeringHelper.TypeDescriptor);
                    // The interface list covers the inheritance chain of
                    // IConcretePatternEventTriggering along with the identifiable and variation
                    // point interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // PropertyDescriptors
                    _typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
                    // The property descriptors are added in the same order as the ordered
                    // properties and the XML elements. The string keys must match the names used
                    // in the helpers' descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConcretePatternEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["PatternJitter"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConcretePatternEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["PatternPeriod"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConcretePatternEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["Offsets"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConcretePatternEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["PatternLength"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same type
        /// information.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        // used for IAutosarObject
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a name known to the base class never
            // reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            // found reports whether the name is known, independent of the value. For example,
            // "PatternPeriod" on an object without a period returns null with found set to true,
            // while an unknown name returns null with found set to false.
            if (propertyName == "TraceRefs")
            {
                found = true;
                return TraceRefs;
            }

            if (propertyName == "TimingConditionRef")
            {
                found = true;
                return TimingConditionRef;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "EventRef")
            {
                found = true;
                return EventRef;
            }

            if (propertyName == "PatternJitter")
            {
                found = true;
                return PatternJitter;
            }

            if (propertyName == "PatternPeriod")
            {
                found = true;
                return PatternPeriod;
            }

            if (propertyName == "Offsets")
            {
                found = true;
                return Offsets;
            }

            if (propertyName == "PatternLength")
            {
                found = true;
                return PatternLength;
            }
            // Names are compared case-sensitively with ==, so "patternPeriod" ends up here.
            found = false;
            return null;
        }
        // used for IAutosarObject
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited properties and reports success, which ends the call
            // here.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            // Collection properties are replaced as a whole: the collection is emptied, then each
            // item of the given sequence is added in order.
            if (propertyName == "TraceRefs")
            {
                TraceRefs.Clear();
                foreach (ITraceableObjectRef item in (value as IEnumerable<ITraceableObjectRef>))
                {
                    TraceRefs.Add(item);
                }
            }
            else if (propertyName == "TimingConditionRef")
            {
                // The reference object is fixed for the life of this element; its target is
                // changed through its own members instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ConcretePatternEventTriggering.TimingConditionRef' is readonly.");
            }
            else if (propertyName == "VariationPoint")
            {
                // The value goes through the setter, so a non-null variation point is parented.
                // Because of the as cast, a value of another type is stored as null.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "EventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ConcretePatternEventTriggering.EventRef' is readonly.");
            }
            else if (propertyName == "PatternJitter")
            {
                // Same handling as VariationPoint: the setter parents the value, and a value of
                // the wrong type becomes null.
                PatternJitter = value as IMultidimensionalTime;
                return true;
            }
            else if (propertyName == "PatternPeriod")
            {
                PatternPeriod = value as IMultidimensionalTime;
                return true;
            }
            else if (propertyName == "Offsets")
            {
                // Same replace-all handling as TraceRefs; MultidimensionalTimeCollection.Add is
                // used for each item.
                Offsets.Clear();
                foreach (IMultidimensionalTime item in (value as IEnumerable<IMultidimensionalTime>))
                {
                    Offsets.Add(item);
                }
            }
            else if (propertyName == "PatternLength")
            {
                // The value becomes the new pattern length through the parenting setter.
                PatternLength = value as IMultidimensionalTime;
                return true;
            }
            else
                return false;
            // Reached after either collection branch has copied its items. The other known names
            // return or throw earlier, and unknown names return false.
            return true;
        }

        // Interface AutosarObjectBase, used for implementation of interface IAutosarObject
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object being removed first deletes its own children and is then marked deleted,
            // before this method finds which slot held it.
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child clear all of its own children, using the same rule
                // as in this method.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
            }
            // Single-valued children are matched by reference equality, and the slot is cleared by
            // assigning null. For example, passing the current PatternPeriod instance fails the
            // earlier checks, matches here, and returns after the field is set to null.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null; if (objectToBeDeleted != null) return;
            }
            // For collection slots, the as cast turns an object of another type into null, and
            // Contains decides whether the collection owns the object. For example, an offset
            // instance fails every earlier check, matches the Offsets check and is removed there.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || PatternJitter == objectToBeDeleted)
            {
                PatternJitter = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || PatternPeriod == objectToBeDeleted)
            {
                PatternPeriod = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Offsets.Contains(objectToBeDeleted as IMultidimensionalTime))
            {
                ((IAutosarObjectBase)Offsets).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
            {
                ((IAutosarObjectBase)TraceRefs).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
            }
            // The last slot returns in both cases, so a null argument ends here after every child
            // has been cleared.
            if (objectToBeDeleted == null || PatternLength == objectToBeDeleted)
            {
                // Nulling the field by the setter leaves the removed object's ParentElement
                // unchanged.
                PatternLength = null; return;
            }
            // Reached only for a non-null object that no slot checked above holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        // used for IAutosarObject
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements come first. The following blocks then write this class's children
            // in the order ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper at all, so the reader sees no TRACE-REFS
            // element.
            if (TraceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ITraceableObjectRef item in TraceRefs)
                {
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The reference object always exists because its getter creates it, so the element is
            // written only when a target path has been set.
            if (TimingConditionRef != null && !string.IsNullOrEmpty(TimingConditionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TimingConditionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // As with the timing condition, an EVENT-REF element is written only when a target
            // path is set.
            if (EventRef != null && !string.IsNullOrEmpty(EventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)EventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PatternJitter != null)
            {
                xmlWriter.WriteStartElement("PATTERN-JITTER", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PatternJitter).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PatternPeriod != null)
            {
                xmlWriter.WriteStartElement("PATTERN-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PatternPeriod).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each offset is wrapped in its own TIME-VALUE element inside OFFSETS, matching the
            // reader's inner loop.
            if (Offsets.Count > 0)
            {
                xmlWriter.WriteStartElement("OFFSETS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable has the concrete MultidimensionalTime type, so WriteAsXml is
                // called without the IXmlFormat cast used elsewhere.
                foreach (MultidimensionalTime item in Offsets)
                {
                    xmlWriter.WriteStartElement("TIME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (PatternLength != null)
            {
                xmlWriter.WriteStartElement("PATTERN-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PatternLength).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        // used for IAutosarObject
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements and leaves the reader on the first
            // element it does not handle. This method then checks each of its own children once,
            // in the fixed order the writer uses.
            base.ReadElementsFromXml(xmlReader);
            // Each if statement consumes at most one element of its kind. An element that appears
            // out of order is not read here and is left for the caller to handle.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
            {
                // An empty element such as <TRACE-REFS/> has no items and no end tag, so only the
                // Read after this block is needed to move past it.
                if(!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        // Each TRACE-REF gets a new collection item, which reads its own content;
                        // Read then moves on to the next sibling.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
                        {
                            ((IXmlFormat)TraceRefs.AddNew()).ReadFromXml(xmlReader);
                            // Steps past the item just read, so the next check starts at the node
                            // that follows it.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "TRACE-REFS"))
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
                    }
                }
                // Moves past the wrapper's end tag, or past the empty wrapper element, onto the
                // next sibling.
                xmlReader.Read();
            }
            // Reads into the existing lazily created reference instead of replacing it, which is
            // how a read-only reference property still gets its target.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF")
            {
                ((IXmlFormat)TimingConditionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the new object is parented
                // before it reads its content.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
            {
                ((IXmlFormat)EventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // A fresh jitter object replaces any earlier one before it reads its content, so
            // reading into an existing object never mixes in old values.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATTERN-JITTER")
            {
                PatternJitter = CreatePatternJitter();
                ((IXmlFormat)PatternJitter).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATTERN-PERIOD")
            {
                PatternPeriod = CreatePatternPeriod();
                ((IXmlFormat)PatternPeriod).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Same wrapper handling as TRACE-REFS, with TIME-VALUE items added to Offsets.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSETS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-VALUE")
                        {
                            ((IXmlFormat)Offsets.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "OFFSETS"))
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OFFSETS");
                    }
                }
                // Moves past the OFFSETS end tag, or the empty element, so the PATTERN-LENGTH
                // check sees the next sibling.
                xmlReader.Read();
            }
            // The last child in the fixed order. When this method returns, the reader is
            // positioned after it for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATTERN-LENGTH")
            {
                PatternLength = CreatePatternLength();
                ((IXmlFormat)PatternLength).ReadFromXml(xmlReader);
                // Leaves the reader on the node after PATTERN-LENGTH, matching the position the
                // other blocks leave behind.
                xmlReader.Read();
            }
        }
        #endregion
    }
    #endregion
}
