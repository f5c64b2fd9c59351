/*
 * Holds one mapping element as an in-memory object that can be read and edited by property name,
 * walked by a visitor, and written to or read from XML. Two children are assigned whole through
 * setters, and each setter makes this object the child's parent: the variation point and the port
 * prototype instance reference. The four object references and the socket option list are instead
 * created on first read and cannot be replaced. The static type descriptor is built once and lists
 * the property names that GetPropertyValue and SetPropertyValue accept after the base class
 * declines. WriteElementsAsXml and ReadElementsFromXml handle this type's child elements in the
 * same fixed order, after the base class has handled its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    #endregion Using Directives

    /// <summary>
    /// Inherits identity, names, descriptions and annotations from the base class; the indexer,
    /// visitor, deletion and XML members below handle those inherited children together with the
    /// ones declared here.
    /// </summary>
    public class Ieee1722RawDataStreamConsumerMapping : AutosarIdentifiableObject, IIeee1722RawDataStreamConsumerMapping {
        /// <summary>
        /// These two nullable children are assigned whole through their setters. Each stays null
        /// until it is set, created by its Create method, or read from XML.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing fields for the object references and the option list. Each is null only until
        /// its getter first runs; after that, the getter returns the same instance every time.
        /// </summary>
        private IRawDataStreamDeploymentObjectRef _deploymentRef;
        private IRPortPrototypeInExecutableInstanceRef _portPrototypeIref;
        private IProcessObjectRef _processRef;
        private IEthernetCommunicationConnectorObjectRef _localCommConnectorRef;
        private IList<string> _socketOptions;
        private IIeee1722TpConnectionObjectRef _ieee1722StreamRef;
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The parameterless constructor leaves parent and short name to the base defaults; the
        /// other two pass the parent or the short name on to the base constructor.
        /// </summary>
        public Ieee1722RawDataStreamConsumerMapping() {
        }

        public Ieee1722RawDataStreamConsumerMapping(IAutosarObjectBase parent) : base(parent) {
        }

        public Ieee1722RawDataStreamConsumerMapping(string shortName) : base(shortName) {
        }

        /// <summary>
        /// Setting a non-null value also makes this object its parent element; setting null only
        /// clears the field.
        /// </summary>
        public IVariationPoint VariationPoint { get { return _variationPoint; } set { _variationPoint = value; if (value != null) value.ParentElement = this; } }

        /// <summary>
        /// The getter creates an empty reference owned by this object on first access, so it never
        /// returns null and needs no setter. Callers change the reference's target instead of
        /// replacing the reference.
        /// </summary>
        public IRawDataStreamDeploymentObjectRef DeploymentRef { get { return _deploymentRef = _deploymentRef == null ? new RawDataStreamDeploymentObjectRef(this) : _deploymentRef; } }

        public IRPortPrototypeInExecutableInstanceRef PortPrototypeIref { get { return _portPrototypeIref; } set { _portPrototypeIref = value; if (value != null) value.ParentElement = this; } }

        public IProcessObjectRef ProcessRef { get { return _processRef = _processRef == null ? new ProcessObjectRef(this) : _processRef; } }

        public IEthernetCommunicationConnectorObjectRef LocalCommConnectorRef { get { return _localCommConnectorRef = _localCommConnectorRef == null ? new EthernetCommunicationConnectorObjectRef(this) : _localCommConnectorRef; } }

        /// <summary>
        /// Created empty on first read. SetPropertyValue and ReadElementsFromXml change its
        /// contents, never the list instance.
        /// </summary>
        public IList<string> SocketOptions { get { return _socketOptions = _socketOptions == null ? new List<string>() : _socketOptions; } }

        public IIeee1722TpConnectionObjectRef Ieee1722StreamRef { get { return _ieee1722StreamRef = _ieee1722StreamRef == null ? new Ieee1722TpConnectionObjectRef(this) : _ieee1722StreamRef; } }

        /// <summary>
        /// Looks up a descendant by short name, asking the description, admin data, introduction,
        /// annotations and variation point in that order and returning the first non-null hit. The
        /// references and the port prototype instance reference are not asked, so nothing under
        /// them is found here.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                IAutosarReferrableObject result;
                if (Desc != null && (result = ((IAutosarObject)Desc)[shortName]) != null)
                    return result;
                if (AdminData != null && (result = ((IAutosarObject)AdminData)[shortName]) != null)
                    return result;
                if (Introduction != null && (result = ((IAutosarObject)Introduction)[shortName]) != null)
                    return result;
                if ((result = Annotations[shortName]) != null)
                    return result;
                if (VariationPoint != null && (result = ((IAutosarObject)VariationPoint)[shortName]) != null)
                    return result;
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory; assigning
        /// through the setter makes this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint() {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref() {
            PortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return PortPrototypeIref;
        }

        /// <summary>
        /// A deleted object is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // Children are visited one level deeper, and each only while the level is within
            // MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the visitor sees this
            // object, the level rises to 1, and no children are visited. The decrement at the end
            // restores the level for the caller's next sibling.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // Reading DeploymentRef, and each later reference getter, creates the reference if it
            // is missing, so these checks pass and the references are visited even when empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DeploymentRef != null)
                ((IAutosarObjectBase)DeploymentRef).AcceptVisitor(visitor, "DeploymentRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeIref != null)
                ((IAutosarObjectBase)PortPrototypeIref).AcceptVisitor(visitor, "PortPrototypeIref");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
                ((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LocalCommConnectorRef != null)
                ((IAutosarObjectBase)LocalCommConnectorRef).AcceptVisitor(visitor, "LocalCommConnectorRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Ieee1722StreamRef != null)
                ((IAutosarObjectBase)Ieee1722StreamRef).AcceptVisitor(visitor, "Ieee1722StreamRef");
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built on first access and then cached in the static field. It hides the base class's
        /// static descriptor of the same name with one for this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(Ieee1722RawDataStreamConsumerMapping));
                    _typeDescriptor.XsdName = "IEEE-1722-RAW-DATA-STREAM-CONSUMER-MAPPING";
                    _typeDescriptor.QualifiedName = "IEEE1722RawDataStreamConsumerMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to map a consumer PortPrototype to an Ethernet-Mac-layer IEEE1722 based communication. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "RawDataStreamingMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722RawDataStreamConsumerMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722RawDataStreamMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is taken from the interface helper that declares
                    // the property, in the same order the XML methods use.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["DeploymentRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["LocalCommConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["SocketOptions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722RawDataStreamConsumerMappingHelper.TypeDescriptor.PropertyDescriptors["Ieee1722StreamRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives instance access to the static descriptor, so code holding a base-typed reference
        /// still gets this type's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first; only if it reports not found are this type's seven names
        /// compared. An unknown name returns null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if (propertyName == "VariationPoint") {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "DeploymentRef") {
                found = true;
                // Goes through the lazy getter, so asking for a reference by name creates it if it
                // is missing.
                return DeploymentRef;
            }
            if (propertyName == "PortPrototypeIref") {
                found = true;
                return PortPrototypeIref;
            }
            if (propertyName == "ProcessRef") {
                found = true;
                return ProcessRef;
            }
            if (propertyName == "LocalCommConnectorRef") {
                found = true;
                return LocalCommConnectorRef;
            }
            if (propertyName == "SocketOptions") {
                found = true;
                return SocketOptions;
            }
            if (propertyName == "Ieee1722StreamRef") {
                found = true;
                return Ieee1722StreamRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled and false when no level knows it. It throws for
        /// the four reference properties, which are readonly here.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "VariationPoint") {
                // The as cast turns a value of another type into null, which clears the variation
                // point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "DeploymentRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722RawDataStreamConsumerMapping.DeploymentRef' is readonly.");
            if (propertyName == "PortPrototypeIref") {
                PortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "ProcessRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722RawDataStreamConsumerMapping.ProcessRef' is readonly.");
            if (propertyName == "LocalCommConnectorRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722RawDataStreamConsumerMapping.LocalCommConnectorRef' is readonly.");
            // Replaces the contents of the existing list with the given strings while keeping the
            // same list instance.
            if (propertyName == "SocketOptions") {
                SocketOptions.Clear();
                foreach (string t in (value as IEnumerable<string>))
                    SocketOptions.Add(t);
                return true;
            }
            if (propertyName == "Ieee1722StreamRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722RawDataStreamConsumerMapping.Ieee1722StreamRef' is readonly.");
            return false;
        }

        /// <summary>
        /// A non-null target first has its own children deleted and is marked deleted before it is
        /// detached from this object. Branches are tried in order and return at the first match.
        /// When a non-null argument matches none of them, the final else throws.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument matches every branch, so every child is cleared.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
                { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
                { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
                { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
                { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                { VariationPoint = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || PortPrototypeIref == objectToBeDeleted)
                PortPrototypeIref = null;

            else throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes this type's elements after the base class's, in this fixed order: variation
        /// point, deployment reference, port prototype instance reference, process reference, local
        /// connector reference, socket options, stream reference.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when its target path is non-empty, so an untouched
            // reference created by the lazy getter produces no element.
            if ((DeploymentRef != null) && (!string.IsNullOrEmpty(DeploymentRef.TargetPath))) {
                xmlWriter.WriteStartElement("DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DeploymentRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PortPrototypeIref != null) {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PortPrototypeIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((ProcessRef != null) && (!string.IsNullOrEmpty(ProcessRef.TargetPath))) {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((LocalCommConnectorRef != null) && (!string.IsNullOrEmpty(LocalCommConnectorRef.TargetPath))) {
                xmlWriter.WriteStartElement("LOCAL-COMM-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)LocalCommConnectorRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each string becomes its own SOCKET-OPTION inside one SOCKET-OPTIONS wrapper. For
            // example, the list "a","b" writes a SOCKET-OPTIONS element holding SOCKET-OPTION a
            // and SOCKET-OPTION b. An empty list writes nothing.
            if (SocketOptions.Count > 0) {
                xmlWriter.WriteStartElement("SOCKET-OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (string socketOptions in SocketOptions) {
                    xmlWriter.WriteStartElement("SOCKET-OPTION", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(socketOptions);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            if ((Ieee1722StreamRef != null) && (!string.IsNullOrEmpty(Ieee1722StreamRef.TargetPath))) {
                xmlWriter.WriteStartElement("IEEE-1722-STREAM-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Ieee1722StreamRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each optional element is tested once, in the order the writer uses, and the reader is
        /// advanced after it is read. An element that appears before one already passed is not
        /// picked up by these checks.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader one node, so the next check looks at the node after the one
                // ReadFromXml stopped on.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPLOYMENT-REF") {
                ((IXmlFormat)DeploymentRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-IREF") {
                PortPrototypeIref = CreatePortPrototypeIref();
                ((IXmlFormat)PortPrototypeIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF") {
                ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-COMM-CONNECTOR-REF") {
                ((IXmlFormat)LocalCommConnectorRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Values read here are appended to whatever the list already holds.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-OPTIONS") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    for (;;) {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-OPTION") {
                            // An empty SOCKET-OPTION element yields an empty-string entry, so the
                            // number of entries matches the number of elements.
                            string mapLocalVal = String.Empty;
                            if (!xmlReader.IsEmptyElement) {
                                xmlReader.Read();
                                // ReadContentAsString collects the text and stops at the element's
                                // end tag, which the Read below then moves past; for an empty
                                // element, that Read moves past the element itself.
                                mapLocalVal = xmlReader.ReadContentAsString();
                            }
                            SocketOptions.Add(mapLocalVal);
                            xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SOCKET-OPTIONS") {
                            break;
                        } else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOCKET-OPTIONS");
                    }
                }
                // Moves past the wrapper's end tag, or past the wrapper itself when it was written
                // as an empty element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IEEE-1722-STREAM-REF") {
                ((IXmlFormat)Ieee1722StreamRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        } 
    
    }
}
