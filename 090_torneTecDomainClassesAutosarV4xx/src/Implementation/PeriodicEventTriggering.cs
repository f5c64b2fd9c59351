/*
 * Holds one timing constraint as an AUTOSAR identifiable object: a list of trace references, a
 * timing-condition reference, an event reference, an optional variation point and three optional
 * multidimensional times (minimum inter-arrival time, jitter and period). Reference objects are
 * created lazily by their getters, while the optional children are attached through setters that
 * make this object their parent element. Callers can reach the same members by name through
 * GetPropertyValue and SetPropertyValue, whose names match the static type descriptor. The object
 * can also be walked by a depth-limited visitor, pruned with DeleteChild, and written to or read
 * from XML in one fixed element order that both directions share.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Each override here first lets the base class handle the inherited members, such as short
    /// name, long name, description, admin data, introduction and annotations, and then handles the
    /// members declared in this class.
    /// </summary>
    public class PeriodicEventTriggering : AutosarIdentifiableObject, IPeriodicEventTriggering
    {

        #region private fields
        
        /// <summary>
        /// Stays null until TraceRefs is first read. Anything that reads TraceRefs, including
        /// AcceptVisitor, DeleteChild and WriteElementsAsXml, therefore leaves an empty collection
        /// behind.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        
        /// <summary>
        /// Created on first access, like _eventRef, so the property never returns null once read.
        /// An unset reference is instead recognised by an empty TargetPath.
        /// </summary>
        private ITimingConditionObjectRef _timingConditionRef;
        
        
        /// <summary>
        /// Optional child. Null means absent, and the XML writer then omits the element.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        private ITimingDescriptionEventObjectRef _eventRef;
        
        
        /// <summary>
        /// The three time values are optional children. Each is null until assigned through its
        /// setter or Create method, and a null value is skipped when writing XML and when visiting.
        /// </summary>
        private IMultidimensionalTime _minimumInterArrivalTime;
        
        private IMultidimensionalTime _jitter;
        
        private IMultidimensionalTime _period;
        
        /// <summary>
        /// Static, so a single descriptor is shared by every instance. It is built on the first
        /// read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion private fields

        #region constructor
        /// <summary>
        /// default constructor
        /// </summary>
        public PeriodicEventTriggering() : 
                base()
        {
        }

        /// <summary>
        /// constructor with parent parameter
        /// </summary>
        public PeriodicEventTriggering(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// constructor with shortName parameter
        /// </summary>
        public PeriodicEventTriggering(string shortName) : 
                base(shortName)
        {
        }

        #endregion constructor

        #region properties

        /// <summary>
        /// The collection is constructed with this object as its owner, so the references added to
        /// it belong to this constraint.
        /// </summary>
        public ITraceableObjectRefCollection TraceRefs
        {
            get
            {
                if (_traceRefs == null)
                {
                    _traceRefs = new TraceableObjectRefCollection(this);
                }
                return _traceRefs;
            }
        }
        
        /// <summary>
        /// The getter never returns null, because it creates an empty reference on the first read.
        /// Null checks on this property elsewhere in the class are therefore always true; the
        /// emptiness of TargetPath is the real test.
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
        /// Assigning a value also sets its ParentElement to this, so that its parent can be found
        /// from it. Assigning null clears the field and does not touch the object it held before.
        /// </summary>
        public IVariationPoint VariationPoint
        { 
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        } 
        /// <summary>
        /// Works like TimingConditionRef: it is created lazily, owned by this object and never null
        /// once read. SetPropertyValue refuses to replace it, so callers change this instance in
        /// place.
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
        /// Each of the three time setters stores the value and points its ParentElement back here.
        /// Assigning a new object replaces the old one without changing the old object's parent.
        /// </summary>
        public IMultidimensionalTime MinimumInterArrivalTime
        { 
            get
            {
                return _minimumInterArrivalTime;
            }
            set
            {
                _minimumInterArrivalTime = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        } 
        public IMultidimensionalTime Jitter
        { 
            get
            {
                return _jitter;
            }
            set
            {
                _jitter = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        } 
        public IMultidimensionalTime Period
        { 
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        } 
        /// <summary>
        /// Resolves a short name against the owned sub-objects in a fixed order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. The first non-null hit wins, so a name
        /// found in Desc hides the same name further down. Trace references, the two object
        /// references and the three time values are not searched, and null means no match.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject retVal;
                if (Desc != null)
                {
                    retVal = Desc[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                if (AdminData != null)
                {
                    retVal = AdminData[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                if (Introduction != null)
                {
                    retVal = Introduction[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                // Annotations is queried without a null check, unlike the single-valued members
                // above.
                retVal = Annotations[shortName];
                if (retVal != null)
                {
                    return retVal;
                }
                if (VariationPoint != null)
                {
                    retVal = VariationPoint[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                return null;
            }
        }

        #endregion properties

        #region methods
        /// <summary>
        /// Asks the shared factory for a fresh variation point and assigns it through the setter so
        /// that its parent link is set. Any existing variation point is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// The three Create methods for times follow the same pattern. Each builds a new
        /// MultidimensionalTime from the factory and installs it through the matching setter.
        /// ReadElementsFromXml relies on them when it meets the matching element.
        /// </summary>
        public IMultidimensionalTime CreateMinimumInterArrivalTime()
        {
            MinimumInterArrivalTime = V4xxMain.Factory.CreateMultidimensionalTime();
            return MinimumInterArrivalTime;
        }

        public IMultidimensionalTime CreateJitter()
        {
            Jitter = V4xxMain.Factory.CreateMultidimensionalTime();
            return Jitter;
        }

        public IMultidimensionalTime CreatePeriod()
        {
            Period = V4xxMain.Factory.CreateMultidimensionalTime();
            return Period;
        }

        /// <summary>
        /// A deleted object is skipped along with its whole subtree. Otherwise the visitor sees
        /// this object first, then its children one level deeper, in the same order as the XML
        /// elements. Example: if CurrentLevel is 0 and MaxLevel is 0, the increment makes it 1,
        /// every child test fails, and only this node is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level goes up before the children are visited and comes down at the end. This
            // keeps CurrentLevel balanced for siblings visited after this object. Returning early
            // between the two would leave the level one higher than it should be.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TraceRefs.Count > 0)
            {
                this.TraceRefs.AcceptVisitor(visitor, "TraceRefs");
            }
            // Because of the lazy getters these two references are visited even when their
            // TargetPath is empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimingConditionRef != null)
            {
                this.TimingConditionRef.AcceptVisitor(visitor, "TimingConditionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EventRef != null)
            {
                this.EventRef.AcceptVisitor(visitor, "EventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && MinimumInterArrivalTime != null)
            {
                this.MinimumInterArrivalTime.AcceptVisitor(visitor, "MinimumInterArrivalTime");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Jitter != null)
            {
                this.Jitter.AcceptVisitor(visitor, "Jitter");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Period != null)
            {
                this.Period.AcceptVisitor(visitor, "Period");
            }
            visitor.CurrentLevel--;
        }
        
        #endregion methods

        #region type descriptor

        /// <summary>
        /// Hides the base class's static descriptor with one for this class. The XsdName is the XML
        /// element name, and the base descriptor links to the inherited metadata.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PeriodicEventTriggering));
                    _typeDescriptor.XsdName = "PERIODIC-EVENT-TRIGGERING";
                    _typeDescriptor.QualifiedName = "PeriodicEventTriggering";
                    // Kept as written, including its bracketed role markup, because the
                    // description is stored as data.
                    _typeDescriptor.Description = "Describes the behavior of an event with a strict periodic occurrence pattern, given by [ARMetaClassRole{period}{PeriodicEventTriggering}]. Additionally, it is possible to soften the strictness of the periodic occurrence behavior by specifying a [ARMetaClassRole{jitter}{PeriodicEventTriggering}], so that there can be a deviation from the [ARMetaClassRole{period}{PeriodicEventTriggering}] up to the size of the [ARMetaClassRole{jitter}{PeriodicEventTriggering}].";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPeriodicEventTriggeringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // PropertyDescriptor from ITraceableHelper.TypeDescriptor
                    _typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
                    // PropertyDescriptor from ITimingConstraintHelper.TypeDescriptor
                    _typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
                    // PropertyDescriptor from IHasVariationPointHelper.TypeDescriptor
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // PropertyDescriptor from IEventTriggeringConstraintHelper.TypeDescriptor
                    _typeDescriptor.PropertyDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
                    // PropertyDescriptor from IPeriodicEventTriggeringHelper.TypeDescriptor
                    _typeDescriptor.PropertyDescriptors.Add(IPeriodicEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["MinimumInterArrivalTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPeriodicEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["Jitter"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPeriodicEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["Period"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Lets code that holds a base-class reference get this class's descriptor instead of the
        /// base one.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is tried first, so inherited names never reach the checks below. Names
        /// are compared ordinally, which makes them case-sensitive: "period" is not found, and
        /// found is set to false with a null result.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var retVal = base.GetPropertyValue(propertyName, ref found);
            if (!found)
            {
                if (0 == string.CompareOrdinal("TraceRefs", propertyName))
                {
                    found = true;
                    // Returning the getters here means that asking for TraceRefs,
                    // TimingConditionRef or EventRef creates the object if it did not exist yet.
                    return TraceRefs;
                }
                if (0 == string.CompareOrdinal("TimingConditionRef", propertyName))
                {
                    found = true;
                    return TimingConditionRef;
                }
                if (0 == string.CompareOrdinal("VariationPoint", propertyName))
                {
                    found = true;
                    return VariationPoint;
                }
                if (0 == string.CompareOrdinal("EventRef", propertyName))
                {
                    found = true;
                    return EventRef;
                }
                if (0 == string.CompareOrdinal("MinimumInterArrivalTime", propertyName))
                {
                    found = true;
                    return MinimumInterArrivalTime;
                }
                if (0 == string.CompareOrdinal("Jitter", propertyName))
                {
                    found = true;
                    return Jitter;
                }
                if (0 == string.CompareOrdinal("Period", propertyName))
                {
                    found = true;
                    return Period;
                }
                found = false;
                return null;
            }
            return retVal;
        }

        /// <summary>
        /// Returns true once some level has handled the name, and false when neither the base nor
        /// this class knows it.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (string.CompareOrdinal("TraceRefs", propertyName) == 0)
            {
                // Replaces the whole list. The collection is cleared first, and then each item
                // from the supplied sequence is added in order.
                TraceRefs.Clear();
                var itEnumVal = (value as System.Collections.Generic.IEnumerable<ITraceableObjectRef>).GetEnumerator();
                while (itEnumVal.MoveNext())
                {
                    var castValue = itEnumVal.Current;
                    TraceRefs.Add(castValue);
                }
                return true;
            }
            if (string.CompareOrdinal("TimingConditionRef", propertyName) == 0)
            {
                // Both object references can only be changed through the instance that their
                // getters return, so replacing them by name throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PeriodicEventTriggering.TimingConditionRef' is readonly.");
            }
            if (string.CompareOrdinal("VariationPoint", propertyName) == 0)
            {
                // The value is cast with as, and the setter then stores it and links its parent.
                // Passing null clears the variation point; the time properties below work the same
                // way.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (string.CompareOrdinal("EventRef", propertyName) == 0)
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PeriodicEventTriggering.EventRef' is readonly.");
            }
            if (string.CompareOrdinal("MinimumInterArrivalTime", propertyName) == 0)
            {
                MinimumInterArrivalTime = value as IMultidimensionalTime;
                return true;
            }
            if (string.CompareOrdinal("Jitter", propertyName) == 0)
            {
                Jitter = value as IMultidimensionalTime;
                return true;
            }
            if (string.CompareOrdinal("Period", propertyName) == 0)
            {
                Period = value as IMultidimensionalTime;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-null target is first emptied of its own children, then flagged as deleted, and
        /// only then unlinked here. After that the first matching branch clears it and returns.
        /// Example: deleting the current Jitter object passes the earlier tests, sets Jitter to
        /// null and returns.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the target to delete all of its own children, so the whole
                // subtree is cleared before the target is detached.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || MinimumInterArrivalTime == objectToBeDeleted)
            {
                MinimumInterArrivalTime = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Jitter == objectToBeDeleted)
            {
                Jitter = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
            {
                this.TraceRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Period == objectToBeDeleted)
            {
                // Being the last branch, Period has no early return. The else below is where the
                // search for a non-null target ends when no branch matched.
                Period = null;
            }
            else
            {
                // Reached when the object matches none of the owned children. This includes
                // TimingConditionRef and EventRef, which this chain never checks.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        
        /// <summary>
        /// The base writes the inherited elements first. The elements below then follow in the same
        /// sequence that ReadElementsFromXml expects, and each one is wrapped in a named element in
        /// the AUTOSAR namespace.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty list writes nothing at all, not even an empty TRACE-REFS element. Each
            // reference is wrapped in its own TRACE-REF element.
            if (TraceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(var arObject in TraceRefs)
                {
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    arObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because of the lazy getter, so an unset reference is
            // recognised by its empty TargetPath and is left out.
            if (TimingConditionRef != null && !string.IsNullOrEmpty(TimingConditionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                TimingConditionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (EventRef != null && !string.IsNullOrEmpty(EventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                EventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (MinimumInterArrivalTime != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-INTER-ARRIVAL-TIME", XmlFormatHelpers.ArNamespaceUrl);
                MinimumInterArrivalTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Jitter != null)
            {
                xmlWriter.WriteStartElement("JITTER", XmlFormatHelpers.ArNamespaceUrl);
                Jitter.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Period != null)
            {
                xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                Period.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Each optional element is tested once, in a fixed order matching the writer's. An element
        /// that comes out of this order is not consumed by this method. After a child reads itself,
        /// the extra Read moves the reader on so that the next test sees the following node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
            {
                // An empty TRACE-REFS element has no content, so the loop is skipped and only the
                // Read that follows the loop moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
                        {
                            // AddNew appends an owned reference, which then fills itself from the
                            // current TRACE-REF element.
                            var newArObj = TraceRefs.AddNew();
                            newArObj.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // Any node that is neither a TRACE-REF nor the closing TRACE-REFS tag
                            // goes here, together with this object and the name of the container.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
                        }
                    }
                }
                // Moves past the closing tag, or past the empty element, so that the checks below
                // start on the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF")
            {
                // The reference read here is the lazily created one, so it is filled in place and
                // not replaced.
                TimingConditionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already installs a new variation point with its parent
                // link. The object read from XML therefore replaces any earlier one; the Create
                // calls for the three time values behave the same way.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
            {
                EventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-INTER-ARRIVAL-TIME")
            {
                MinimumInterArrivalTime = CreateMinimumInterArrivalTime();
                MinimumInterArrivalTime.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "JITTER")
            {
                Jitter = CreateJitter();
                Jitter.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // PERIOD is checked last, matching its position as the final element in
            // WriteElementsAsXml.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIOD")
            {
                Period = CreatePeriod();
                Period.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

    }
}
