using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///  Definition of a DDS Domain. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class DdsCpDomain : AutosarIdentifiableObject, IDdsCpDomain
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of <see cref="DdsCpDomain" />.
        /// </summary>
        public DdsCpDomain()
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="DdsCpDomain" />.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public DdsCpDomain(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="DdsCpDomain" />.
        /// </summary>
        /// <param name="shortName">The short name of the new element.</param>
        public DdsCpDomain(string shortName) : 
                base(shortName)
        {
        }

        #endregion // Constructors

        #region Properties

        private IDdsCpPartitionCollection _ddsPartitions;
        /// <summary>
        /// Gets the collection of DdsPartitions contained in this DdsCpDomain element.
        /// </summary>
        /// <value>The collection of DdsPartitions contained in this DdsCpDomain element.</value>
        public IDdsCpPartitionCollection DdsPartitions
        {
            get
            {
                // The collection is created on first access with this element as parent. Callers
                // therefore never see null.
                if (_ddsPartitions == null)
                    _ddsPartitions = new DdsCpPartitionCollection(this);
                return _ddsPartitions;
            }
        }

        private IDdsCpTopicCollection _ddsTopics;
        /// <summary>
        /// Gets the collection of DdsTopics contained in this DdsCpDomain element.
        /// </summary>
        /// <value>The collection of DdsTopics contained in this DdsCpDomain element.</value>
        public IDdsCpTopicCollection DdsTopics
        {
            get
            {
                // Created on demand like the partitions collection, with this element as parent.
                if (_ddsTopics == null)
                    _ddsTopics = new DdsCpTopicCollection(this);
                return _ddsTopics;
            }
        }

        private string _domainId;
        /// <summary>
        /// Gets or sets the optional XML attribute DomainId.
        ///The XML attribute domainId is a value between 0 and 232 -1. Note that this corresponds
        ///to an xs reference type encapsulating an xs:nonNegativeInteger.
        /// </summary>
        public string DomainId
        {
            get
            {
                return _domainId;
            }

            set
            {
                // A value that fails the check is reported to the validator but still stored.
                // Validation never blocks the assignment.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DomainId", value));

                _domainId = value;
            }
        }

        #endregion // Properties
                
        #region Find

        /// <summary>
        /// Gets the child with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Search order decides which child wins when names repeat: partitions first, then
                // topics, then the inherited parts. Null is returned when nothing matches.
                IAutosarReferrableObject child = DdsPartitions[shortName];
                if (child != null)
                    return child;
                child = DdsTopics[shortName];
                if (child != null)
                    return child;
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                        return child;
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                        return child;
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                        return child;
                }
				child = Annotations[shortName];
                if (child != null)
                    return child;
                return null;
            }
        }

        #endregion // Find

        #region Visitor Support

        /// <summary>
        /// <para> Allows a <see cref="IVisitor"/> to traverse through the containment tree in a type dependent way.</para>
        /// </summary>
        /// <param name="visitor">The callling visitor.</param>
        /// <param name="role">This parameter is normally <c>null</c>. If the object is visited by its parent, it contains
        /// the name of the role under which the object is visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, and the visitor's
            // level is left untouched.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level is raised once for all children. Each child is visited only while the
            // level stays within MaxLevel. With MaxLevel 0, only this element is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)   
                    LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)   
                    Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)   
                    AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)   
                    Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DdsPartitions.Count > 0)
                    DdsPartitions.AcceptVisitor(visitor, "DdsPartitions");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DdsTopics.Count > 0)
                    DdsTopics.AcceptVisitor(visitor, "DdsTopics");
            }
            // The level is restored so that siblings visited after this element see the same
            // depth.
            visitor.CurrentLevel--;
        }

        #endregion // Visitor Support

        #region Meta Model Properties

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor object of this instance, which contains type information in a non-reflective manner.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, on first access, and the same instance is returned
                // afterwards.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DdsCpDomain));
                    _typeDescriptor.XsdName = "DDS-CP-DOMAIN";
                    _typeDescriptor.QualifiedName = "DdsCpDomain";
                    _typeDescriptor.Description = "Definition of a DDS Domain. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpDomainHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpDomainHelper.TypeDescriptor.PropertyDescriptors["DdsPartitions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpDomainHelper.TypeDescriptor.PropertyDescriptors["DdsTopics"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpDomainHelper.TypeDescriptor.PropertyDescriptors["DomainId"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor object of this instance, which contains type information in a non-reflective manner.
        /// This method implements the interface <see cref="IAutosarObject" />.
        /// </summary>
        /// <returns>The meta model type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with name <paramref name="propertyName" />.
        /// <para>Please note that this method does not work for attribute properties.</para>
        /// </summary>
        /// <param name="propertyName">The name of the property. All XML-Schema structures start with an underscore.</param>
        /// <param name="found">Set to <c>true</c> if a property with name <paramref name="propertyName" /> was found, otherwise set to <c>false</c>.</param>
        /// <returns>The property value. Please note that for properties with cardinality "many" lists are returned.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved first, so a base property with the same name
            // takes precedence.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if (propertyName == "DdsPartitions")
            {
                found = true;
                return DdsPartitions;
            }
            if (propertyName == "DdsTopics")
            {
                found = true;
                return DdsTopics;
            }
            if (propertyName == "DomainId")
            {
                found = true;
                return DomainId;
            }
            // Unknown names report found as false and return null rather than throwing.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property <paramref name="propertyName" /> to <paramref name="value" />.
        /// The property cardinality must be "0..1" and not "*".
        /// The property cannot be of an enum base type or reference type.
        /// </summary>
        /// <param name="propertyName">Name of the simple type property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>
        /// 	<c>true</c> if the property could be set, otherwise <c>false</c>.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class first. Only names it rejects
            // reach the checks below.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "DdsPartitions")
            {
                // The list is replaced, not merged. Existing partitions are cleared before the new
                // ones are added.
                DdsPartitions.Clear();
                foreach (var elem in (value as System.Collections.Generic.IEnumerable<IDdsCpPartition>))
                    DdsPartitions.Add(elem);
                return true;
            }
            if (propertyName == "DdsTopics")
            {
                DdsTopics.Clear();
                foreach (var elem in (value as System.Collections.Generic.IEnumerable<IDdsCpTopic>))
                    DdsTopics.Add(elem);
                return true;
            }
            if (propertyName == "DomainId")
            {
                // A value that is not a string becomes null, which removes the id from the XML
                // output.
                DomainId = value as string;
                return true;
            }
            return false;
        }

        #endregion // Meta Model Properties

        #region Containment Tree

        /// <summary>
        /// Deletes a child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. If it is null all objects of the given parent are deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own subtree is cleared before the child is marked deleted. The whole
                // branch is then skipped by visitors, which test IsDeleted.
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
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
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
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || DdsPartitions.Contains(objectToBeDeleted as IDdsCpPartition))
            {
                DdsPartitions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || DdsTopics.Contains(objectToBeDeleted as IDdsCpTopic))
            {
                DdsTopics.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when the object matches none of the single-valued slots or collections
            // of this element.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion // Containment Tree

        #region IXmlFormat implementation

        /// <summary>
        /// <para>Writes the child elements of the current XML element as XML.</para>
        /// <para>This method's implementation should only write its own sub elements! Never call <c>WriteAsXml</c> on
        /// objects which are not an own child element. In this case the responsible object already wrote its own element, so it would be written twice.</para>
        /// </summary>
        /// <param name="xmlWriter">The parent XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Empty collections write no wrapper element, so reading back leaves the lazily
            // created collection empty.
            if (DdsPartitions.Count > 0)
            {
                xmlWriter.WriteStartElement("DDS-PARTITIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var elem in DdsPartitions)
                {
                    {
                        // The cast needs the concrete implementation type. An element of another
                        // IDdsCpPartition implementation would throw InvalidCastException here.
                        var partition = (DdsCpPartition)elem;
                        // The wrapper tag is written here. WriteAsXml on the child writes only its
                        // content inside it.
                        xmlWriter.WriteStartElement("DDS-CP-PARTITION", XmlFormatHelpers.ArNamespaceUrl);
                        partition.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (DdsTopics.Count > 0)
            {
                xmlWriter.WriteStartElement("DDS-TOPICS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var elem in DdsTopics)
                {
                    {
                        // The same concrete-type cast rule applies to topics.
                        var topic = (DdsCpTopic)elem;
                        xmlWriter.WriteStartElement("DDS-CP-TOPIC", XmlFormatHelpers.ArNamespaceUrl);
                        topic.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
                // The backing field is tested, so a null id writes no DOMAIN-ID element. An empty
                // string still writes an empty element.
                if (_domainId != null)
                {
                    xmlWriter.WriteStartElement("DOMAIN-ID", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(DomainId);
                    xmlWriter.WriteEndElement();
                }
        }

        /// <summary>
        /// Reads the given XML reader and sets the properties of this instance.
        /// </summary>
        /// <param name="xmlReader">The reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements must appear in this order: partitions, then topics, then domain id. The
            // base call consumes the inherited elements and leaves the reader on the next sibling,
            // so each block here only matches if the element follows in sequence.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-PARTITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-CP-PARTITION")
                        {
                            ((IXmlFormat)DdsPartitions.AddNew()).ReadFromXml(xmlReader);
                            // ReadFromXml leaves the reader on the child's end tag, so this Read
                            // steps to the next sibling before the loop tests again.
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DDS-PARTITIONS")
                            break;
                        // Any other node inside the wrapper is passed to the shared handler, which
                        // is expected to move the reader on; otherwise this loop would not end.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DDS-PARTITIONS");
                    }
                }
                // Steps past either the wrapper's end tag or a self-closing wrapper. This leaves
                // the reader on the element that follows.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-TOPICS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-CP-TOPIC")
                        {
                            ((IXmlFormat)DdsTopics.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DDS-TOPICS")
                            break;
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DDS-TOPICS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOMAIN-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DOMAIN-ID");
                    // The value goes through the DomainId setter, so values read from XML are
                    // checked the same way as values set in code.
                    DomainId = xmlReader.ReadContentAsString();
                }
                // For a non-empty element this moves past the end tag. For an empty element it
                // moves past the element itself, and DomainId stays unchanged.
                xmlReader.Read();
            }
        }

        #endregion IXmlFormat implementation
    }
}
