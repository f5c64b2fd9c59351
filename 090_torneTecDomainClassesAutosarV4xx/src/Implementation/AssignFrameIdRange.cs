using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary> The implementation of 'AssignFrameIdRange'. </summary>
    ///<remarks>
    /// AssignFrameIdRange generates an assign frame PID range request.
    /// </remarks>
    public class AssignFrameIdRange : AutosarObject, IAssignFrameIdRange, ILinScheduleTable_TableEntry
    {

        #region Constructors
        /// <summary> Initializes a new instance of AssignFrameIdRange. </summary>
        public AssignFrameIdRange():base(){}
        
        /// <summary> Initializes a new instance of AssignFrameIdRange. </summary>
        /// <param name="parent"> The parent object of this new instance. </param>
        public AssignFrameIdRange(IAutosarObjectBase parent) : base(parent) { }
        #endregion

        #region Introduction
        private IDocumentationBlock _introduction;

        /// <summary>
        /// Gets or sets the value of property Introduction.
        /// </summary>
        /// <returns> The value. </returns>
        ///<remarks>
        /// Use this to describe the purpose of schedule table entry, e.g. &lt;p&gt;: Header Frame of Body LIN-Cluster.
        /// </remarks>
        public IDocumentationBlock Introduction
        {
            get
            {
                return this._introduction;
            }
            set
            {
                this._introduction = value;

                if (value != null)
                {
                    // The new block is pointed back at this entry. A block that was replaced keeps
                    // its old ParentElement.
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Delay
        private double _delay;

        /// <summary>
        /// Gets or sets the value of property Delay.
        /// </summary>
        /// <returns> The value. </returns>
        ///<remarks>
        /// Usage may be restricted.
        /// Properties are adapted from the referred FIBEX &apos;c-cycle-time&apos; element.
        /// 
        /// This delay should be used during the control of an SF during a potential LIN Schedule Table
        /// Switch.
        /// Delay in seconds before the next entry in the schedule table is performed.
        /// </remarks>
        public double Delay
        {
            get
            {
                // An unset optional value throws instead of returning 0. Check HasDelay first, or
                // use GetPropertyValue, which returns null.
                if (!HasDelay)
                {
                    throw new AutosarPropertyValueNotSetException(
                    "Getter for optional property 'AssignFrameIdRange.Delay' failed. A value must be assigned first.");
                }
                return _delay;
            }
            set
            {
                _delay = value;
                // Assigning any value, including 0, marks Delay as present for serialization.
                HasDelay = true;
            }
        }

        private bool _hasDelay;

        /// <summary>
        /// Gets or sets whether the optional property <see cref="Delay"/> is set.
        /// </summary>
        /// <remarks>If HasDelay is set to false the value of property Delay is cleared. </remarks>
        public bool HasDelay
        {
            get
            {
                return this._hasDelay;
            }
            set
            {
                // This only changes the flag. The stored number is not touched here.
                this._hasDelay = value;
            }
        }
        #endregion

        #region PositionInTable
        private string _positionInTable;

        /// <summary>
        /// Gets or sets the value of property PositionInTable.
        /// </summary>
        /// <returns> The value. </returns>
        ///<remarks>
        /// This is the optional position of this entry in the table. If specified, it overrides the
        /// implicit ordering of the schedule table entries and the entry has to be inserted at the
        /// given position. Gaps in the effective sequence are filled up by frames of type
        /// LIN-UNCONDITIONAL-FRAME.
        /// 
        /// The normalized repetition period is determined by the position and the delay of the entry
        /// in combination with the lastest position and the accumulated delay.
        /// </remarks>
        public string PositionInTable
        {
            get
            {
                return this._positionInTable;
            }
            set
            {
                // A value that fails the integer check is still stored below. The failure is only
                // reported to the validator.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                                                this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                                                                "PositionInTable", value, null));
                }

                this._positionInTable = value;
            }
        }
        #endregion

        #region AssignedControllerRef
        private ILinSlaveObjectRef _assignedControllerRef;

        /// <summary>
        /// Gets the value of the property AssignedControllerRef.
        /// </summary>
        /// <returns> The value. </returns>
        /// <remarks>
        /// This is the electronic controll unit to which the assign frame PID range request is given.
        /// Exactly one ECU must be specified.
        /// </remarks>
        public ILinSlaveObjectRef AssignedControllerRef
        {
            get
            {
                // The reference is created on first access with this entry as its parent. Callers
                // therefore never get null, but even a read creates the object.
                if (this._assignedControllerRef == null)
                {
                    this._assignedControllerRef = new LinSlaveObjectRef(this);
                }
                return this._assignedControllerRef;
            }
        }
        #endregion

        #region AssignedLinSlaveConfigRef
        private ILinSlaveConfigIdentObjectRef _assignedLinSlaveConfigRef;

        /// <summary>
        /// Gets the value of the property AssignedLinSlaveConfigRef.
        /// </summary>
        /// <returns> The value. </returns>
        /// <remarks>
        /// LIN Slave configuration to which to send the ASSIGN-FRAME-ID-RANGE request. As different
        /// configurations are allowed to use different NAD the NAD is no attribut of the controller but
        /// of the configuration.
        /// Exactly one configuration must be specified.
        /// Hint: for simple networks with only one configuration choose the configuration &apos;Default&apos;.
        /// </remarks>
        public ILinSlaveConfigIdentObjectRef AssignedLinSlaveConfigRef
        {
            get
            {
                if (this._assignedLinSlaveConfigRef == null)
                {
                    this._assignedLinSlaveConfigRef = new LinSlaveConfigIdentObjectRef(this);
                }
                return this._assignedLinSlaveConfigRef;
            }
        }
        #endregion

        #region FramePids
        private IFramePidCollection _framePids;

        /// <summary>
        /// Gets the value of the collection FramePids.
        /// </summary>
        /// <remarks>
        /// This collection holds the fixed PIDs assigned to the messages/frames described by this
        /// request.
        /// Usage may be restricted if some fixed PIDS are hardcoded or can be omitted.
        /// </remarks>
        /// <returns> The collection </returns>
        public IFramePidCollection FramePids
        {
            get
            {
                if (this._framePids == null)
                {
                    this._framePids = new FramePidCollection(this);
                }

                return this._framePids;
            }
        }
        #endregion

        #region StartIndex
        private string _startIndex;

        /// <summary>
        /// Gets or sets the value of property StartIndex.
        /// </summary>
        /// <returns> The value. </returns>
        ///<remarks>
        /// First frame PID slot in the table which is allocated by this request.
        /// Value range: 0 - 47.
        /// </remarks>
        public string StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                // The same rule applies as for PositionInTable. The value is kept as an integer
                // string, for example "5", and a bad value is stored anyway after being reported.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                                                this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                                                                "StartIndex", value, null));
                }

                this._startIndex = value;
            }
        }
        #endregion

        #region AutosarObject Member
        /// <summary>
        /// This method returns an object with a certain ShortName relative to this
        /// object (the parent object).
        /// </summary>
        /// <param name="shortName">
        /// The ShortName of the requested object
        /// </param>
        /// <returns>
        /// The referred object or null.
        /// </returns>
        public override IAutosarReferrableObject this[
            string shortName]
        {
            // Only the introduction block is searched for a short name. Other children are never
            // matched.
            get
            {
                if ((Introduction != null))
                {
                    return Introduction[shortName];
                }

                return null;
            }
        }
        #endregion
        #region Create as Child Methods
        /// <summary>
        /// This method creates a new instance of DocumentationBlock and sets is as value of Introduction
        ///</summary>
        public IDocumentationBlock CreateIntroduction()
        {
            // This replaces any existing introduction. The new block is parented through the
            // Introduction setter.
            this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }
        #endregion

        #region IAutosarObject Members
        /// <summary>
        /// Accepts the given visitor object which is of type <see cref="IVisitor"/>. </summary>
        ///<remarks>
        ///<para> The implementation calls the visitor back and calls the method <see cref="IVisitor.Visit{T}(T,string)"/>.</para>
        /// <para>The visitor controls the iteration over nested elements which is implemented by this method.
        ///       To avoid infinite recursion a currentLevel is compared to the IVisitor property MaxLevel. The accept method returns without further call to the visitor if currentLevel is larger than MaxLevel. </para>
        ///</remarks>
        /// <param name="visitor"> The visitor object.</param>
        /// <param name="role"> Descriptive information on which role the context element returned to the visitor. Should start with capital letter.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted entry is skipped entirely, and so are all its children.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised before the children are visited, so children are checked against
            // MaxLevel one level deeper. It is lowered again at the end.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            // The lazy getter means this is never null, so the reference is always offered to the
            // visitor within MaxLevel. Reading it also creates it.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AssignedControllerRef != null)
            {
                ((IAutosarObjectBase)this.AssignedControllerRef).AcceptVisitor(visitor, "AssignedControllerRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AssignedLinSlaveConfigRef != null)
            {
                ((IAutosarObjectBase)this.AssignedLinSlaveConfigRef).AcceptVisitor(visitor,"AssignedLinSlaveConfigRef");
            }
            // Empty collections are not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.FramePids.Count > 0) 
            {
                ((IAutosarObjectBase)this.FramePids).AcceptVisitor(visitor, "FramePids");
            }
            visitor.CurrentLevel--;
        }
        #endregion
        #region ITypeDescriptorContext Members

        static private ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the TypeDescriptor for this instance. </summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then shared by all instances.
                if( (_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(AssignFrameIdRange));
                    _typeDescriptor.XsdName = "ASSIGN-FRAME-ID-RANGE";
                    _typeDescriptor.QualifiedName = "AssignFrameIdRange";
                    _typeDescriptor.Description = "AssignFrameIdRange generates an assign frame PID range request.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAssignFrameIdRangeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are listed in the same order as the XML elements.
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Delay"]);
                    _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["PositionInTable"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedControllerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedLinSlaveConfigRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAssignFrameIdRangeHelper.TypeDescriptor.PropertyDescriptors["FramePids"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAssignFrameIdRangeHelper.TypeDescriptor.PropertyDescriptors["StartIndex"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Gets the TypeDescriptor for this instance. </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IPropertyAccess Members
        /// <summary>
        /// Gets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        /// <returns>
        /// The value of the queried property.
        /// </returns>
        public override object GetPropertyValue(
            string propertyName, ref Boolean found)
        {
            // The base is asked first, so a base property with the same name takes precedence.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }

            switch (propertyName)
            {
                case "Introduction":
                    found = true;
                    return Introduction;
                case "Delay":
                    found = true;
                    // An unset Delay is reported as null instead of letting the getter throw.
                    if (HasDelay)
                    {
                        {
                            return Delay;
                        }
                    }
                    else
                    {
                        return null;
                    }
                case "PositionInTable":
                    found = true;
                    return PositionInTable;
                case "AssignedControllerRef":
                    found = true;
                    return AssignedControllerRef;
                case "AssignedLinSlaveConfigRef":
                    found = true;
                    return AssignedLinSlaveConfigRef;
                case "FramePids":
                    found = true;
                    return FramePids;
                case "StartIndex":
                    found = true;
                    return StartIndex;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        /// <param name="value">
        /// The new value of the property.
        /// </param>
        /// <returns>
        /// True if changeable, otherwise return false
        /// </returns>
        public override bool SetPropertyValue(
            string propertyName,
            object value)
        {
            // Base properties are handled first. Only names the base does not know reach this
            // switch.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Introduction":
                    // A value of another type turns into null and removes the introduction.
                    this.Introduction = value as IDocumentationBlock;
                    return true;
                case "Delay":
                    // Null clears the optional value. Any other value must be a boxed double,
                    // because a boxed int or a string fails the cast.
                    if (value == null)
                    {
                        this.HasDelay = false;
                    }
                    else
                    {
                        this.Delay = (double)value;
                    }
                    return true;
                case "PositionInTable":
                    this.PositionInTable = value as string;
                    return true;
                case "AssignedControllerRef":
                    // The references cannot be replaced. Change the object returned by the getter
                    // instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'AssignFrameIdRange.AssignedControllerRef' is readonly.");
                case "AssignedLinSlaveConfigRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'AssignFrameIdRange.AssignedLinSlaveConfigRef' is readonly.");
                case "FramePids":
                {
                    // The collection is replaced, not merged. The value must be an IEnumerable of
                    // IFramePid, or the enumeration below fails.
                    FramePids.Clear();
                    IEnumerator<IFramePid> framePidsEnum = (value as IEnumerable<IFramePid>).GetEnumerator();
                    while (framePidsEnum.MoveNext())
                    {
                        this.FramePids.Add(framePidsEnum.Current);
                    }
                }
                return true;
                case "StartIndex":
                    this.StartIndex = value as string;
                    return true;
            }

            return false;
        }
        #endregion
        #region IAutosarOperation Members
        /// <summary>
        /// Deletes the child element.
        /// </summary>
        /// <param name="objectToBeDeleted"> The object to be deleted. If null you can delete objects with attached <see cref="IUndo"/>.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if( objectToBeDeleted != null )
            {
                // The child's own children are deleted first, and then the child is flagged as
                // deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument clears Introduction here and goes on to the frame PIDs.
            if((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if( objectToBeDeleted != null ) return;
            }
            // Frame PID entries are removed by the collection itself.
            if((objectToBeDeleted == null) || (this.FramePids.Contains(objectToBeDeleted as IFramePid)))
            {
                ((IAutosarObjectBase)this.FramePids).DeleteChild(objectToBeDeleted);
                return;
            }
            // Anything that is not a child of this entry is rejected.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region IXmlFormat Members

        /// <summary>Writes the object as XML content to the given XmlWriter. </summary>
        public override void WriteElementsAsXml(
            XmlWriter xmlWriter)
        {
            // Base elements are written first so the output keeps the sequence that
            // ReadElementsFromXml expects when it reads them back in.
            base.WriteElementsAsXml(xmlWriter);
            #region serialize complex elements

            if( Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Introduction).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            #endregion
            #region serialize scalar and reference elements

            // Delay is written only when it is set, because its getter throws otherwise.
            if( HasDelay)
            {
                xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Delay));
                xmlWriter.WriteEndElement();
            }
            // This tests the field. Null leaves the element out, but an empty string is still
            // written.
            if( this._positionInTable != null)
            {
                xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PositionInTable);
                xmlWriter.WriteEndElement();
            }
            // The getter never returns null, so the path test is what decides. A reference with no
            // target path is left out.
            if( AssignedControllerRef != null && !(string.IsNullOrEmpty(AssignedControllerRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AssignedControllerRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if( AssignedLinSlaveConfigRef != null && !(string.IsNullOrEmpty(AssignedLinSlaveConfigRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ASSIGNED-LIN-SLAVE-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AssignedLinSlaveConfigRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no FRAME-PIDS wrapper at all.
            if( FramePids.Count > 0 )
            {
                xmlWriter.WriteStartElement("FRAME-PIDS", XmlFormatHelpers.ArNamespaceUrl);
                // Each entry is cast to the concrete FramePid type. An entry of any other
                // IFramePid implementation would throw here.
                foreach (FramePid child in this.FramePids)
                {
                    xmlWriter.WriteStartElement("FRAME-PID", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if( _startIndex != null)
            {
                xmlWriter.WriteStartElement("START-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(StartIndex);
                xmlWriter.WriteEndElement();
            }
            #endregion
        }
        
        /// <summary> Reads the object from the given XmlReader.</summary>
        public override void ReadElementsFromXml(
            XmlReader xmlReader)
        {
            // The base reads its own leading elements first. The reader is then positioned on the
            // first element that belongs to this type.
            base.ReadElementsFromXml(xmlReader);
            // Elements are read in a fixed order, the same order WriteElementsAsXml writes them.
            // Each one is optional. An element that shows up out of this order is not consumed
            // here and is left for the caller to deal with.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = CreateIntroduction();
                ((IXmlFormat)Introduction).ReadFromXml(xmlReader);
                // This moves past the end of INTRODUCTION so that the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY")
            {
                // An empty element such as <DELAY/> leaves Delay unset and HasDelay false. The
                // Read below still steps past it.
                if( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DELAY" );
                    // This assigns through the setter, which also sets HasDelay. Text that is not
                    // a valid number makes the reader throw.
                    Delay = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITION-IN-TABLE")
            {
                if( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POSITION-IN-TABLE" );
                    // This assigns through the setter, so pattern validation also runs on values
                    // read from a file.
                    PositionInTable = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF")
            {
                ((IXmlFormat)AssignedControllerRef).ReadFromXml(xmlReader);
                // The reference object always exists because its getter creates it, so it can be
                // filled in place.
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-LIN-SLAVE-CONFIG-REF")
            {
                ((IXmlFormat)AssignedLinSlaveConfigRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // An empty <FRAME-PIDS/> adds no entries. Otherwise the loop only ends at the matching
            // FRAME-PIDS end tag.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PIDS")
            {
                if( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PID")
                        {
                            ((IXmlFormat)FramePids.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FRAME-PIDS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside FRAME-PIDS is passed to the shared handler
                            // instead of stopping the loop.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRAME-PIDS" );
                        }
                    }
                }
                // This consumes either the FRAME-PIDS end tag or the empty element.
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-INDEX")
            {
                if( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "START-INDEX" );
                    StartIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
