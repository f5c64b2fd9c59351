using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Schedule entry for an Unassign Frame Id master request where the protected identifier is assigned the value 0x40. This will disable reception/transmission of a previously dynamically assigned frame identifier.
    /// Generated for: //ELEMENT UNASSIGN-FRAME-ID
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506")]
    public class UnassignFrameId : AutosarObject, IScheduleTableEntry, ILinConfigurationEntry, IUnassignFrameId, ILinScheduleTable_TableEntry
    {
        private IDocumentationBlock _introduction;
        private double _delay;
        private bool _hasDelay;
        private string _positionInTable;
        private ILinSlaveObjectRef _assignedControllerRef;
        private ILinSlaveConfigIdentObjectRef _assignedLinSlaveConfigRef;
        private string _messageId;
        private ILinFrameTriggeringObjectRef _unassignedFrameTriggeringRef;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializing constructor. Creates a new instance without connection to a parent.
        /// </summary>
        public UnassignFrameId()
        {
        }

        /// <summary>
        /// Initializing constructor. Creates a new instance connected to a parent.
        /// </summary>
        /// <param name="parent">AUTOSAR parent (container) object.</param>
        public UnassignFrameId(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Documentation information of general introductory nature (e.g. abstract in an ASAR element). This information targets a readership ranging from managers to experts. This element is not to be used for internal or technical comments which is covered by "DESC".
        /// XML-Mapping: INTRODUCTION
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
                // The parent link is set only on the new block; a block that was replaced keeps
                // its ParentElement pointing at this entry.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// The delay applied to this entry before the next entry.
        /// XML-Mapping: DELAY
        /// </summary>
        public double Delay
        {
            get
            {
                // Delay is optional; reading it before it is assigned throws, so check HasDelay
                // first or use GetPropertyValue, which maps an unset value to null.
                if (!HasDelay)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UnassignFrameId.Delay' failed. A value must be assigned first.");
                }
                return _delay;
            }
            set
            {
                _delay = value;
                HasDelay = true;
            }
        }

        /// <summary>
        /// Gets or sets, whether the optional property 'Delay' is set.
        /// </summary>
        public bool HasDelay
        {
            get
            {
                return _hasDelay;
            }
            // Setting this to false marks Delay as unset without clearing the stored number; a
            // later true brings the old value back.
            set
            {
                _hasDelay = value;
            }
        }
        /// <summary>
        /// Optional absolute position in the table for dynamically assigned frames. The value is the index inside the table starting at "0" for the first entry. If the position is not set the ordering is undefined.
        /// XML-Mapping: POSITION-IN-TABLE
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062")]
        public string PositionInTable
        {
            get
            {
                return _positionInTable;
            }
            set
            {
                // An invalid value is reported to the validator but is still stored, so reading a
                // model never fails on a bad value. The message path comes from the nearest
                // referrable ancestor; without one it is just "/.../".
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PositionInTable", value));
                }
                _positionInTable = value;
            }
        }

        /// <summary>
        /// The controller that the FrameId is assigned to. Applies for a cluster with a master controller which supports master request frames.
        /// XML-Mapping: ASSIGNED-CONTROLLER-REF
        /// </summary>
        public ILinSlaveObjectRef AssignedControllerRef
        {
            get
            {
                if (_assignedControllerRef == null)
                {
                    _assignedControllerRef = new LinSlaveObjectRef(this);
                }
                return _assignedControllerRef;
            }
        }
        /// <summary>
        /// Optional reference to the signal interface of the LIN slave node (i.e. to its LIN configuration).
        /// XML-Mapping: ASSIGNED-LIN-SLAVE-CONFIG-REF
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
        /// This value is only used for N-PDU transfer properties. Master request frame reception with byte 0 = 0x40 and 0x7F shall unassign every frame identifier. Value = 2^24*Byte0+2^16*Byte1+2^8*Byte2+Byte3
        /// XML-Mapping: MESSAGE-ID
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062")]
        public string MessageId
        {
            get
            {
                return _messageId;
            }
            set
            {
                // As with PositionInTable, a value that fails the positive-integer check is
                // reported but still kept. Per the summary formula, bytes 0x40,0,0,0 give 2^24*64
                // = 1073741824.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MessageId", value));
                }
                _messageId = value;
            }
        }

        /// <summary>
        /// This is the unassigned frame triggering.
        /// XML-Mapping: UNASSIGNED-FRAME-TRIGGERING-REF
        /// </summary>
        public ILinFrameTriggeringObjectRef UnassignedFrameTriggeringRef
        {
            get
            {
                if (_unassignedFrameTriggeringRef == null)
                {
                    _unassignedFrameTriggeringRef = new LinFrameTriggeringObjectRef(this);
                }
                return _unassignedFrameTriggeringRef;
            }
        }

        /// <summary>
        /// Returns the series of introduction with the given short name.
        /// </summary>
        /// <param name="shortName">ShortName of the Introduction.</param>
        /// <returns>Instance of Introduction or null, if no such object exist.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return Introduction?[shortName];
            }
        }

        /// <summary>
        /// Creates a new instance of Introduction connected to this instance.
        /// </summary>
        /// <returns>New instance of Introduction.</returns>
        public IDocumentationBlock CreateIntroduction()
        {
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }

        /// <summary>
        /// Passes the given visitor object.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role as optional information which the parent object plays for the element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted entry and all of its children are skipped.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper; each child is skipped once CurrentLevel
            // passes MaxLevel, and the level is restored afterwards so sibling traversal is
            // unaffected. With MaxLevel 0 only this entry is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                Introduction?.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The reference getters always create their object, so visiting instantiates all
                // three references even when they are unset.
                AssignedControllerRef?.AcceptVisitor(visitor, "AssignedControllerRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                AssignedLinSlaveConfigRef?.AcceptVisitor(visitor, "AssignedLinSlaveConfigRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                UnassignedFrameTriggeringRef?.AcceptVisitor(visitor, "UnassignedFrameTriggeringRef");
            }
            visitor.CurrentLevel--;
        }


        /// <summary>
        /// Gets the static type descriptor correponding to this class.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access with no locking; concurrent first
                // calls may each build one, and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(UnassignFrameId));
                    _typeDescriptor.XsdName = "UNASSIGN-FRAME-ID";
                    _typeDescriptor.QualifiedName = "UnassignFrameId";
                    _typeDescriptor.Description = "Schedule entry for an Unassign Frame Id master request where the protected identifier is assigned the value 0x40. This will disable reception/transmission of a previously dynamically assigned frame identifier.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUnassignFrameIdHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are borrowed from the interface helpers so that each
                    // property has one shared descriptor across every realizing class.
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Delay"]);
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["PositionInTable"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedControllerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedLinSlaveConfigRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUnassignFrameIdHelper.TypeDescriptor.PropertyDescriptors["MessageId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUnassignFrameIdHelper.TypeDescriptor.PropertyDescriptors["UnassignedFrameTriggeringRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor corresponding to this instance.
        /// </summary>
        /// <returns>Type descriptor of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value for the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found"><c>true</c> if property found, otherwise <c>false</c>.</param>
        /// <returns>The requested property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence; a name resolved by the base class never reaches the
            // checks below.
            var val = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return val;
            }
            if (propertyName == "Introduction")
            {
                found = true;
                return Introduction;
            }
            if (propertyName == "Delay")
            {
                found = true;
                // Boxed as a nullable double so that an unset Delay comes back as null rather than
                // throwing.
                return HasDelay ? (double?)Delay : null;
            }
            if (propertyName == "PositionInTable")
            {
                found = true;
                return PositionInTable;
            }
            if (propertyName == "AssignedControllerRef")
            {
                found = true;
                return AssignedControllerRef;
            }
            if (propertyName == "AssignedLinSlaveConfigRef")
            {
                found = true;
                return AssignedLinSlaveConfigRef;
            }
            if (propertyName == "MessageId")
            {
                found = true;
                return MessageId;
            }
            if (propertyName == "UnassignedFrameTriggeringRef")
            {
                found = true;
                return UnassignedFrameTriggeringRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value for the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns><c>true</c> if value could be set, otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Introduction")
            {
                // A value of the wrong type becomes null, so a mistyped value clears Introduction
                // instead of failing.
                Introduction = value as IDocumentationBlock;
                return true;
            }
            if (propertyName == "Delay")
            {
                // Null means unset; any non-null value that is not a double throws
                // InvalidCastException on unboxing, and an int is rejected as well.
                if (value == null)
                {
                    HasDelay = false;
                    return true;
                }
                Delay = (double)value;
                return true;
            }
            if (propertyName == "PositionInTable")
            {
                // Non-string values become null, which removes POSITION-IN-TABLE from the XML
                // output.
                PositionInTable = value as string;
                return true;
            }
            if (propertyName == "AssignedControllerRef")
            {
                // The reference objects are read-only; callers change their target instead of
                // replacing the object.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'UnassignFrameId.AssignedControllerRef' is readonly.");
            }
            if (propertyName == "AssignedLinSlaveConfigRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'UnassignFrameId.AssignedLinSlaveConfigRef' is readonly.");
            }
            if (propertyName == "MessageId")
            {
                MessageId = value as string;
                return true;
            }
            if (propertyName == "UnassignedFrameTriggeringRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'UnassignFrameId.UnassignedFrameTriggeringRef' is readonly.");
            }
            // Returning false for an unknown name lets derived or calling code try other handlers.
            return false;
        }

        /// <summary>
        /// Deletes the given child from the internal list or subobject.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child and its own subtree are marked deleted before being detached; deletion is
            // applied even when the object turns out not to be a child, in which case the method
            // then throws.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Passing null clears Introduction without marking anything deleted, since
            // Introduction is the only deletable child.
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the owned elements of this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to use.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasDelay)
            {
                xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Delay));
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested, so an empty string is still written as an empty
            // element, while null omits the element.
            if (_positionInTable != null)
            {
                xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PositionInTable);
                xmlWriter.WriteEndElement();
            }
            // These references are always non-null after the getter runs, so an element is written
            // only when TargetPath is non-empty; an unset reference creates no element.
            if (this.AssignedControllerRef != null && !string.IsNullOrEmpty(this.AssignedControllerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.AssignedControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.AssignedLinSlaveConfigRef != null && !string.IsNullOrEmpty(this.AssignedLinSlaveConfigRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ASSIGNED-LIN-SLAVE-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.AssignedLinSlaveConfigRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_messageId != null)
            {
                xmlWriter.WriteStartElement("MESSAGE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MessageId);
                xmlWriter.WriteEndElement();
            }
            if (this.UnassignedFrameTriggeringRef != null && !string.IsNullOrEmpty(this.UnassignedFrameTriggeringRef.TargetPath))
            {
                xmlWriter.WriteStartElement("UNASSIGNED-FRAME-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.UnassignedFrameTriggeringRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the owned elements of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader to use.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                // CreateIntroduction already assigns Introduction, so this assignment only repeats
                // it; any earlier introduction is replaced rather than merged.
                Introduction = CreateIntroduction();
                Introduction.ReadFromXml(xmlReader);
                // Moves past the INTRODUCTION end tag so the next check sees the following sibling
                // element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DELAY");
                    // ReadContentAsDouble leaves the reader positioned on the end tag, which the
                    // following Read then consumes.
                    Delay = xmlReader.ReadContentAsDouble();
                }
                // This single Read covers both cases: it steps past the end tag after the content,
                // or past a self-closing DELAY element, which leaves HasDelay unchanged.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITION-IN-TABLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POSITION-IN-TABLE");
                    PositionInTable = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF")
            {
                // The getter creates the reference object on first access, so a reference element
                // can be read without preparing the property beforehand.
                this.AssignedControllerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-LIN-SLAVE-CONFIG-REF")
            {
                this.AssignedLinSlaveConfigRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-ID");
                    MessageId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNASSIGNED-FRAME-TRIGGERING-REF")
            {
                this.UnassignedFrameTriggeringRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
