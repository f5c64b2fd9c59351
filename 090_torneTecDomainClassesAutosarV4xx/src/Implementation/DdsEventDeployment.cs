using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the domain class DdsEventDeployment.
    /// </summary>
    /// <remarks>
    /// documentation template:
    ///  Model Parameters:
    ///  Notes: [none]
    ///  Constraints: [none]
    ///  Description: DDS configuration settings for an Event.
    ///  
    /// Class DdsEventDeployment displays the following inheritance hierarchy.
    /// 
    /// DdsEventDeployment
    /// ? IDdsEventDeployment
    ///   ? IServiceEventDeployment
    ///     ? IServiceInterfaceDeployment_EventDeployment
    ///   ? IHasVariationPoint
    /// </remarks>
    public class DdsEventDeployment :
        AutosarIdentifiableObject, 
        torneTec.DomainClasses.Autosar.V4xx.IDdsEventDeployment
    {
        #region Internal member variables

        /// <summary>
        /// Internal member variable for property EventRef.
        /// </summary>
        private IVariableDataPrototypeObjectRef _eventRef;
        /// <summary>
        /// Internal member variable for property TriggerRef.
        /// </summary>
        private ITriggerObjectRef _triggerRef;
        /// <summary>
        /// Internal member variable for property VariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Internal member variable for property EventTopicAccessRuleRef.
        /// </summary>
        private IDdsTopicAccessRuleObjectRef _eventTopicAccessRuleRef;
        /// <summary>
        /// Internal member variable for property TopicName.
        /// </summary>
        private string _topicName;
        /// <summary>
        /// Internal member variable for property TransportProtocols.
        /// </summary>
        private IList<string> _transportProtocols;

        #endregion

        #region Type descriptor

        /// <summary>
        /// Describes the type of the current class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion


        #region Constructors

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public DdsEventDeployment()
            : base()
        {
        }

        /// <summary>
        /// Standard constructor with parent.
        /// </summary>
        /// <param name="parent">
        /// parent object of this for bidirectional dependencies
        /// </param>
        public DdsEventDeployment(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Standard constructor with mandatory properties.
        /// </summary>
        /// <param name="shortName">
        /// Identifier of this object
        /// </param>
        public DdsEventDeployment(String shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties
        #region Implementation of IServiceEventDeployment
        /// <summary>
        /// Gets the value of the EventRef property.
        /// </summary>
        public IVariableDataPrototypeObjectRef EventRef
        {
            get
            {
                // auto-generated for optional object reference

                // Create the real object only if necessary. 
                // -> lazy initialization is used!
                if (_eventRef == null)
                {
                    // The reference object is created on first read, so this getter never returns
                    // null and the null check in the visitor below never skips it.
                    _eventRef = new VariableDataPrototypeObjectRef(this);
                }

                return _eventRef;
            }
        }
        /// <summary>
        /// Gets the value of the TriggerRef property.
        /// </summary>
        public ITriggerObjectRef TriggerRef
        {
            get
            {
                // auto-generated for optional object reference

                // Create the real object only if necessary. 
                // -> lazy initialization is used!
                if (_triggerRef == null)
                {
                    // Same lazy creation as EventRef; reading TriggerRef always leaves a reference
                    // object attached to this parent.
                    _triggerRef = new TriggerObjectRef(this);
                }

                return _triggerRef;
            }
        }
        #endregion

        #region Implementation of IHasVariationPoint
        /// <summary>
        /// Gets or sets the value of the VariationPoint property.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                // auto-generated for optional attributes

                return _variationPoint;
            }
            set
            {
                _variationPoint = value;

                // Only a non-null value is re-parented; setting null drops the field but leaves
                // the old object's ParentElement pointing here.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        #endregion

        #region Properties of DdsEventDeployment
        /// <summary>
        /// Gets the value of the EventTopicAccessRuleRef property.
        /// </summary>
        public IDdsTopicAccessRuleObjectRef EventTopicAccessRuleRef
        {
            get
            {
                // auto-generated for optional object reference

                // Create the real object only if necessary. 
                // -> lazy initialization is used!
                if (_eventTopicAccessRuleRef == null)
                {
                    // Created on first access like the other references, so serializing or
                    // visiting this object always instantiates it.
                    _eventTopicAccessRuleRef = new DdsTopicAccessRuleObjectRef(this);
                }

                return _eventTopicAccessRuleRef;
            }
        }
        /// <summary>
        /// Gets or sets the value of the TopicName property.
        /// </summary>
        public string TopicName
        {
            get
            {
                // auto-generated for optional attributes

                return _topicName;
            }
            set
            {
                _topicName = value;
            }
        }
        /// <summary>
        /// Gets the value of the TransportProtocols property.
        /// </summary>
        public IList<string> TransportProtocols
        {
            get
            {
                // auto-generated for roles with lower <= 0 and upper > 1
                if (_transportProtocols == null)
                {
                    // The list is created on demand, so callers always get a live list and an
                    // empty list means nothing is written to XML.
                    _transportProtocols = new List<string>();
                }

                return _transportProtocols;
            }
        }
        #endregion
        #endregion // Properties

        #region Operations

        #region Operations to navigate in the tree

        /// <summary>
        /// Indexer to get a child with a specified ShortName.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                IAutosarReferrableObject returnValue;

                // Children are searched in a fixed order and the first match wins, so a short name
                // present in Desc hides one in VariationPoint.
                if (null != this.Desc)
                {
                    returnValue = this.Desc[shortName];
                    if (null != returnValue)
                    {
                        return returnValue;
                    }
                }

                if (null != this.AdminData)
                {
                    returnValue = this.AdminData[shortName];
                    if (null != returnValue)
                    {
                        return returnValue;
                    }
                }

                if (null != this.Introduction)
                {
                    returnValue = this.Introduction[shortName];
                    if (null != returnValue)
                    {
                        return returnValue;
                    }
                }

                // Annotations is not null-checked, unlike the optional children above, so it is
                // assumed to always return a collection.
                returnValue = this.Annotations[shortName];
                if (null != returnValue)
                {
                    return returnValue;
                }

                if (null != this.VariationPoint)
                {
                    returnValue = this.VariationPoint[shortName];
                    if (null != returnValue)
                    {
                        return returnValue;
                    }
                }

                // not found: 
                return null;
            }
        }
        #endregion

        #region Create operations
        #region Implementation of IServiceEventDeployment
        #endregion

        #region Implementation of IHasVariationPoint
        /// <summary>
        /// Creates an object of type VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point and makes this object its parent through the
            // setter.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region Other Create operations
        #endregion
        #endregion

        #region Other operations
        /// <summary>
        /// Accepts visitors according to the Visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, so neither it nor any of its children reach
            // the visitor.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised once for all children and lowered at the end; each child is
            // visited only while CurrentLevel stays within MaxLevel, e.g. MaxLevel 0 visits this
            // object alone.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading EventRef here creates it if absent, so this branch always runs when the
                // level allows.
                if (this.EventRef != null)
                {
                    ((IAutosarObjectBase)this.EventRef).AcceptVisitor(visitor, "EventRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.TriggerRef != null)
                {
                    ((IAutosarObjectBase)this.TriggerRef).AcceptVisitor(visitor, "TriggerRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.EventTopicAccessRuleRef != null)
                {
                    ((IAutosarObjectBase)this.EventTopicAccessRuleRef).AcceptVisitor(visitor, "EventTopicAccessRuleRef");
                }
            }
            // Must balance the increment above, otherwise sibling objects visited later see a
            // deeper level than they are.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type descriptor
        /// <summary>
        /// Describes the type of the current class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in a static field; the check-then-assign is not
                // synchronized.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DdsEventDeployment));
                    _typeDescriptor.XsdName = "DDS-EVENT-DEPLOYMENT";
                    _typeDescriptor.QualifiedName = "DdsEventDeployment";
                    _typeDescriptor.Description = "DDS configuration settings for an Event.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsEventDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // hook up properties
                    _typeDescriptor.PropertyDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
                    // Order of the property descriptors follows the order of the XML child
                    // elements written below.
                    _typeDescriptor.PropertyDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventTopicAccessRuleRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["TopicName"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["TransportProtocols"]);
                }

                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the public type of the current object.
        /// Is overridden by all auto-generated AUTOSAR element implementations.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region For manual setting of properties
        /// <summary>
        /// Get the value for a specific property.
        /// Should be used by serializer or persistant layer only.
        /// </summary>
        public override Object GetPropertyValue(string propertyName, ref bool found)
        {
            Object returnValue;

            // step upwards in the inheritance hierarchy ...
            returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

            // auto-generated for type DdsEventDeployment
            if (propertyName == "EventRef")
            {
                found = true;
                // Reading a reference property through here creates the reference object if it was
                // not yet present.
                return this.EventRef;
            }
            if (propertyName == "TriggerRef")
            {
                found = true;
                return this.TriggerRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "EventTopicAccessRuleRef")
            {
                found = true;
                return this.EventTopicAccessRuleRef;
            }
            if (propertyName == "TopicName")
            {
                found = true;
                return this.TopicName;
            }
            if (propertyName == "TransportProtocols")
            {
                found = true;
                return this.TransportProtocols;
            }

            // not found, so far!
            found = false;
            return null;
        }

        /// <summary>
        /// Set the value for a specific property.
        /// Should be used by serializer or persistant layer only.
        /// </summary>
        /// <returns>
        /// Returns true if property has been set, or false if property was not found.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            // step upwards in the inheritance hierarchy ...
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // auto-generated for type DdsEventDeployment
            if (propertyName == "EventRef")
            {
                // property was found, but is readonly
                // this is an error
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsEventDeployment.EventRef' is readonly.");
            }
            if (propertyName == "TriggerRef")
            {
                // property was found, but is readonly
                // this is an error
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsEventDeployment.TriggerRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                // A value of another type becomes null through the 'as' cast and so clears the
                // variation point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "EventTopicAccessRuleRef")
            {
                // property was found, but is readonly
                // this is an error
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsEventDeployment.EventTopicAccessRuleRef' is readonly.");
            }
            if (propertyName == "TopicName")
            {
                // A non-string value is turned into null, clearing the topic name.
                this.TopicName = value as string;
                return true;
            }
            if (propertyName == "TransportProtocols")
            {
                // remove all old items
                this.TransportProtocols.Clear();

                // put all new items in the collection
                foreach (String item in (value as System.Collections.Generic.IEnumerable<String>))
                {
                    this.TransportProtocols.Add(item);
                }

                return true;
            }

            // property not found, but maybe its name is wrong
            return false;
        }
        #endregion

        #region Delete operation
        /// <summary>
        /// Deletes a child from the current object.
        /// This method doesn't make diffenericiation between aggregations and compositions.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // call base implementation for recursive handling
            if (objectToBeDeleted != null)
            {
                // The child first clears its own children, then is flagged deleted so visitors
                // skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                // Reference properties are not covered here, so passing EventRef, TriggerRef or
                // EventTopicAccessRuleRef ends up in this exception.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Writes all child elements as xml to the given xml writer.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes its own elements first; the order of elements below must match the
            // order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // A reference without a target path is omitted, so lazily created empty references
            // produce no XML.
            if (this.EventRef != null && !String.IsNullOrEmpty(this.EventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.EventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // EVENT-REF
            }
            if (this.TriggerRef != null && !String.IsNullOrEmpty(this.TriggerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // TRIGGER-REF
            }
            if (null != this.VariationPoint)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIATION-POINT
            }
            if (this.EventTopicAccessRuleRef != null && !String.IsNullOrEmpty(this.EventTopicAccessRuleRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-TOPIC-ACCESS-RULE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.EventTopicAccessRuleRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // EVENT-TOPIC-ACCESS-RULE-REF
            }
            // Tests the field rather than the property; an empty string is still written as an
            // empty TOPIC-NAME element.
            if (null != this._topicName)
            {
                xmlWriter.WriteStartElement("TOPIC-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TopicName);
                xmlWriter.WriteEndElement(); // TOPIC-NAME
            }
            if (this.TransportProtocols.Count > 0)
            {
                // start list
                System.Collections.Generic.IEnumerator<string> it = this.TransportProtocols.GetEnumerator();

                xmlWriter.WriteStartElement("TRANSPORT-PROTOCOLS", XmlFormatHelpers.ArNamespaceUrl);
                while (it.MoveNext())
                {
                    xmlWriter.WriteStartElement("TRANSPORT-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(it.Current);
                    xmlWriter.WriteEndElement(); // TRANSPORT-PROTOCOL
                }
                xmlWriter.WriteEndElement(); // TRANSPORT-PROTOCOLS
            }
        }

        /// <summary>
        /// Reads all child elements as xml from the given xml reader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each element is matched only in this fixed sequence; an element out of order is not
            // read by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
            {
                this.EventRef.ReadFromXml(xmlReader);
                // The reference reader leaves the reader on the reference's end element, so one
                // Read moves to the next sibling.
                xmlReader.Read(); // step over object reference
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF")
            {
                this.TriggerRef.ReadFromXml(xmlReader);
                xmlReader.Read(); // step over object reference
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Replaces any existing variation point before reading into the fresh one.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-TOPIC-ACCESS-RULE-REF")
            {
                this.EventTopicAccessRuleRef.ReadFromXml(xmlReader);
                xmlReader.Read(); // step over object reference
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOPIC-NAME")
            {
                // An empty TOPIC-NAME leaves TopicName unchanged rather than setting it to an
                // empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TOPIC-NAME");

                    this.TopicName = xmlReader.ReadContentAsString();
                }

                // Moves past the end element, or past the empty element itself when there was no
                // content.
                xmlReader.Read(); // end element or empty element, read on
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSPORT-PROTOCOLS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // Loops until the closing TRANSPORT-PROTOCOLS tag; other nodes are passed to
                    // the unexpected-node handler, which must advance the reader or the loop never
                    // ends.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSPORT-PROTOCOL")
                        {
                            String item = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();

                                item = xmlReader.ReadContentAsString();
                            }
                            // Items read here are appended, so reading into an object that already
                            // holds protocols keeps the old entries.
                            this.TransportProtocols.Add(item);

                            xmlReader.Read(); // read end element
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRANSPORT-PROTOCOLS")
                        {
                            break; // end of list
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSPORT-PROTOCOLS");
                        }
                    }
                }

                // Steps past the closing list tag or the empty element.
                xmlReader.Read(); // end element or empty element, read on
            }
        }

        #endregion Serialization/Deserialization

        #endregion
    }
}
