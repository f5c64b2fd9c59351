using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Generates an conditional change NAD request.<br/> See ISO 17987 protocol specification for more information.
    /// </summary>
    public class ConditionalChangeNad : AutosarObject, IConditionalChangeNad
    {
        #region Fields

        IDocumentationBlock _introduction;
        double _delay;
        bool _hasDelay;
        string _positionInTable;
        ILinSlaveObjectRef _assignedControllerRef;
        ILinSlaveConfigIdentObjectRef _assignedLinSlaveConfigRef;
        string _byte;
        string _id;
        string _invert;
        string _mask;
        string _newNad;

        static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Construction

        /// <summary>
        /// Creates an instance of type <see cref="ConditionalChangeNad" />.
        /// </summary>
        public ConditionalChangeNad()
          : base()
        {
        }

        /// <summary>
        /// Creates an instance of type <see cref="ConditionalChangeNad" />.
        /// </summary>
        /// <param name="parent">The parent of this object. Do not use this parameter to alter the naming hierarchy directly.</param>
        public ConditionalChangeNad(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value for the property <b>Introduction</b>.
        /// </summary>
        /// <value>Value of type <see cref="IDocumentationBlock"/>.</value>
        public IDocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }
            set
            {
                _introduction = value;
                // A null value detaches nothing; it only clears the field, and the previous block
                // keeps its ParentElement.
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the property <b>Delay</b>.
        /// Time delay for the next entry in seconds.
        /// </summary>
        /// <value>Value of type <see cref="System.Double"/>.</value>
        /// <exception cref="AutosarPropertyValueNotSetException">AutosarPropertyValueNotSetException is thrown if the property is not available because a value has not been assigned.</exception>
        public double Delay
        {
            get
            {
                // Reading an unassigned Delay throws, so callers should test HasDelay first.
                if(!HasDelay)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ConditionalChangeNad.Delay' failed. A value must be assigned first.");
                }
                return _delay;
            }
            set
            {
                _delay = value;
                // Assigning any value, including zero, marks Delay as present; only setting
                // HasDelay to false removes it.
                HasDelay = true;
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the property <b>Delay</b> has been assigned a value.
        /// </summary>
        /// <value>Value of type <see cref="System.Boolean"/>.</value>
        public bool HasDelay
        {
            get
            {
                return _hasDelay;
            }
            set
            {
                _hasDelay = value;
            }
        }

        /// <summary>
        /// Gets or sets a value for the property <b>PositionInTable</b>.
        /// Indicates the position of this entry in the table.
        /// </summary>
        /// <value>Value of type <see cref="System.String"/>.</value>
        public string PositionInTable
        {
            get
            {
                return _positionInTable;
            }
            set
            {
                // An invalid value is reported to the validator but is still stored, so the object
                // can hold and write text that failed the check. Without a referrable ancestor the
                // path is just "/.../".
                if(!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PositionInTable", value, null));
                }
                _positionInTable = value;
            }
        }

        /// <summary>
        /// <b>AssignedControllerRef</b>
        /// </summary>
        /// <value>Value of type <b>ILinSlaveObjectRef</b>.</value>
        public ILinSlaveObjectRef AssignedControllerRef
        {
            get
            {
                // Lazy creation means this property never returns null, and the first read
                // attaches a new, empty reference to this object.
                if(_assignedControllerRef == null)
                {
                    _assignedControllerRef = new LinSlaveObjectRef(this);
                }
                return _assignedControllerRef;
            }
        }

        /// <summary>
        /// <b>AssignedLinSlaveConfigRef</b>
        /// </summary>
        /// <value>Value of type <b>ILinSlaveConfigIdentObjectRef</b>.</value>
        public ILinSlaveConfigIdentObjectRef AssignedLinSlaveConfigRef
        {
            get
            {
                if(_assignedLinSlaveConfigRef == null)
                {
                    _assignedLinSlaveConfigRef = new LinSlaveConfigIdentObjectRef(this);
                }
                return _assignedLinSlaveConfigRef;
            }
        }

        /// <summary>
        /// Gets or sets a value for the property <b>Byte</b>.
        /// </summary>
        /// <value>Value of type <see cref="System.String"/>.</value>
        public string Byte
        {
            get
            {
                return _byte;
            }
            set
            {
                if(!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Byte", value, null));
                }
                _byte = value;
            }
        }

        /// <summary>
        /// Gets or sets a value for the property <b>Id</b>.
        /// </summary>
        /// <value>Value of type <see cref="System.String"/>.</value>
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Id uses the positive-integer check, unlike the other numeric strings, which use
                // the plain integer check.
                if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Id", value, null));
                }
                _id = value;
            }
        }

        /// <summary>
        /// Gets or sets a value for the property <b>Invert</b>.
        /// </summary>
        /// <value>Value of type <see cref="System.String"/>.</value>
        public string Invert
        {
            get
            {
                return _invert;
            }
            set
            {
                if(!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Invert", value, null));
                }
                _invert = value;
            }
        }

        /// <summary>
        /// Gets or sets a value for the property <b>Mask</b>.
        /// </summary>
        /// <value>Value of type <see cref="System.String"/>.</value>
        public string Mask
        {
            get
            {
                return _mask;
            }
            set
            {
                if(!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Mask", value, null));
                }
                _mask = value;
            }
        }

        /// <summary>
        /// Gets or sets a value for the property <b>NewNad</b>.
        /// </summary>
        /// <value>Value of type <see cref="System.String"/>.</value>
        public string NewNad
        {
            get
            {
                return _newNad;
            }
            set
            {
                if(!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NewNad", value, null));
                }
                _newNad = value;
            }
        }

        #endregion

        #region Indexer

        /// <summary>
        /// Returns a child object of type <see cref="IAutosarReferrableObject" /> by name.
        /// </summary>
        /// <param name="shortName">The ShortName of the requested child object.</param>
        /// <returns>The desired child object of <see langword="null"/> if an object with the passed name cannot be found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Name lookup goes only through Introduction; the references and value properties
                // are never returned by name.
                if(Introduction != null)
                {
                    return Introduction[shortName];
                }
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method for creating the object <see cref="IDocumentationBlock" />. You must use this method to create a new object because its constructor is protected.
        /// </summary>
        /// <returns>The newly created object of type <see cref="IDocumentationBlock" />.</returns>
        public IDocumentationBlock CreateIntroduction()
        {
            // The factory is used because the block's constructor is not public; going through the
            // setter links the new block to this object as its parent.
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }

        #endregion

        #region Visitor support

        /// <summary>
        /// Visitor support.
        /// </summary>
        /// <param name="visitor">The visitor which is called.</param>
        /// <param name="role">The parent's role name for this property.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its children are skipped entirely, and the level counter is
            // left untouched.
            if(IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered again at the end, so each
            // child is visited at one level deeper than this object. Each child is visited only
            // while that level does not exceed MaxLevel.
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            // This getter creates the reference if needed, so the null test always passes and the
            // reference is always visited within the level limit.
            if(visitor.CurrentLevel <= visitor.MaxLevel && AssignedControllerRef != null)
            {
                AssignedControllerRef.AcceptVisitor(visitor, "AssignedControllerRef");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && AssignedLinSlaveConfigRef != null)
            {
                AssignedLinSlaveConfigRef.AcceptVisitor(visitor, "AssignedLinSlaveConfigRef");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type descriptor

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> for the type <see cref="ConditionalChangeNad" />.
        /// </summary>
        /// <value>The type descriptor of this autosar type.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access without locking, so concurrent first calls may each
                // build a descriptor and one of them will win.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ConditionalChangeNad));
                    _typeDescriptor.XsdName = "CONDITIONAL-CHANGE-NAD";
                    _typeDescriptor.QualifiedName = "ConditionalChangeNad";
                    _typeDescriptor.Description = "Generates an conditional change NAD request. See ISO 17987 protocol specification for more information.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IConditionalChangeNadHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are shared from the interface helpers and not copied;
                    // their order here matches the XML element order.
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Delay"]);
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["PositionInTable"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedControllerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedLinSlaveConfigRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConditionalChangeNadHelper.TypeDescriptor.PropertyDescriptors["Byte"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConditionalChangeNadHelper.TypeDescriptor.PropertyDescriptors["Id"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConditionalChangeNadHelper.TypeDescriptor.PropertyDescriptors["Invert"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConditionalChangeNadHelper.TypeDescriptor.PropertyDescriptors["Mask"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConditionalChangeNadHelper.TypeDescriptor.PropertyDescriptors["NewNad"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        /// <returns>An instance of <see cref="ITypeDescriptor" />.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Autosar Protocol

        /// <summary>
        /// Gets the value of a given property by name.
        /// </summary>
        /// <param name="propertyName">The name of the requested property.</param>
        /// <param name="found">The value indicating whether the passed name refers to an existing property.</param>
        /// <returns>The value (if found) or else an empty string.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it already handles never reaches the checks
            // below.
            object returnVal = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return returnVal;
            }
            if(propertyName == "Introduction")
            {
                found = true;
                return Introduction;
            }
            if(propertyName == "Delay")
            {
                found = true;
                // Delay is not read while unset, because its getter throws in that case; null
                // stands for "not assigned".
                if(HasDelay)
                {
                    return Delay;
                }
                else
                {
                    return null;
                }
            }
            if(propertyName == "PositionInTable")
            {
                found = true;
                return PositionInTable;
            }
            if(propertyName == "AssignedControllerRef")
            {
                found = true;
                return AssignedControllerRef;
            }
            if(propertyName == "AssignedLinSlaveConfigRef")
            {
                found = true;
                return AssignedLinSlaveConfigRef;
            }
            if(propertyName == "Byte")
            {
                found = true;
                return Byte;
            }
            if(propertyName == "Id")
            {
                found = true;
                return Id;
            }
            if(propertyName == "Invert")
            {
                found = true;
                return Invert;
            }
            if(propertyName == "Mask")
            {
                found = true;
                return Mask;
            }
            if(propertyName == "NewNad")
            {
                found = true;
                return NewNad;
            }
            // The base call may have changed found, so it is reset explicitly for an unknown name.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property given by name.
        /// </summary>
        /// <param name="propertyName">The name of the property to be modified.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>The value indicating whether the passed name refers to an existing property and the new value could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if(propertyName == "Introduction")
            {
                // The "as" casts turn a value of the wrong type into null, which silently clears
                // the property rather than failing.
                Introduction = value as IDocumentationBlock;
                return true;
            }
            if(propertyName == "Delay")
            {
                // Null is the way to unassign Delay by name, mirroring GetPropertyValue, which
                // returns null while HasDelay is false. A non-null value that is not a boxed
                // double makes the cast throw.
                if(value == null)
                {
                    HasDelay = false;
                }
                else
                {
                    Delay = (double)value;
                }
                return true;
            }
            if(propertyName == "PositionInTable")
            {
                PositionInTable = value as string;
                return true;
            }
            // Both references are get-only properties; callers change their target through the
            // returned reference object instead of replacing it.
            if(propertyName == "AssignedControllerRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ConditionalChangeNad.AssignedControllerRef' is readonly.");
            }
            if(propertyName == "AssignedLinSlaveConfigRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ConditionalChangeNad.AssignedLinSlaveConfigRef' is readonly.");
            }
            if(propertyName == "Byte")
            {
                Byte = value as string;
                return true;
            }
            if(propertyName == "Id")
            {
                Id = value as string;
                return true;
            }
            if(propertyName == "Invert")
            {
                Invert = value as string;
                return true;
            }
            if(propertyName == "Mask")
            {
                Mask = value as string;
                return true;
            }
            if(propertyName == "NewNad")
            {
                NewNad = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method removes an object from the hierarchy. This object is designated by the parameter <paramref name="objectToBeDeleted" />.
        /// </summary>
        /// <param name="objectToBeDeleted">Object which should be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if(objectToBeDeleted != null)
            {
                // Passing null asks the child to clear its own children first, so the whole
                // subtree is marked before the child itself.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument clears Introduction without error, and so does passing the current
            // Introduction. Any other object has already been marked deleted above before this
            // throws, so a failed call still leaves that object flagged.
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region Xml format

        /// <summary>
        /// Writes the XML representation of the attributes and the content of an object to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XML writer instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if(Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Delay is written only when assigned, so an unset value round-trips as absent rather
            // than as zero.
            if(HasDelay)
            {
                xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Delay));
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested instead of the property, but both hold the same value;
            // only null suppresses the element, while an empty string still writes an empty
            // POSITION-IN-TABLE.
            if(null != _positionInTable)
            {
                xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PositionInTable);
                xmlWriter.WriteEndElement();
            }
            // Because the getter creates the reference on demand, the null test always passes; it
            // is the empty TargetPath test that keeps an unset reference out of the output.
            if(AssignedControllerRef != null && !string.IsNullOrEmpty(AssignedControllerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                AssignedControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(AssignedLinSlaveConfigRef != null && !string.IsNullOrEmpty(AssignedLinSlaveConfigRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ASSIGNED-LIN-SLAVE-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                AssignedLinSlaveConfigRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(null != _byte)
            {
                xmlWriter.WriteStartElement("BYTE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Byte);
                xmlWriter.WriteEndElement();
            }
            if(null != _id)
            {
                xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Id);
                xmlWriter.WriteEndElement();
            }
            if(null != _invert)
            {
                xmlWriter.WriteStartElement("INVERT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Invert);
                xmlWriter.WriteEndElement();
            }
            if(null != _mask)
            {
                xmlWriter.WriteStartElement("MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Mask);
                xmlWriter.WriteEndElement();
            }
            if(null != _newNad)
            {
                xmlWriter.WriteStartElement("NEW-NAD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NewNad);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the object element from an XmlReader.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader" /> instance containing the XML data.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements are matched in a fixed sequence, each test running only if the reader sits
            // on that element, so the order of these blocks must match the element order written
            // by WriteElementsAsXml. An element that appears out of that order is not consumed
            // here and is left at the reader position for the caller.
            if((XmlNodeType.Element == xmlReader.NodeType) && ("INTRODUCTION" == xmlReader.LocalName))
            {
                // CreateIntroduction already assigns Introduction, so this assignment sets the
                // same object again and re-applies the parent link.
                Introduction = CreateIntroduction();
                Introduction.ReadFromXml(xmlReader);
                // ReadFromXml is expected to leave the reader on the end tag of INTRODUCTION, and
                // this Read moves to the next sibling before the following checks run.
                xmlReader.Read();
            }
            if((XmlNodeType.Element == xmlReader.NodeType) && ("DELAY" == xmlReader.LocalName))
            {
                // For an empty element such as <DELAY/> no value is assigned, so HasDelay stays
                // false; the trailing Read then steps past the element either way.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DELAY");
                    // ReadContentAsDouble parses with XML rules, so a value like "0.01" reads the
                    // same under any culture; a non-numeric text throws instead of being reported
                    // to the validator.
                    Delay = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if((XmlNodeType.Element == xmlReader.NodeType) && ("POSITION-IN-TABLE" == xmlReader.LocalName))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POSITION-IN-TABLE");
                    PositionInTable = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if((XmlNodeType.Element == xmlReader.NodeType) && ("ASSIGNED-CONTROLLER-REF" == xmlReader.LocalName))
            {
                // The reference object is created lazily by its getter, so reading never finds it
                // null here.
                AssignedControllerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if((XmlNodeType.Element == xmlReader.NodeType) && ("ASSIGNED-LIN-SLAVE-CONFIG-REF" == xmlReader.LocalName))
            {
                AssignedLinSlaveConfigRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if((XmlNodeType.Element == xmlReader.NodeType) && ("BYTE" == xmlReader.LocalName))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BYTE");
                    Byte = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if((XmlNodeType.Element == xmlReader.NodeType) && ("ID" == xmlReader.LocalName))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
                    Id = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if((XmlNodeType.Element == xmlReader.NodeType) && ("INVERT" == xmlReader.LocalName))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INVERT");
                    Invert = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if((XmlNodeType.Element == xmlReader.NodeType) && ("MASK" == xmlReader.LocalName))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MASK");
                    Mask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if((XmlNodeType.Element == xmlReader.NodeType) && ("NEW-NAD" == xmlReader.LocalName))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NEW-NAD");
                    NewNad = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
