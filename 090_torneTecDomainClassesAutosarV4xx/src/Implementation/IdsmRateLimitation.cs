/*
 * Holds the configuration of one rate limitation filter: an optional event threshold kept as text,
 * an optional time interval, and the inherited identifiable parts. Values arrive through the typed
 * properties, through name-based SetPropertyValue, or from XML via ReadElementsFromXml. They leave
 * through GetPropertyValue, WriteElementsAsXml, the visitor walk and the short-name indexer. The
 * time interval is guarded by HasTimeInterval: setting TimeInterval raises the flag, and the
 * getter throws while it is down, so callers that may meet an unset value check the flag first.
 * The type descriptor is built on first use and shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// This meta-class represents the configuration of a rate limitation filter for security events. This means that security events are dropped if the number of events (of any type) processed within a configurable time window is greater than a configurable threshold. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public partial class IdsmRateLimitation : AutosarIdentifiableObject, IIdsmRateLimitation
    {
        #region Attributes

        /// <summary>
        /// Kept as raw text, and null means unset, so WriteElementsAsXml writes no element for it.
        /// The setter checks the text against the positive integer facets but stores it either way.
        /// </summary>
        private string _maxEventsInInterval;

        /// <summary>
        /// Meaningful only while _hasTimeInterval is true, because a double cannot be null; the
        /// flag stands in for unset.
        /// </summary>
        private double _timeInterval;
        private bool _hasTimeInterval;
        /// <summary>
        /// Static cache filled lazily by TypeDescriptor and shared by every instance of the class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructor

        public IdsmRateLimitation() : base() {}

        public IdsmRateLimitation(IAutosarObjectBase parent) : base(parent) {}

        public IdsmRateLimitation(string shortName) : base(shortName) {}

        #endregion

        #region Properties

        /// <summary>
        ///atpAttribute = maxEventsInInterval
        /// </summary>
        public string MaxEventsInInterval 
        {
            set
            {
                // A failed check only submits a pattern constraint message to the validator; it
                // does not reject the value, so text that fails the check is still stored below.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxEventsInInterval", value));
                }

                _maxEventsInInterval = value;
            }
            get
            {
                return _maxEventsInInterval;
            }
        }

        /// <summary>
        ///atpAttribute = timeInterval
        /// </summary>
        public double TimeInterval 
        {
            set
            {
                _timeInterval = value;
                // Raising the flag is what lets the getter, GetPropertyValue and
                // WriteElementsAsXml see the value; assigning 0.0 also counts as set.
                HasTimeInterval = true; 
            }
            get
            {
                // Reading before any assignment, or after HasTimeInterval was set to false, throws
                // instead of returning the stored number.
                if (!HasTimeInterval)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'IdsmRateLimitation.TimeInterval' failed. A value must be assigned first.");
                }
                return _timeInterval;
            }
        }
        public bool HasTimeInterval 
        {
            // Setting false unsets TimeInterval without clearing the stored number; setting true
            // on a fresh object exposes the default 0.
            set { _hasTimeInterval = value; }
            get { return _hasTimeInterval; }
        }
        #endregion

        #region Indexer

        /// <summary>
        /// Locates and returns an IAutosarReferrableObject, regardless of the object's meta-type, based on the
        /// object's shortname. This indexer works as any other indexer, so if no object is found, null is returned.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;
        
                // Searches the child parts in a fixed order (Desc, AdminData, Introduction, then
                // Annotations) and returns the first hit, so if two parts hold the same short
                // name, the earlier part wins.
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (this.AdminData != null)
                {
                    obj = this.AdminData[shortName];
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
                // Annotations is queried even when empty; a miss there ends the search with null.
                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                return null;
            }
        }
        #endregion

        #region Visitor

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                // This object has been marked as deleted, so it should not be visited.
                return;
            }
        
            visitor.Visit(this, role);
            // The level is raised before any child is checked, so each check compares the
            // children's depth against MaxLevel. If this object was visited at MaxLevel, none of
            // its children are visited.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Restoring the level keeps the counter balanced for the caller's next sibling; an
            // exception thrown in a child visit skips this step.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Meta-Model

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is assembled only on the first access; later calls return the
                // cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IdsmRateLimitation));
                    _typeDescriptor.XsdName = "IDSM-RATE-LIMITATION";
                    _typeDescriptor.QualifiedName = "IdsmRateLimitation";
                    _typeDescriptor.Description = "This meta-class represents the configuration of a rate limitation filter for security events. This means that security events are dropped if the number of events (of any type) processed within a configurable time window is greater than a configurable threshold. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmRateLimitationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityIdsmInstanceFilterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only the two properties declared by this class are listed, each taken by
                    // name from the interface helper's descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IIdsmRateLimitationHelper.TypeDescriptor.PropertyDescriptors["MaxEventsInInterval"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIdsmRateLimitationHelper.TypeDescriptor.PropertyDescriptors["TimeInterval"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names are resolved there and
            // never reach the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
        
            if (propertyName == "MaxEventsInInterval")
            {
                found = true;
                return MaxEventsInInterval;
            }
            if (propertyName == "TimeInterval")
            {
                found = true;
                // An unset interval is reported as null instead of letting the getter throw; found
                // stays true because the name is known.
                if (HasTimeInterval)
                {
                    return TimeInterval;
                }
                else
                {
                    return null;
                }
            }
            // An unknown name returns null with found false, which lets callers tell it apart from
            // a known property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
        
            if (propertyName == "MaxEventsInInterval")
            {
                // The as cast turns any non-string value into null, which unsets the threshold;
                // the setter's validation still runs.
                MaxEventsInInterval = value as string;
                return true;
            }
            if (propertyName == "TimeInterval")
            {
                // Null unsets the interval by lowering the flag; the old number stays in the field
                // but is no longer readable.
                if (value == null)
                {
                    HasTimeInterval = false;
                    return true;
                }
                // The cast unboxes, so only a boxed double works; a boxed int or float throws
                // InvalidCastException.
                TimeInterval = (double)value;
                return true;
            }
            return false;
        }
        #endregion

        #region Object Manipulation

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target first has all of its own children deleted through the null-argument path.
            // It is then marked deleted, so AcceptVisitor skips it.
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
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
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
                return;
            }
            // Reached only for a non-null object that matches none of the parts above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XML Format

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first, so they precede these two in the same order
            // that ReadElementsFromXml consumes them.
            base.WriteElementsAsXml(xmlWriter);
            // Tests the field for null, so an empty string still produces an empty element while
            // null produces none.
            if (_maxEventsInInterval != null)
            {
                xmlWriter.WriteStartElement("MAX-EVENTS-IN-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxEventsInInterval);
                xmlWriter.WriteEndElement();
            }
            // Written only while the flag is up, so the getter on the next line cannot throw here.
            if (HasTimeInterval)
            {
                xmlWriter.WriteStartElement("TIME-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeInterval));
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block acts only if the reader already sits on its element after the base read,
            // so the two elements are taken in fixed order, each at most once. An element in the
            // wrong order is left for the caller.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-EVENTS-IN-INTERVAL")
            {
                // An empty element leaves the value unchanged; the Read after this block still
                // moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-EVENTS-IN-INTERVAL");
                    // Goes through the property setter, so the positive integer check and its
                    // validator message also apply to file input.
                    this.MaxEventsInInterval = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, so the reader sits on the
                // next sibling for the following check.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-INTERVAL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-INTERVAL");
                    // ReadContentAsDouble parses XML Schema double syntax and throws on text it
                    // cannot parse; the setter then raises HasTimeInterval.
                    this.TimeInterval = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
