/*
 * Models one FlexRay receive FIFO as a node in the AUTOSAR object tree. It keeps six scalar
 * settings as raw strings, plus a channel reference and a collection of FIFO ranges that are
 * created on first access. Setters check each string's pattern and report a failure to the shared
 * validator, but store the value anyway. Generic code reaches the members by name through
 * GetPropertyValue and SetPropertyValue, walks them with AcceptVisitor and reads their metadata
 * from the static TypeDescriptor. WriteElementsAsXml and ReadElementsFromXml run after the base
 * class's part and handle the members as child elements in one fixed order, and reading relies on
 * that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// FlexrayFifoConfiguration implementation.
    /// </summary>
    [CLSCompliant(false)]
    public class FlexrayFifoConfiguration : AutosarObject, IFlexrayFifoConfiguration
    {
        #region Fields
        /// <summary>
        /// Raw text of the ADMIT-WITHOUT-MESSAGE-ID element. Null means the element is absent, and
        /// WriteElementsAsXml then omits it; an empty string is still written.
        /// </summary>
        private string _admitWithoutMessageId;
        
        /// <summary>
        /// Raw text of BASE-CYCLE, kept as a string rather than parsed, so any text read from XML
        /// survives a round trip unchanged.
        /// </summary>
        private string _baseCycle;
        
        /// <summary>
        /// Created on first read of ChannelRef, with this object as its parent, so it is null only
        /// until that getter has run.
        /// </summary>
        private IFlexrayPhysicalChannelObjectRef _channelRef;
        
        private string _cycleRepetition;
        
        private string _fifoDepth;
        
        /// <summary>
        /// Created on first read of FifoRanges, so callers never see null through the property. An
        /// empty collection is skipped by both visiting and writing.
        /// </summary>
        private IFlexrayFifoRangeCollection _fifoRanges;
        
        private string _msgIdMask;
        
        private string _msgIdMatch;

        /// <summary>
        /// Shared by all instances and built on the first TypeDescriptor access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFifoConfiguration"/> class.
        /// </summary>
        public FlexrayFifoConfiguration()
        {
        }
            
         /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFifoConfiguration"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public FlexrayFifoConfiguration(IAutosarObjectBase parent)
        : base(parent)
        {
        }
        
        #region IFlexrayFifoConfiguration
        /// <summary>
        /// Gets or sets the AdmitWithoutMessageId property.
        /// </summary>
        /// <value>
        /// Returns if the reception filter mask is disabled, i.e. does not need to be specified. <br />
        /// true: disabled (no mask required), <br />
        /// false: enabled (mask is required).
        /// </value>
        public string AdmitWithoutMessageId
        {
            get
            {
                return _admitWithoutMessageId;
            }

            set
            {
                // The value is assigned below whether or not this check passes; a failing value
                // only adds a message to the validator.
                if(!value.CheckBooleanFacets())
                {
                    // The element path is taken from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AdmitWithoutMessageId", value));
                }

                _admitWithoutMessageId = value;
            }
        }
                
        /// <summary>
        /// Gets or sets the BaseCycle property.
        /// </summary>
        /// <value>
        /// Returns the Cycle number for which this FIFO is configured. <br />
        /// Range 0...63
        /// </value>
        public string BaseCycle
        {
            get
            {
                return _baseCycle;
            }

            set
            {
                // Same report-then-store pattern as AdmitWithoutMessageId, but with the integer
                // check. The setter never throws, so a bad value read from XML is kept and
                // reported instead of aborting the load.
                if(!value.CheckIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "BaseCycle", value));
                }

                _baseCycle = value;
            }
        }
                
        /// <summary>
        /// Returns a reference to the ChannelRef property.
        /// </summary>
        public IFlexrayPhysicalChannelObjectRef ChannelRef
        {
            get
            {
                // Reading this property is enough to create the reference object. Visiting,
                // GetPropertyValue and WriteElementsAsXml all read it, so each of them
                // instantiates it.
                if((_channelRef == null))
                {
                    _channelRef = new FlexrayPhysicalChannelObjectRef(this);
                }

                return _channelRef;
            }
        }
                
        /// <summary>
        /// Gets or sets the CycleRepetition property.
        /// </summary>
        /// <value>
        /// Returns the Cycle Repetition for which this FIFO is configured. <br />
        /// The Cycle Counter is defined in the FlexRay Protocol Specification Rev. 3.0. <br />
        /// The combination ofthe FlexrayFifoConfiguration.baseCycle and the FlexrayFifoConfiguration.cycleRepetition specifiesa precise  Cycle Counter. <br />
        /// Value Meaning: 0 - FIFO valid for every Cycle for which base cycle elements match the Cycle Counter <br />
        /// 1, 2, 4, 8, 16, 32, 64 - FIFO valid for every x Cycle Counter for which base cycle elements match the Cycle Counter
        /// </value>
        public string CycleRepetition
        {
            get
            {
                return _cycleRepetition;
            }

            set
            {
                // Integer check only, as in BaseCycle. Assigning the same text again submits the
                // same message again, because nothing here compares it with the stored value.
                if(!value.CheckIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CycleRepetition", value));
                }

                _cycleRepetition = value;
            }
        }
                
        /// <summary>
        /// Gets or sets the FifoDepth property.
        /// </summary>
        /// <value>
        /// Returns the Size/depth of the FIFO - maximum number of messages stored in the FIFO (Queue). <br />
        /// List of allowed values is CC specific.
        /// </value>
        public string FifoDepth
        {
            get
            {
                return _fifoDepth;
            }

            set
            {
                // FifoDepth follows the same report-then-store rule as the other integer settings.
                if(!value.CheckIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "FifoDepth", value));
                }

                _fifoDepth = value;
            }
        }
                
        /// <summary>
        /// Returns a reference to the FifoRanges property.
        /// </summary>
        public IFlexrayFifoRangeCollection FifoRanges
        {
            get
            {
                // Lazily created with this object as parent, so ranges added later hang under this
                // configuration.
                if((_fifoRanges == null))
                {
                    _fifoRanges = new FlexrayFifoRangeCollection(this);
                }

                return _fifoRanges;
            }
        }
                
        /// <summary>
        /// Gets or sets the MsgIdMask property.
        /// </summary>
        /// <value>
        /// Returns the Mask value of the FIFO.
        /// </value>
        public string MsgIdMask
        {
            get
            {
                return _msgIdMask;
            }

            set
            {
                // MsgIdMask and MsgIdMatch are checked and stored independently; nothing here
                // relates the mask to the match value.
                if(!value.CheckIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MsgIdMask", value));
                }

                _msgIdMask = value;
            }
        }
                
        /// <summary>
        /// Gets or sets the MsgIdMatch property.
        /// </summary>
        /// <value>
        /// Returns the Base match value of the FIFO.
        /// </value>
        public string MsgIdMatch
        {
            get
            {
                return _msgIdMatch;
            }

            set
            {
                if(!value.CheckIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MsgIdMatch", value));
                }

                _msgIdMatch = value;
            }
        }
        #endregion

        #region Overrides of Object

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">Role in which a class is contained by its parent. 
        ///                    The role changes when a class is contained by more than one parent in different roles.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) 
        {
            // A deleted node is silently skipped, together with its whole subtree, since no child
            // is visited either.
            if (IsDeleted)
            {
                return;
            }

            // The node is visited at the current level, and the level is raised before its
            // children. For example, with MaxLevel 0 a root visited at level 0 moves to level 1,
            // so both child blocks are skipped.
            visitor.Visit(this, role);
            // The increment and the decrement at the end are paired. They must stay balanced, or
            // sibling nodes visited after this one would be checked against a wrong depth.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Because the getter creates the reference on demand, this test passes whenever
                // the getter has run, so the reference is visited even if it has no target.
                if ((this.ChannelRef != null))
                {
                    this.ChannelRef.AcceptVisitor(visitor, "ChannelRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty range collections are not visited, so a visitor sees no FifoRanges entry
                // for a FIFO without ranges.
                if ((this.FifoRanges.Count > 0))
                {
                    this.FifoRanges.AcceptVisitor(visitor, "FifoRanges");
                }
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and then reused. Each property descriptor is looked
                // up by name from the interface helper's descriptor, and they are added in the
                // same order that WriteElementsAsXml writes the elements.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayFifoConfiguration));
                    _typeDescriptor.XsdName = "FLEXRAY-FIFO-CONFIGURATION";
                    _typeDescriptor.QualifiedName = @"FlexrayFifoConfiguration";
                    _typeDescriptor.Description = @"One First In First Out (FIFO) queued receive structure, defining the admittance criteria to the FIFO, and mandating the ability to admit messages into the FIFO based on Message Id filtering criteria.";
                    // Linking the base descriptor lets metadata consumers also find the properties
                    // inherited from AutosarObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayFifoConfigurationHelper.TypeDescriptor);   
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);   
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayFifoConfigurationHelper.TypeDescriptor.PropertyDescriptors["AdmitWithoutMessageId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayFifoConfigurationHelper.TypeDescriptor.PropertyDescriptors["BaseCycle"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayFifoConfigurationHelper.TypeDescriptor.PropertyDescriptors["ChannelRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayFifoConfigurationHelper.TypeDescriptor.PropertyDescriptors["CycleRepetition"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayFifoConfigurationHelper.TypeDescriptor.PropertyDescriptors["FifoDepth"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayFifoConfigurationHelper.TypeDescriptor.PropertyDescriptors["FifoRanges"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayFifoConfigurationHelper.TypeDescriptor.PropertyDescriptors["MsgIdMask"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayFifoConfigurationHelper.TypeDescriptor.PropertyDescriptors["MsgIdMatch"]);
                     
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>Returns the object for the type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">Indicates whether the property was found or not.</param>
        /// <returns>If property has value and was found it returns this value.
        /// Otherwise <code>null</code>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited properties take precedence over a
            // same-named one below. Names are compared with ordinal, case-sensitive string
            // equality.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);  
            if (found)
            {
                return propertyValue;
            }

            if((propertyName == "AdmitWithoutMessageId")) 
            {
                found = true;
                return this.AdmitWithoutMessageId;
            }

            if((propertyName == "BaseCycle")) 
            {
                found = true;
                return this.BaseCycle;
            }

            // Returning the reference object itself, which the getter may create here, rather than
            // its target.
            if((propertyName == "ChannelRef")) 
            {
                found = true;
                return this.ChannelRef;
            }

            if((propertyName == "CycleRepetition")) 
            {
                found = true;
                return this.CycleRepetition;
            }

            if((propertyName == "FifoDepth")) 
            {
                found = true;
                return this.FifoDepth;
            }

            if((propertyName == "FifoRanges")) 
            {
                found = true;
                return this.FifoRanges;
            }

            if((propertyName == "MsgIdMask")) 
            {
                found = true;
                return this.MsgIdMask;
            }

            if((propertyName == "MsgIdMatch")) 
            {
                found = true;
                return this.MsgIdMatch;
            }

            // An unknown name leaves found false and yields null, which lets a derived class or
            // caller tell "absent" from "present but null".
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The value.</param>
        /// <returns><code>true</code>, if property could be found; <code>false</code>, otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class. Only when it reports false does
            // this class try its own names.
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if((propertyName == "AdmitWithoutMessageId"))
            {
                // The as-cast turns any non-string value into null. For example, passing the
                // integer 5 stores null, which later suppresses the element in XML output.
                this.AdmitWithoutMessageId = value as string;
                return true;
            }

            if((propertyName == "BaseCycle"))
            {
                this.BaseCycle = value as string;
                return true;
            }

            if((propertyName == "ChannelRef"))
            {
                // The reference cannot be replaced through this generic setter; callers change its
                // target through the ChannelRef object itself.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayFifoConfiguration.ChannelRef' is readonly.");
            }

            if((propertyName == "CycleRepetition"))
            {
                this.CycleRepetition = value as string;
                return true;
            }

            if((propertyName == "FifoDepth"))
            {
                this.FifoDepth = value as string;
                return true;
            }

            if((propertyName == "FifoRanges"))
            {
                // The existing ranges are cleared before the new ones are copied in, so this
                // replaces the list rather than merging into it. If value is not an
                // IEnumerable<IFlexrayFifoRange>, the as-cast yields null and GetEnumerator
                // throws, after the clear has already run.
                this.FifoRanges.Clear();
                IEnumerator iterator = (value as IEnumerable<IFlexrayFifoRange>).GetEnumerator();
                while(iterator.MoveNext())
                {
                    IFlexrayFifoRange item = (IFlexrayFifoRange)iterator.Current;
                    this.FifoRanges.Add(item);
                }

                return true;
            }

            if((propertyName == "MsgIdMask"))
            {
                this.MsgIdMask = value as string;
                return true;
            }

            if((propertyName == "MsgIdMatch"))
            {
                this.MsgIdMatch = value as string;
                return true;
            }

            // False tells the caller that no property of that name exists at this level.
            return false;
        }

        /// <summary>
        /// Performs the delete operation on the specified child.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first deletes its own children, because it is passed null, and is
            // then flagged as deleted.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Null is forwarded to the range collection, which is how a parent's cascading
            // DeleteChild(null) reaches the ranges. An object that is not an IFlexrayFifoRange
            // becomes null in the cast, fails the membership test and reaches the exception. The
            // channel reference is not handled here.
            if ((objectToBeDeleted == null) || this.FifoRanges.Contains(objectToBeDeleted as IFlexrayFifoRange))
            {
                this.FifoRanges.DeleteChild(objectToBeDeleted);
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat

        /// <summary>
        /// Writes the element as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first, and the members follow in a fixed order
            // that ReadElementsFromXml expects when reading back.
            base.WriteElementsAsXml(xmlWriter);
            // The field, not the getter, is tested here, so only null omits the element. An empty
            // string still produces an empty element.
            if((_admitWithoutMessageId != null))
            {
                xmlWriter.WriteStartElement("ADMIT-WITHOUT-MESSAGE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AdmitWithoutMessageId);
                xmlWriter.WriteEndElement();
            }

            if((_baseCycle != null))
            {
                xmlWriter.WriteStartElement("BASE-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.BaseCycle);
                xmlWriter.WriteEndElement();
            }

            // The reference is written only when it has a target path, so a reference created
            // merely by reading the property produces no output.
            if((this.ChannelRef != null) && !(string.IsNullOrEmpty(this.ChannelRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ChannelRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if((_cycleRepetition != null))
            {
                xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CycleRepetition);
                xmlWriter.WriteEndElement();
            }

            if((_fifoDepth != null))
            {
                xmlWriter.WriteStartElement("FIFO-DEPTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.FifoDepth);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no FIFO-RANGES wrapper at all, so reading it back gives
            // the same empty collection.
            if((this.FifoRanges.Count > 0))
            {
                xmlWriter.WriteStartElement("FIFO-RANGES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete FlexrayFifoRange class, so an item
                // of another IFlexrayFifoRange implementation would throw InvalidCastException
                // here.
                foreach(FlexrayFifoRange item in this.FifoRanges)
                {
                    xmlWriter.WriteStartElement("FLEXRAY-FIFO-RANGE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if((_msgIdMask != null))
            {
                xmlWriter.WriteStartElement("MSG-ID-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MsgIdMask);
                xmlWriter.WriteEndElement();
            }

            if((_msgIdMatch != null))
            {
                xmlWriter.WriteStartElement("MSG-ID-MATCH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MsgIdMatch);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below tests only the reader's current node, so elements must arrive in
            // the written order. One that arrives out of order is not consumed here, and the
            // reader is left on it when this method returns.
            base.ReadElementsFromXml(xmlReader);
            // Trace for a non-empty element: Read moves to the text node, CheckTextNode verifies
            // it, ReadContentAsString consumes the text and stops on the end tag, and the final
            // Read steps past it.
            if(((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIT-WITHOUT-MESSAGE-ID")))
            {
                // For an empty element such as an empty BASE-CYCLE tag, the property is not set
                // and stays null; only the final Read runs and moves on to the next sibling.
                if((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "ADMIT-WITHOUT-MESSAGE-ID");
                    // Going through the setter means that values loaded from a file are validated
                    // and reported the same way as values set in code.
                    this.AdmitWithoutMessageId = xmlReader.ReadContentAsString();
                }

                 xmlReader.Read();
            }

            if(((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BASE-CYCLE")))
            {
                if((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "BASE-CYCLE");
                    this.BaseCycle = xmlReader.ReadContentAsString();
                }

                 xmlReader.Read();
            }

            if(((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHANNEL-REF")))
            {
                // Parsing of the reference's content is left to the reference object. The
                // following Read moves past the element the reference has read.
                this.ChannelRef.ReadFromXml(xmlReader);
                 xmlReader.Read();
            }

            if(((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CYCLE-REPETITION")))
            {
                if((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "CYCLE-REPETITION");
                    this.CycleRepetition = xmlReader.ReadContentAsString();
                }

                 xmlReader.Read();
            }

            if(((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIFO-DEPTH")))
            {
                if((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "FIFO-DEPTH");
                    this.FifoDepth = xmlReader.ReadContentAsString();
                }

                 xmlReader.Read();
            }

            // Ranges read here are appended to whatever the collection already holds; nothing is
            // cleared first.
            if(((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIFO-RANGES")))
            {
                if((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if(((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-FIFO-RANGE")))
                        {
                            // AddNew creates the range through the factory and adds it to the
                            // collection before the range reads its own content. The following
                            // Read steps past that range's end tag.
                            this.FifoRanges.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        // The loop ends only on the matching FIFO-RANGES end tag. The final Read
                        // below then moves past it.
                        if(((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "FIFO-RANGES")))
                        {
                            break;
                        }

                        // Any other node inside the wrapper, such as an unknown element, is passed
                        // to this handler, and the loop then tests the reader's new position
                        // again.
                        xmlReader.HandleUnexpectedXmlNode(this, "FIFO-RANGES");
                    }
                }

                 xmlReader.Read();
            }

            if(((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSG-ID-MASK")))
            {
                if((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "MSG-ID-MASK");
                    this.MsgIdMask = xmlReader.ReadContentAsString();
                }

                 xmlReader.Read();
            }

            // MSG-ID-MATCH is the last element this class reads, so the reader ends on whatever
            // node follows it, ready for the caller.
            if(((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSG-ID-MATCH")))
            {
                if((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "MSG-ID-MATCH");
                    this.MsgIdMatch = xmlReader.ReadContentAsString();
                }

                 xmlReader.Read();
            }
        }
        #endregion
    }
}
