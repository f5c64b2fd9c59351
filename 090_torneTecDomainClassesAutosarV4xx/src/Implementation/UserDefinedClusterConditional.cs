/*
 * Holds a cluster's settings (baudrate, protocol name and version, speed), an optional variation
 * point and a collection of physical channels that is created on first use, all as nodes of a
 * parented object tree. Framework hooks reach these members by name: the shortname indexer and
 * AcceptVisitor walk the same two child branches, while GetPropertyValue and SetPropertyValue
 * handle a name only after the base class declines it. DeleteChild detaches children.
 * WriteElementsAsXml and ReadElementsFromXml use one fixed element order, and reading depends on
 * that order because each element is tested once, in sequence. A static type descriptor, built on
 * first access, supplies the metadata.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Children are parented to this object: the channel collection receives it in its constructor
    /// and the VariationPoint setter assigns ParentElement, so GetAncestor calls made from children
    /// can walk up through it.
    /// </summary>
    public class UserDefinedClusterConditional: AutosarObject, IUserDefinedClusterConditional
    {
        /// <summary>
        /// Shared by all instances; stays null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Creates a new instance without a parent.</summary>
        public UserDefinedClusterConditional()
        {
        }

        /// <summary>Creates a new instance with the given parent.</summary>
        public UserDefinedClusterConditional(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region Plain old properties

        /// <summary>
        /// Kept as text, so a value read from XML can be stored even when it fails the pattern
        /// check; null means the element is absent and nothing is written for it.
        /// </summary>
        string _baudrate;
        /// <summary>Describes the protocol related data rate of a CommunicationCluster in kilo bits per second. If the BaudratePrescaler is available this refers to the payload.</summary>
        /// <value>integer type with the lower limit of 8 (and must be a dividend of 8) and no explicit upper limit. Limitations of this value may be specified by a particular CommunicationCluster.</value>
        [SchemaProperty(RelationshipType.SimpleAttribute, "BAUDRATE", Namespace= ArNamespace.Ar4_0_3, MaxOccurs = 1, Regexp = DataTypePatterns.RegexPositiveUnlimitedIntegerFacets)]
        public string Baudrate
        {
            get => _baudrate;
            set
            {
                // Invalid values are reported, not rejected: a value the check refuses submits a
                // pattern-failure message naming Baudrate, with the nearest referrable ancestor's
                // ElementPath plus "/.../" as its path. With no such ancestor the ?. operator
                // yields null, and the path becomes just "/.../".
                if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Baudrate", value));
                // Runs after any report, so a refused value still replaces the old one.
                _baudrate = value;
            }
        }

        /// <summary>
        /// Null until the first get; the indexer, AcceptVisitor, DeleteChild and WriteElementsAsXml
        /// all read the property, so any of them creates the collection.
        /// </summary>
        ICommunicationClusterContent_PhysicalChannelsCollection _physicalChannels;
        /// <summary>The physical channels of the cluster.</summary>
        public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
        {
            get
            {
                // Created on demand with this object as its parent, so the property never returns
                // null.
                if (_physicalChannels == null)
                    _physicalChannels = new CommunicationClusterContent_PhysicalChannelsCollection(this);
                return _physicalChannels;
            }
        }

        /// <summary>
        /// Free text with no pattern check; any value, null included, is stored as given.
        /// </summary>
        string _protocolName;
        /// <summary>Describes the protocol name.</summary>
        /// <value>string type</value>
        [SchemaProperty(RelationshipType.SimpleAttribute, "PROTOCOL-NAME", Namespace= ArNamespace.Ar4_0_3, MaxOccurs = 1)]
        public string ProtocolName
        {
            get => _protocolName;
            set => _protocolName = value;
        }
        string _protocolVersion;
        /// <summary>Describes the protocol version.</summary>
        /// <value>string type</value>
        [SchemaProperty(RelationshipType.SimpleAttribute, "PROTOCOL-VERSION", Namespace= ArNamespace.Ar4_0_3, MaxOccurs = 1)]
        public string ProtocolVersion
        {
            get => _protocolVersion;
            set => _protocolVersion = value;
        }

        /// <summary>
        /// Stored as text like Baudrate, but checked with CheckIntegerFacets rather than the helper
        /// Baudrate uses.
        /// </summary>
        string _speed;
        /// <summary>Speed related to the physical characteristics of the bus (e.g. symbol rate of Lin, Flexray, Physical layer clock ticks for CAN). This speed attribute may differ from the protocol related baudrate (see attribute baudrate). E.g. if Manchester coding or bit stuffing is applied.</summary>
        /// <value>integer type with unlimited lower and upper limit (value must be > 0) BigInteger could be used. Limitations of this value may be specified by a particular CommunicationCluster.</value>
        [SchemaProperty(RelationshipType.SimpleAttribute, "SPEED", Namespace= ArNamespace.Ar4_0_3, MaxOccurs = 1, Regexp = DataTypePatterns.RegexIntegerFacets)]
        public string Speed
        {
            get => _speed;
            set
            {
                // Same report-then-store rule as Baudrate: a refused value produces a message
                // naming Speed and is still assigned below.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Speed", value));
                _speed = value;
            }
        }

        /// <summary>
        /// Optional single child; when it is null, lookup, traversal, deletion and XML output skip
        /// it.
        /// </summary>
        IVariationPoint _variationPoint;
        /// <summary>The variation point that is associated with the UserDefinedClusterConditional instance.</summary>
        [SchemaProperty(RelationshipType.OrderedAggregation, "VARIATION-POINT", Namespace= ArNamespace.Ar4_0_3, MaxOccurs = 1)]
        public IVariationPoint VariationPoint
        {
            get => _variationPoint;
            // Only a non-null value gets this object as its ParentElement; the object previously
            // held is not touched.
            set { _variationPoint = value; if (value != null) value.ParentElement = this; }
        }

        #endregion
        #region Implementation of IUserDefinedClusterConditional

        /// <summary>Gets the referrable child object with the given short name.</summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Channels are searched before the variation point and the first non-null hit
                // wins, so if both hold the same name, the channel's object is returned.
                result = PhysicalChannels[shortName]; if (result != null) return result;
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName]; if (result != null) return result;
                }
                // Null means neither child branch knows the name.
                return null;
            }
        }

        /// <summary>Creates a new instance of type VariationPoint.</summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The assignment goes through the VariationPoint setter, so the new object is parented
            // here and replaces any variation point already held.
            return VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        }

        #endregion
        #region Traversing

        /// <summary>Accept visit by torneTec.DomainClasses.Autosar.V4xx.Implementation.UserDefinedClusterConditional</summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited nor descended into, so its whole subtree drops
            // out of the traversal.
            if ( IsDeleted ) return;
            visitor.Visit(this, role);
            // Depth rises before the children are tested against MaxLevel. For example, entering
            // with CurrentLevel 0 and MaxLevel 0 visits this object, raises the level to 1 and
            // skips both children; with MaxLevel 1 the children are visited at level 1.
            visitor.CurrentLevel ++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (PhysicalChannels.Count>0) 
                    PhysicalChannels.AcceptVisitor(visitor, nameof(PhysicalChannels));
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (VariationPoint != null) 
                    VariationPoint.AcceptVisitor(visitor, nameof(VariationPoint));
            // Restores the depth, so siblings visited after this object are compared at the same
            // level.
            visitor.CurrentLevel --;
        }

        #endregion

        #region TypeDescriptor

        /// <summary>Gets the type descriptor of this class.</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once, on first access, and cached in the static field; later reads return
                // the same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(UserDefinedClusterConditional));
                    _typeDescriptor.XsdName = "USER-DEFINED-CLUSTER-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "UserDefinedClusterConditional";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    // Links to the base class descriptor so inherited metadata stays reachable
                    // from this one.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedClusterConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helpers'
                    // descriptors, not created here, so this class shares those instances; each
                    // name must match a key those helpers define.
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["Baudrate"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannels"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolName"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["Speed"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Gets the type descriptor of this object.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Gives instance-level access to the static descriptor, so a caller holding a
            // base-class reference gets this class's metadata.
            return TypeDescriptor;
        }

        #endregion

        #region GetValue

        /// <summary>Returns the value of the given property.</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first claim on the name; the switch below runs only when the
            // base reports it not found.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            // The switch on string is case-sensitive. For example, "Speed" returns the stored text
            // and sets found to true, while "speed" falls through to the not-found result.
            switch (propertyName)
            {
                case "Baudrate":
                    found = true;
                    return Baudrate;
                case "PhysicalChannels":
                    found = true;
                    return PhysicalChannels;
                case "ProtocolName":
                    found = true;
                    return ProtocolName;
                case "ProtocolVersion":
                    found = true;
                    return ProtocolVersion;
                case "Speed":
                    found = true;
                    return Speed;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
            }

            // Unknown names leave found false and return null, which lets a caller tell a missing
            // property from a property whose value is null.
            found = false;
            return null;
        }

        #endregion
        #region SetValue

        /// <summary>Sets the value of the given property.</summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles its own names first; a true return there ends this method.
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {
                case "Baudrate":
                    // A value that is not a string becomes null through as and is still assigned,
                    // which clears the property; the setter's check runs on that null as well.
                    Baudrate = value as string;
                    return true;
                case "PhysicalChannels":
                    // The collection is emptied before the new items are added, so the result
                    // replaces the old channels rather than merging with them; value must be an
                    // enumerable of physical channels.
                    PhysicalChannels.Clear();
                    {
                        IEnumerator<ICommunicationClusterContent_PhysicalChannel> iterator = (value as IEnumerable<ICommunicationClusterContent_PhysicalChannel>).GetEnumerator();
                        while (iterator.MoveNext())
                        {
                            ICommunicationClusterContent_PhysicalChannel element = iterator.Current;
                            // Each item goes through the collection's own Add method.
                            PhysicalChannels.Add(element);
                        }
                    }
                    return true;
                case "ProtocolName":
                    ProtocolName = value as string;
                    return true;
                case "ProtocolVersion":
                    ProtocolVersion = value as string;
                    return true;
                case "Speed":
                    Speed = value as string;
                    return true;
                case "VariationPoint":
                    // A non-null value is re-parented by the setter; a value of any other type
                    // becomes null and removes the variation point.
                    VariationPoint = value as IVariationPoint;
                    return true;
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        #endregion


        #region DeleteChild 

        /// <summary>Deletes the child given as a parameter from the current instance</summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the target is detached, it receives the null argument (which, in this class,
            // removes every child) and is flagged IsDeleted; this class's AcceptVisitor skips
            // objects carrying that flag.
            if ( objectToBeDeleted != null ) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ( objectToBeDeleted == null || PhysicalChannels.Contains(objectToBeDeleted as ICommunicationClusterContent_PhysicalChannel))
            {
                // With a null argument, null is passed on to the collection as the same
                // all-children request.
                PhysicalChannels.DeleteChild(objectToBeDeleted);
                // A matched channel ends the method here, so the variation point is left in place.
                if ( objectToBeDeleted != null ) return;
            }

            if ( objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                // Dropping the reference is enough to detach it.
                VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that is neither in the channel collection nor the
            // current variation point.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion
        #region Write Generic XML

        /// <summary>Writes all elements as xml.</summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first; the sequence below follows the element order that
            // ReadElementsFromXml tests for.
            base.WriteElementsAsXml(xmlWriter);

            // Tests the field, so an unset value writes nothing, while an empty string still
            // writes an empty element.
            if (_baudrate != null)
            {
                xmlWriter.WriteStartElement("BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Baudrate);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no PHYSICAL-CHANNELS wrapper at all; on reading, an
            // absent wrapper adds no channels.
            if (PhysicalChannels.Count>0)
            {
                xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
                {
                    IEnumerator<ICommunicationClusterContent_PhysicalChannel> iterator = PhysicalChannels.GetEnumerator();
                    // Collection order is kept, and each child is wrapped in a tag chosen by its
                    // type; the outer loop repeats while the last MoveNext succeeded. For example,
                    // with CAN, LIN, CAN the first pass writes CAN, skips the Ethernet and Flexray
                    // loops, writes LIN, then finds that the next CAN matches neither TTCAN nor
                    // user-defined; a second pass writes that CAN.
                    bool notEnd = iterator.MoveNext();
                    while (notEnd)
                    {
                        // Reset on each pass; only a successful MoveNext inside one of the type
                        // loops sets it again.
                        notEnd = false;
                        // The type tests run in a fixed order, so a child that implements several
                        // of these interfaces gets the tag of the first test it matches.
                        while (iterator.Current is ICanPhysicalChannel)
                        {
                            ICanPhysicalChannel elem1 = (ICanPhysicalChannel)iterator.Current;
                            xmlWriter.WriteStartElement("CAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                            elem1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            notEnd = iterator.MoveNext();
                        }
                        while (iterator.Current is IEthernetPhysicalChannel)
                        {
                            IEthernetPhysicalChannel elem1 = (IEthernetPhysicalChannel)iterator.Current;
                            xmlWriter.WriteStartElement("ETHERNET-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                            elem1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            notEnd = iterator.MoveNext();
                        }
                        while (iterator.Current is IFlexrayPhysicalChannel)
                        {
                            IFlexrayPhysicalChannel elem1 = (IFlexrayPhysicalChannel)iterator.Current;
                            xmlWriter.WriteStartElement("FLEXRAY-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                            elem1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            notEnd = iterator.MoveNext();
                        }
                        while (iterator.Current is ILinPhysicalChannel)
                        {
                            ILinPhysicalChannel elem1 = (ILinPhysicalChannel)iterator.Current;
                            xmlWriter.WriteStartElement("LIN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                            elem1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            notEnd = iterator.MoveNext();
                        }
                        while (iterator.Current is ITtcanPhysicalChannel)
                        {
                            ITtcanPhysicalChannel elem1 = (ITtcanPhysicalChannel)iterator.Current;
                            xmlWriter.WriteStartElement("TTCAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                            elem1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            notEnd = iterator.MoveNext();
                        }
                        while (iterator.Current is IUserDefinedPhysicalChannel)
                        {
                            IUserDefinedPhysicalChannel elem1 = (IUserDefinedPhysicalChannel)iterator.Current;
                            xmlWriter.WriteStartElement("USER-DEFINED-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                            elem1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            notEnd = iterator.MoveNext();
                        }
                    }
                }
                // Closes the PHYSICAL-CHANNELS wrapper opened above.
                xmlWriter.WriteEndElement();
            }

            // Same rule as the other string fields: null writes nothing.
            if (_protocolName != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ProtocolName);
                xmlWriter.WriteEndElement();
            }

            if (_protocolVersion != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ProtocolVersion);
                xmlWriter.WriteEndElement();
            }

            if (_speed != null)
            {
                xmlWriter.WriteStartElement("SPEED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Speed);
                xmlWriter.WriteEndElement();
            }

            // The variation point is written last, matching the last check in ReadElementsFromXml.
            if ( VariationPoint != null )
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Reads an element from the given xmlReader</summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below tests the current node once, in the order used for writing, and
            // consumes the element only when it matches; an element that appears out of this order
            // is not read by this method.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BAUDRATE")
            {
                // An empty element such as <BAUDRATE/> skips the text read and leaves the property
                // unchanged; the trailing Read then steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag to the text node, which CheckTextNode inspects; the
                    // content is then assigned through the setter, so the pattern check also
                    // applies on load.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BAUDRATE");
                    Baudrate = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag left after ReadContentAsString, or past the empty
                // element, to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNELS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps inside the wrapper, where child elements of the six kinds may appear
                    // in any order or mixture.
                    xmlReader.Read();
                    while(true)
                    {
                        // Each child is first added empty through the type-specific AddNew method
                        // and then filled from the reader, so the collection keeps the order of
                        // the document.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewCanPhysicalChannel(null)).ReadFromXml(xmlReader);
                            xmlReader.Read(); // consumes the node
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewEthernetPhysicalChannel(null)).ReadFromXml(xmlReader);
                            xmlReader.Read(); // consumes the node
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewFlexrayPhysicalChannel(null)).ReadFromXml(xmlReader);
                            xmlReader.Read(); // consumes the node
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewLinPhysicalChannel(null)).ReadFromXml(xmlReader);
                            xmlReader.Read(); // consumes the node
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewTtcanPhysicalChannel(null)).ReadFromXml(xmlReader);
                            xmlReader.Read(); // consumes the node
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewUserDefinedPhysicalChannel(null)).ReadFromXml(xmlReader);
                            xmlReader.Read(); // consumes the node
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PHYSICAL-CHANNELS")
                        {
                            break; // end of collection element encountered
                        }
                        else
                        {
                            // Any other node is passed to HandleUnexpectedXmlNode; the loop ends
                            // only at the PHYSICAL-CHANNELS end tag, so that handler has to move
                            // the reader forward for the loop to progress.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-CHANNELS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past <PHYSICAL-CHANNELS/> when it is empty.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-NAME");
                    ProtocolName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
                    ProtocolVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPEED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SPEED");
                    Speed = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
            {
                // CreateVariationPoint already stores and parents the new object, replacing any
                // existing one; the outer assignment stores the same object a second time.
                VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);

                // Moves the reader on after the child has read its own content.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
