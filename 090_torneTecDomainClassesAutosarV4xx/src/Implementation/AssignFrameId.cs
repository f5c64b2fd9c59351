/*
 * Represents one Assign Frame Id entry of a LIN schedule table as an editable model object that
 * can also be written to and read from XML. It holds an optional documentation block, an optional
 * delay, a position and a message id kept as raw text, and three references that are created on
 * first access. Generic code reaches the data through GetPropertyValue and SetPropertyValue by
 * property name, walks it with a visitor, and removes its only owned child with DeleteChild.
 * WriteElementsAsXml emits the elements in a fixed order, and ReadElementsFromXml expects them in
 * that same order, each call first delegating to the base class.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    public class AssignFrameId : AutosarObject, IAssignFrameId, IScheduleTableEntry, ILinConfigurationEntry, ILinScheduleTable_TableEntry
    {
        #region Private Fields

        private IDocumentationBlock _introduction;

        /// <summary>
        /// Meaningful only while _hasDelay is true. Clearing HasDelay leaves the old number here,
        /// but the Delay getter then refuses to return it.
        /// </summary>
        private double _delay;
        private bool _hasDelay;

        /// <summary>
        /// Kept as a string rather than a number, so whatever text the XML held is stored and
        /// written back unchanged. Setting it only triggers a facet check that reports to the
        /// validator.
        /// </summary>
        private string _positionInTable;

        /// <summary>
        /// This and the next two reference fields stay null until their property getter is first
        /// read. From then on they hold a reference object whose parent is this entry.
        /// </summary>
        private ILinSlaveObjectRef _assignedControllerRef;

        private ILinSlaveConfigIdentObjectRef _assignedLinSlaveConfigRef;

        private ILinFrameTriggeringObjectRef _assignedFrameTriggeringRef;

        private string _messageId;

        /// <summary>
        /// A single cache shared by all instances, filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public AssignFrameId()
            : base()
        {
        }

        public AssignFrameId(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property Introduction
        /// </summary>
        public IDocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }

            set
            {
                _introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Property Delay
        /// </summary>
        public double Delay
        {
            get
            {
                // An unset optional value throws instead of returning 0, so callers must test
                // HasDelay first. GetPropertyValue does this and returns null instead.
                if (!this.HasDelay)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'AssignFrameId.Delay' failed. A value must be assigned first.");
                }
                return _delay;
            }

            set
            {
                _delay = value;
                this.HasDelay = true;
            }
        }

        /// <summary>
        /// Returns true if property 'Delay' was already assigned.
        /// </summary>
        public bool HasDelay
        {
            get
            {
                return _hasDelay;
            }

            // Assigning false is how the delay is cleared. SetPropertyValue("Delay", null) does
            // this, and WriteElementsAsXml then omits DELAY.
            set
            {
                _hasDelay = value;
            }
        }

        /// <summary>
        /// Property PositionInTable
        /// </summary>
        public string PositionInTable
        {
            get
            {
                return _positionInTable;
            }

            set
            {
                // A value that fails the facet check is reported to the validator but assigned
                // anyway, so invalid text can round-trip to XML. Without a referrable ancestor
                // the path is just "/.../".
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                          this,
                          FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                          "PositionInTable", value, null));
                }

                this._positionInTable = value;
            }
        }

        /// <summary>
        /// Property AssignedControllerRef
        /// </summary>
        public ILinSlaveObjectRef AssignedControllerRef
        {
            get
            {
                // Lazily creates the reference with this entry as its parent. As a result the
                // getter never returns null, and any read, including the ones in AcceptVisitor and
                // WriteElementsAsXml, instantiates the reference.
                if (_assignedControllerRef == null)
                {
                    _assignedControllerRef = new LinSlaveObjectRef(this);
                }
                return _assignedControllerRef;
            }
        }

        /// <summary>
        /// Property AssignedLinSlaveConfigRef
        /// </summary>
        public ILinSlaveConfigIdentObjectRef AssignedLinSlaveConfigRef
        {
            get
            {
                if (_assignedLinSlaveConfigRef == null)
                {
                    _assignedLinSlaveConfigRef = new LinSlaveConfigIdentObjectRef(this);
                }
                return _assignedLinSlaveConfigRef;
            }
        }

        /// <summary>
        /// Property AssignedFrameTriggeringRef
        /// </summary>
        public ILinFrameTriggeringObjectRef AssignedFrameTriggeringRef
        {
            get
            {
                if (_assignedFrameTriggeringRef == null)
                {
                    _assignedFrameTriggeringRef = new LinFrameTriggeringObjectRef(this);
                }
                return _assignedFrameTriggeringRef;
            }
        }

        /// <summary>
        /// Property MessageId
        /// </summary>
        public string MessageId
        {
            get
            {
                return _messageId;
            }

            set
            {
                // Uses the same report-then-assign scheme as PositionInTable, but checks
                // positive-integer facets. A value such as "0" is reported to the validator and
                // still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                          this,
                          FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                          "MessageId", value, null));
                }

                this._messageId = value;
            }
        }

        #endregion

        /// <summary>
        /// Resolves a short name only through the documentation block, because that is the only
        /// child here that can contain referrable objects. With no Introduction the result is null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (this.Introduction != null)
                {
                    return this.Introduction[shortName];
                }
                return null;
            }
        }

        #region Methods

        /// <summary>
        /// Replaces any existing Introduction with a fresh block from the factory. Going through
        /// the property setter makes this entry the block's parent.
        /// </summary>
        public IDocumentationBlock CreateIntroduction()
        {
            this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return this.Introduction;
        }
        #endregion

        /// <summary>
        /// Implementation of visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted entry contributes nothing to the traversal, and neither do its children.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper than this entry. Each child is visited only
            // while that level is within MaxLevel. For example, with CurrentLevel 0 and MaxLevel
            // 0, this entry is visited, the level becomes 1, and all children are skipped.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Because the getter creates the reference when it is missing, this test always
                // passes, and every visit reaches the reference objects.
                if (AssignedControllerRef != null)
                {
                    this.AssignedControllerRef.AcceptVisitor(visitor, "AssignedControllerRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AssignedLinSlaveConfigRef != null)
                {
                    this.AssignedLinSlaveConfigRef.AcceptVisitor(visitor, "AssignedLinSlaveConfigRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AssignedFrameTriggeringRef != null)
                {
                    this.AssignedFrameTriggeringRef.AcceptVisitor(visitor, "AssignedFrameTriggeringRef");
                }
            }
            // Restores the level this method raised, so sibling entries are visited at the same
            // depth.
            --visitor.CurrentLevel;
        }

        // Type descriptor

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first call and reused afterwards. It chains to AutosarObject's
                // descriptor as its base.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(AssignFrameId));
                    _typeDescriptor.XsdName = "ASSIGN-FRAME-ID";
                    _typeDescriptor.QualifiedName = "AssignFrameId";
                    _typeDescriptor.Description = "Schedule entry for an Assign Frame Id master request.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAssignFrameIdHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The property descriptors are added in the same order that WriteElementsAsXml
                    // writes the elements.
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Delay"]);
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["PositionInTable"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedControllerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedLinSlaveConfigRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAssignFrameIdHelper.TypeDescriptor.PropertyDescriptors["AssignedFrameTriggeringRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAssignFrameIdHelper.TypeDescriptor.PropertyDescriptors["MessageId"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Names the base class knows take priority. Only when the base reports found == false are
        /// this class's names tried. An unknown name ends with found set to false and a null
        /// result.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            if (propertyName == "Introduction")
            {
                found = true;
                return this.Introduction;
            }
            if (propertyName == "Delay")
            {
                found = true;
                // Returns a boxed double when a delay is set and null when none is, so generic
                // callers never hit the getter's exception.
                if (this.HasDelay)
                {
                    return this.Delay;
                }
                return null;
            }
            if (propertyName == "PositionInTable")
            {
                found = true;
                return this.PositionInTable;
            }
            if (propertyName == "AssignedControllerRef")
            {
                found = true;
                return this.AssignedControllerRef;
            }
            if (propertyName == "AssignedLinSlaveConfigRef")
            {
                found = true;
                return this.AssignedLinSlaveConfigRef;
            }
            if (propertyName == "AssignedFrameTriggeringRef")
            {
                found = true;
                return this.AssignedFrameTriggeringRef;
            }
            if (propertyName == "MessageId")
            {
                found = true;
                return this.MessageId;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names the base class handles are settled there first. A false return means neither
            // the base nor this class knows the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Introduction")
            {
                // The "as" conversion turns a value of any other type into null, which clears the
                // Introduction instead of failing.
                this.Introduction = value as IDocumentationBlock;
                return true;
            }
            if (propertyName == "Delay")
            {
                // A null value clears the delay. A non-null value is unboxed with a cast and so
                // must be a boxed double; a boxed int, for example, throws InvalidCastException.
                if (value == null)
                {
                    this.HasDelay = false;
                    return true;
                }
                this.Delay = (double)value;
                return true;
            }
            if (propertyName == "PositionInTable")
            {
                // Any non-string value becomes null through "as", so the entry stops being written
                // as POSITION-IN-TABLE.
                this.PositionInTable = value as string;
                return true;
            }
            if (propertyName == "AssignedControllerRef")
            {
                // The reference itself cannot be replaced. Its target is changed through the
                // object that the AssignedControllerRef getter returns.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'AssignFrameId.AssignedControllerRef' is readonly.");
            }
            if (propertyName == "AssignedLinSlaveConfigRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'AssignFrameId.AssignedLinSlaveConfigRef' is readonly.");
            }
            if (propertyName == "AssignedFrameTriggeringRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'AssignFrameId.AssignedFrameTriggeringRef' is readonly.");
            }
            if (propertyName == "MessageId")
            {
                // As with PositionInTable, a non-string value becomes null and the setter still
                // runs the facet check on it.
                this.MessageId = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Introduction is the only child this entry can detach; the references are not handled
        /// here.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // First lets the child clear its own children by passing null, then marks the
                // child itself as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means "delete all children", which here only clears the
            // Introduction. Any other object must be the current Introduction, or the method
            // throws.
            if (objectToBeDeleted == null || Introduction == ((object)objectToBeDeleted))
            {
                this.Introduction = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        // Methods for Xml reading and writing

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes its own elements first, which keeps the element order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter); // This is the call to the next finer grained object.

            // Element Introduction is IDocumentationBlock

            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Element Delay is Float64

            if (this.HasDelay)
            {
                xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.ArNamespaceUrl);
                // Formatted through Float64ToString, so the text matches what ReadContentAsDouble
                // accepts when the file is read back.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Delay));
                xmlWriter.WriteEndElement();
            }

            // Element PositionInTable is Integer

            if (this._positionInTable != null)
            {
                // The stored text is written unchanged, even if it failed the facet check when it
                // was set.
                xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PositionInTable);
                xmlWriter.WriteEndElement();
            }

            // Ref AssignedControllerRef is LinSlaveObjectRef

            if (AssignedControllerRef != null
                && !String.IsNullOrEmpty(((IAutosarObjectRef)AssignedControllerRef).TargetPath))
            {
                // Only a reference with a non-empty TargetPath is written. A reference that was
                // merely created by reading its getter therefore produces no element.
                xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                AssignedControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Ref AssignedLinSlaveConfigRef is LinSlaveConfigIdentObjectRef

            if (AssignedLinSlaveConfigRef != null
                && !String.IsNullOrEmpty(((IAutosarObjectRef)AssignedLinSlaveConfigRef).TargetPath))
            {
                xmlWriter.WriteStartElement("ASSIGNED-LIN-SLAVE-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                AssignedLinSlaveConfigRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Ref AssignedFrameTriggeringRef is LinFrameTriggeringObjectRef

            if (AssignedFrameTriggeringRef != null
                && !String.IsNullOrEmpty(((IAutosarObjectRef)AssignedFrameTriggeringRef).TargetPath))
            {
                xmlWriter.WriteStartElement("ASSIGNED-FRAME-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
                AssignedFrameTriggeringRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Element MessageId is PositiveInteger

            if (this._messageId != null)
            {
                xmlWriter.WriteStartElement("MESSAGE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MessageId);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Consumes optional elements in a fixed sequence, each test looking only at the current
        /// node. An element that arrives out of this order is not consumed here. The base class
        /// reads its elements before these.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);  // This is the call to the next finer grained object.

            // Element Introduction is IDocumentationBlock

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                // CreateIntroduction already attaches a fresh block. The block then reads its own
                // content, and the next Read moves past it.
                Introduction = CreateIntroduction();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Element Delay is Float64

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY")
            {
                // For a self-closing tag such as <DELAY/> no value is read and HasDelay stays
                // false. The Read below steps over the tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DELAY");
                    // Moves past the text node, which leaves the reader on the closing DELAY tag;
                    // the Read below then pops that tag. Going through the setter marks the delay
                    // as present.
                    Delay = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read(); // Pops a closing or the opening and closing tag of the property.
            }

            // Element PositionInTable is Integer

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITION-IN-TABLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POSITION-IN-TABLE");
                    PositionInTable = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // Pops a closing or the opening and closing tag of the property.
            }

            // Ref AssignedControllerRef is LinSlaveObjectRef

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF")
            {
                // The getter supplies the reference object, which reads its own element. The Read
                // that follows advances to the next sibling.
                AssignedControllerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Ref AssignedLinSlaveConfigRef is LinSlaveConfigIdentObjectRef

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-LIN-SLAVE-CONFIG-REF")
            {
                AssignedLinSlaveConfigRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Ref AssignedFrameTriggeringRef is LinFrameTriggeringObjectRef

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-FRAME-TRIGGERING-REF")
            {
                AssignedFrameTriggeringRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Element MessageId is PositiveInteger

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-ID")
            {
                // Follows the same empty-or-text handling as DELAY. Here the text is kept as a
                // string, and the setter's positive-integer check only reports a bad value to the
                // validator.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-ID");
                    MessageId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // Pops a closing or the opening and closing tag of the property.
            }
        }
    }
}
