/*
 * Describes one schedule-table entry with an optional documentation introduction, an optional
 * delay, a position kept as text, and a LIN frame triggering reference. Delay uses a separate
 * presence flag because a double cannot be null, and the getter refuses to return it while the
 * flag is false. The frame triggering reference is created lazily and is read-only through
 * name-based access, while the introduction can be replaced or deleted. XML reading and writing
 * process INTRODUCTION, DELAY, POSITION-IN-TABLE and FRAME-TRIGGERING-REF in that fixed order. The
 * type descriptor is built once and cached in a static field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ApplicationEntry : AutosarObject, IApplicationEntry
    {
        #region Fields

        private IDocumentationBlock _introduction;
        /// <summary>
        /// Meaningful only while _hasDelay is true; clearing the flag does not reset this number.
        /// </summary>
        private double _delay;
        private bool _hasDelay;
        private string _positionInTable;
        private ILinFrameTriggeringObjectRef _frameTriggeringRef;
        private static ITypeDescriptor _typeDescriptor;

        #endregion // Fields

        #region Constructors

        public ApplicationEntry()
        {
        }

        public ApplicationEntry(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        #endregion // Constructors

        #region IApplicationEntry Members

        public IDocumentationBlock Introduction
        {
            get { return _introduction; }
            set 
            { 
                _introduction = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }
        public double Delay
        {
            get
            {
                // Callers must check HasDelay first, as GetPropertyValue and WriteElementsAsXml
                // do, or this getter throws.
                if (!HasDelay)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ApplicationEntry.Delay' failed. A value must be assigned first.");

                return _delay;
            }

            set
            {
                _delay = value;
                // Any assignment marks the delay as present, including 0.0.
                HasDelay = true;
            }
        }

        public bool HasDelay
        {
            get { return _hasDelay; }
            // Setting HasDelay to true without ever assigning Delay exposes the default 0.0.
            // Setting it to false hides the stored number without erasing it.
            set { _hasDelay = value; }
        }

        /// <summary>
        /// Kept as a string, so text read from XML is stored as-is even when it fails the integer
        /// check.
        /// </summary>
        public string PositionInTable
        {
            get { return _positionInTable; }

            set
            {
                // A value that fails the integer check is reported to the validator but still
                // stored. A null value passes the check and clears the optional property.
                if (!value.CheckIntegerFacets())
                {
                    // Without an IAutosarReferrableObject ancestor the path starts with no ancestor element path.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PositionInTable", value));
                }

                _positionInTable = value;
            }
        }

        /// <summary>
        /// Same lazy, owner-parented creation as other object references; the getter never returns
        /// null.
        /// </summary>
        public ILinFrameTriggeringObjectRef FrameTriggeringRef
        {
            get
            {
                if (_frameTriggeringRef == null)
                {
                    _frameTriggeringRef = new LinFrameTriggeringObjectRef(this);
                }

                return _frameTriggeringRef;
            }
        }

        #endregion // IApplicationEntry Members

        #region IAutosarReferrableObject Members

        /// <inheritdoc />
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short-name lookups go only through the introduction block.
                return (Introduction != null) ? Introduction[shortName] : null;
            }
        }

        #endregion // IAutosarReferrableObject Members

        #region IApplicationEntry Members

        /// <inheritdoc />
        public IDocumentationBlock CreateIntroduction()
        {
            // Assigns through the setter, replacing any existing introduction and parenting the
            // new one to this entry.
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();

            return Introduction;
        }

        #endregion // IApplicationEntry Members

        #region IAutosarObjectBase Members

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // avoid double visiting of removed objects
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
                Introduction.AcceptVisitor(visitor, "Introduction");

            // Because the getter creates the reference on demand, the frame triggering reference
            // is visited whenever the level allows it.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (FrameTriggeringRef != null))
                FrameTriggeringRef.AcceptVisitor(visitor, "FrameTriggeringRef");

            visitor.CurrentLevel--;
        }

        #endregion // IAutosarObjectBase Members

        #region Type Descriptor

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApplicationEntry));
                    _typeDescriptor.XsdName = "APPLICATION-ENTRY";
                    _typeDescriptor.QualifiedName = "ApplicationEntry";
                    _typeDescriptor.Description = "Schedule table entry for application messages.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    //Add listed interface descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    //Add inherited listed property descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    // Introduction, Delay and PositionInTable come from the schedule-table-entry
                    // helper's descriptor; FrameTriggeringRef comes from this type's own helper.
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Delay"]);
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["PositionInTable"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApplicationEntryHelper.TypeDescriptor.PropertyDescriptors["FrameTriggeringRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // Type Descriptor

        #region Property serialization

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var baseResult = base.GetPropertyValue(propertyName, ref found);

            if (found)
                return baseResult;

            switch (propertyName)
            {
                case "Introduction":
                    found = true;
                    return Introduction;

                case "Delay":
                    found = true;
                    // Delay is boxed only when present; otherwise this returns null while still
                    // reporting found = true, which avoids the getter's exception.
                    return HasDelay ? (object)Delay : null;

                case "PositionInTable":
                    found = true;
                    return PositionInTable;

                case "FrameTriggeringRef":
                    found = true;
                    return FrameTriggeringRef;
            }

            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Introduction":
                    Introduction = value as IDocumentationBlock;
                    return true;

                case "Delay":
                    // Null marks the delay absent. Anything else is unboxed as double, so a boxed
                    // int throws InvalidCastException.
                    if (value == null)
                        HasDelay = false;
                    else
                        Delay = (double)value;
                    return true;

                case "PositionInTable":
                    // A non-string value stores null, which clears the position and skips its XML
                    // element.
                    PositionInTable = value as string;
                    return true;

                case "FrameTriggeringRef":
                    // The frame triggering reference cannot be replaced by name; callers change
                    // the existing reference object instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationEntry.FrameTriggeringRef' is readonly.");
            }

            return false;
        }

        /// <inheritdoc />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Cascades deletion into the child before dropping it; only the introduction is
            // accepted as a deletable child.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Null clears the introduction; any other object, such as the frame triggering
            // reference, throws.
            if (objectToBeDeleted == null || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
            }
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion // Property serialization

        #region IXmlFormat Members

        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Complex element
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Data type with floating point
            if (HasDelay)
            {
                xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.ArNamespaceUrl);
                // Float64ToString produces the text written for the double.
                xmlWriter.WriteString(Delay.Float64ToString());
                xmlWriter.WriteEndElement();
            }

            // Normal value
            if (_positionInTable != null)
            {
                // Tests the backing field, which holds the same value as the property getter.
                xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PositionInTable);
                xmlWriter.WriteEndElement();
            }

            // Complex element
            if ((FrameTriggeringRef != null) && !string.IsNullOrEmpty(FrameTriggeringRef.TargetPath))
            {
                // Omitted when the reference has no target path, so an untouched lazily created
                // reference writes nothing.
                xmlWriter.WriteStartElement("FRAME-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
                FrameTriggeringRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = CreateIntroduction();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DELAY"))
            {
                // An empty <DELAY/> leaves the delay unchanged. Otherwise the reader steps onto
                // the text node, which is checked and then parsed; non-numeric text makes
                // ReadContentAsDouble throw.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "DELAY");
                    Delay = xmlReader.ReadContentAsDouble();
                }

                // Moves past the end tag, or past the empty element, so the next check looks at
                // the following sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POSITION-IN-TABLE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "POSITION-IN-TABLE");
                    // Goes through the setter, so the integer check runs on every read value. An
                    // empty element leaves the position as it was.
                    PositionInTable = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-TRIGGERING-REF"))
            {
                // The reference reads its own content; the following Read() advances past its end
                // tag.
                FrameTriggeringRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion // IXmlFormat Members
    }
}
