/*
 * Models the conditional content of a LIN cluster as an AUTOSAR object: string settings for baud
 * rate, speed, protocol name and protocol version, a lazily created collection of physical
 * channels, and an optional variation point. The Baudrate and Speed setters report failed facet
 * checks to the shared validator but still store the value. The same data is reached through typed
 * properties, through name-based GetPropertyValue/SetPropertyValue backed by a static type
 * descriptor, through a visitor walk, and through XML writing and reading. Reading expects the
 * elements in the same fixed order that writing emits them. A companion collection type holds many
 * such objects and makes itself their parent.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{


    /// <summary>
    /// Each child lookup, visit, delete and serialization pass handles the physical channels before
    /// the variation point, so a change to one of these methods usually needs the same change in
    /// the others.
    /// </summary>
    public class LinClusterConditional : AutosarObject, ILinClusterConditional
    {
        private string _baudrate;
        /// <summary>
        /// Stays null until the PhysicalChannels getter first runs; code inside the class reads the
        /// property rather than this field, so it never sees null.
        /// </summary>
        private ICommunicationClusterContent_PhysicalChannelsCollection _physicalChannels;
        private string _protocolName;
        private string _protocolVersion;
        private string _speed;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Static, so every instance shares one descriptor, which the TypeDescriptor getter builds
        /// on first use.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        public LinClusterConditional()
        {
        }

        /// <summary>
        /// The parent is passed on to the base class; the parameterless constructor leaves it
        /// unset.
        /// </summary>
        public LinClusterConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public string Baudrate
        {
            get
            {
                return _baudrate;
            }
            // A value that fails the positive-unlimited-integer facet check is still stored; the
            // only effect of the failure is a message to the validator.
            set
            {
                // The reported path is the nearest referrable ancestor's ElementPath plus "/.../";
                // with no such ancestor the null-conditional yields null and the path is just
                // "/.../".
                if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Baudrate", value));
                _baudrate = value;
            }
        }

        public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
        {
            // Creating the collection on first read, with this object as its parent, lets callers
            // add channels without a separate create step.
            get
            {
                if (_physicalChannels is null)
                    _physicalChannels = new CommunicationClusterContent_PhysicalChannelsCollection(this);
                return _physicalChannels;
            }
        }

        public string ProtocolName
        {
            get
            {
                return _protocolName;
            }
            set
            {
                _protocolName = value;
            }
        }

        public string ProtocolVersion
        {
            get
            {
                return _protocolVersion;
            }
            set
            {
                _protocolVersion = value;
            }
        }

        public string Speed
        {
            get
            {
                return _speed;
            }
            // Same pattern as Baudrate, but the check is the plain integer facet check, and a
            // value that fails it is kept as well.
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Speed", value));
                _speed = value;
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Setting a non-null point also sets its ParentElement back to this object; setting
            // null only drops the reference and does not touch the old point's parent.
            set
            {
                _variationPoint = value;
                if (!(value is null))
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Looks the short name up in the physical channels first and then in the variation point,
        /// returning the first non-null hit; if both miss, or there is no variation point, the
        /// result is null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject item;
                item = this.PhysicalChannels?[shortName];
                if (!(item is null))
                    return item;
                item = this.VariationPoint?[shortName];
                if (!(item is null))
                    return item;
                return null;
            }
        }


        /// <summary>
        /// Replaces any existing variation point with a new one from the factory; going through the
        /// setter also makes this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        ///<inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor's level
            // is left unchanged.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised before the children are visited so that each child is compared
            // against MaxLevel one level deeper. For example, with CurrentLevel 0 and MaxLevel 0,
            // this object is visited, the level becomes 1, and both children are skipped.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel))
                if ((this.PhysicalChannels?.Count > 0))
                    this.PhysicalChannels.AcceptVisitor(visitor, "PhysicalChannels");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // Restores the level on the way out so that the caller's next sibling is checked at
            // the same depth as this object.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the local type descriptor of the current instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and cached in the static field; every later call
                // returns that same instance.
                if ((_typeDescriptor is null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(LinClusterConditional));
                    _typeDescriptor.XsdName = "LIN-CLUSTER-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "LinClusterConditional";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinClusterConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helpers, so the names
                    // used here must match the strings compared in GetPropertyValue and
                    // SetPropertyValue.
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

        /// <summary>
        /// Gets the local type descriptor of the current instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">If valid <c>true</c> otherwise <c>false</c>.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are checked first, so a name known to the base class never
            // reaches the cases below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            if ((propertyName == "Baudrate"))
            {
                found = true;
                return Baudrate;
            }
            if ((propertyName == "PhysicalChannels"))
            {
                found = true;
                return PhysicalChannels;
            }
            if ((propertyName == "ProtocolName"))
            {
                found = true;
                return ProtocolName;
            }
            if ((propertyName == "ProtocolVersion"))
            {
                found = true;
                return ProtocolVersion;
            }
            if ((propertyName == "Speed"))
            {
                found = true;
                return Speed;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return (VariationPoint);
            }
            // An unknown name sets found to false and returns null, which lets a caller tell a
            // missing property apart from one that is set to null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with the getter, the base class gets the first chance; true means some class took
            // the name, and false means no class knows it.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if ((propertyName == "Baudrate"))
            {
                // The "as" cast turns a value that is not a string into null instead of throwing,
                // and null clears the setting; the Baudrate and Speed setters still run their
                // facet checks on that value.
                Baudrate = (value) as string;
                return true;
            }
            if ((propertyName == "PhysicalChannels"))
            {
                // The collection is cleared before the cast and the loop run. A value that is not
                // a sequence of physical channels throws InvalidCastException, and a null value
                // throws NullReferenceException in the foreach; either way the old channels have
                // already been removed.
                PhysicalChannels.Clear();
                foreach (ICommunicationClusterContent_PhysicalChannel item in (IEnumerable<ICommunicationClusterContent_PhysicalChannel>)value)
                    PhysicalChannels.Add(item);
                return true;
            }
            if ((propertyName == "ProtocolName"))
            {
                ProtocolName = (value) as string;
                return true;
            }
            if ((propertyName == "ProtocolVersion"))
            {
                ProtocolVersion = (value) as string;
                return true;
            }
            if ((propertyName == "Speed"))
            {
                Speed = (value) as string;
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // A value that is not an IVariationPoint becomes null, which removes the variation
                // point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }


        /// <summary>
        /// For a non-null argument the child first deletes all of its own children through a null
        /// call, is then flagged as deleted, and finally is removed from whichever slot holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (!(objectToBeDeleted is null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted is null || PhysicalChannels.Contains(objectToBeDeleted as ICommunicationClusterContent_PhysicalChannel))
            {
                // A null argument is passed on here as well, so the collection deletes all of its
                // channels.
                PhysicalChannels.DeleteChild(objectToBeDeleted);
                if (!(objectToBeDeleted is null)) return;
            }
            if (objectToBeDeleted is null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // This point is reached only for a non-null object that is neither one of the channels
            // nor the current variation point.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Write the elements of "LinClusterConditional"
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, followed by this class's elements in a fixed order that
            // ReadElementsFromXml relies on.
            base.WriteElementsAsXml(xmlWriter);
            // Only a null field is skipped, so an empty string still produces an empty BAUDRATE
            // element.
            if ((this._baudrate != null))
            {
                xmlWriter.WriteStartElement("BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Baudrate);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no PHYSICAL-CHANNELS wrapper at all, rather than an empty
            // one.
            if ((this.PhysicalChannels.Count > 0))
            {
                xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ICommunicationClusterContent_PhysicalChannel> en = this.PhysicalChannels.GetEnumerator();
                // Each inner loop writes a run of consecutive channels of one kind, and the outer
                // loop goes round again only if the last advance succeeded. For the order CAN,
                // LIN, CAN, the first pass writes CAN and then LIN, and a second pass writes the
                // final CAN, so the stored order is kept.
                var moveNext = en.MoveNext();
                while (moveNext)
                {
                    // Cleared at the start of each pass so that the outer loop ends unless one of
                    // the inner loops advances the enumerator during this pass.
                    moveNext = false;
                    while (en.Current is ICanPhysicalChannel)
                    {
                        var obj = (ICanPhysicalChannel)en.Current;
                        // The element name identifies the channel kind, and the channel itself
                        // writes only its own content inside that element; reading uses the same
                        // names to decide which kind of channel to create.
                        xmlWriter.WriteStartElement("CAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = en.MoveNext();
                    }
                    while (en.Current is IEthernetPhysicalChannel)
                    {
                        var obj = (IEthernetPhysicalChannel)en.Current;
                        xmlWriter.WriteStartElement("ETHERNET-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = en.MoveNext();
                    }
                    while (en.Current is IFlexrayPhysicalChannel)
                    {
                        var obj = (IFlexrayPhysicalChannel)en.Current;
                        xmlWriter.WriteStartElement("FLEXRAY-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = en.MoveNext();
                    }
                    while (en.Current is ILinPhysicalChannel)
                    {
                        var obj = (ILinPhysicalChannel)en.Current;
                        xmlWriter.WriteStartElement("LIN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = en.MoveNext();
                    }
                    while (en.Current is ITtcanPhysicalChannel)
                    {
                        var obj = (ITtcanPhysicalChannel)en.Current;
                        xmlWriter.WriteStartElement("TTCAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = en.MoveNext();
                    }
                    while (en.Current is IUserDefinedPhysicalChannel)
                    {
                        var obj = (IUserDefinedPhysicalChannel)en.Current;
                        xmlWriter.WriteStartElement("USER-DEFINED-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = en.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Protocol name, protocol version and speed follow the same rule as the baud rate: a
            // null field is omitted and an empty string is written as an empty element.
            if ((this._protocolName != null))
            {
                xmlWriter.WriteStartElement("PROTOCOL-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ProtocolName);
                xmlWriter.WriteEndElement();
            }
            if ((this._protocolVersion != null))
            {
                xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ProtocolVersion);
                xmlWriter.WriteEndElement();
            }
            if ((this._speed != null))
            {
                xmlWriter.WriteStartElement("SPEED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Speed);
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                // The variation point is wrapped in a VARIATION-POINT element, and its own
                // WriteAsXml writes the content inside it.
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read the elements of "LinClusterConditional" from an XML file and initializes this instance.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is tested only once and in the order that writing uses, so an
            // element that appears out of that order is not consumed by these checks.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "BAUDRATE")
            {
                // An empty element such as <BAUDRATE/> leaves the property unchanged; otherwise
                // the reader moves onto the text, checks it, and reads it through the validating
                // setter.
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BAUDRATE");
                    Baudrate = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "PHYSICAL-CHANNELS")
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    // Steps from the wrapper's start tag to its first child; the loop then
                    // consumes children until it reaches the wrapper's end tag.
                    xmlReader.Read();
                    for (;;)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewCanPhysicalChannel()).ReadFromXml(xmlReader);
                            // Each new channel is added to the collection before it reads itself,
                            // so it already has its parent while its content is parsed; the extra
                            // Read then steps past that child.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewEthernetPhysicalChannel()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewFlexrayPhysicalChannel()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewLinPhysicalChannel()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewTtcanPhysicalChannel()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "USER-DEFINED-PHYSICAL-CHANNEL")
                        {
                            ((IXmlFormat)PhysicalChannels.AddNewUserDefinedPhysicalChannel()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Any node other than the wrapper's end tag or one of the six known
                            // channel elements is passed to HandleUnexpectedXmlNode.
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && xmlReader.LocalName == "PHYSICAL-CHANNELS")
                                break;
                            else
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-CHANNELS");
                        }
                    }
                    
                }
                // Consumes the PHYSICAL-CHANNELS end tag after the loop, or the empty wrapper
                // element when it has no children.
                xmlReader.Read();
            }
            // Protocol name, protocol version and speed are read the same way as the baud rate,
            // and speed is checked by its setter as the value is read.
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "PROTOCOL-NAME")
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-NAME");
                    ProtocolName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "PROTOCOL-VERSION")
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
                    ProtocolVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "SPEED")
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SPEED");
                    Speed = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already installs the new point; assigning its result again
                // sets the same object and parent a second time. The point then reads its own
                // content from the reader.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }


    /// <summary>
    /// Represents a collection of LinClusterConditional objects.
    /// </summary>
    public class LinClusterConditionalCollection : AutosarObjectCollection<ILinClusterConditional>, ILinClusterConditionalCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LinClusterConditionalCollection"/> class. 
        /// </summary>
        public LinClusterConditionalCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinClusterConditionalCollection"/> class. 
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public LinClusterConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Asks each conditional in turn through its own indexer and returns the first match, so
        /// when a short name occurs under more than one item, the earliest item wins. An empty
        /// collection returns null.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (ILinClusterConditional item in this)
                {
                    var found = item[shortName];
                    if (!(found is null))
                        return found;
                }
                return null;
            }
        }


        /// <summary>
        /// "new" hides the base Add so that the item's ParentElement is set to this collection; a
        /// call made through a reference typed as the base class skips that step.
        /// </summary>
        new public void Add(ILinClusterConditional item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Builds the object through the shared factory and then goes through Add, so the new item
        /// already has its parent when it is returned.
        /// </summary>
        public ILinClusterConditional AddNew()
        {
            var newObject = V4xxMain.Factory.CreateLinClusterConditional();
            Add(newObject);
            return newObject;
        }

        /// <summary>
        /// Like Add, this hides the base Insert and sets the parent after the item is placed; the
        /// index is passed to the base class unchecked.
        /// </summary>
        new public void Insert(Int32 index, ILinClusterConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
