/*
 * Represents one mapping element that ties together a consumer port prototype, a deployment, a
 * process, a local Ethernet connector, a list of socket option strings and a list of ACF bus
 * references, and moves it between memory, name-based property access, visitors and XML.
 * VariationPoint and PortPrototypeIref are single values set through setters, and each setter
 * makes this object the value's parent. The three object references and the two lists are created
 * lazily by their getters and are only ever filled, never replaced. GetPropertyValue,
 * SetPropertyValue and the XML methods first let the base class handle its own members.
 * AcceptVisitor, DeleteChild and the indexer handle the inherited members themselves.
 * WriteElementsAsXml and ReadElementsFromXml share one element order, and reading relies on that
 * order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Builds on AutosarIdentifiableObject, which supplies ShortNameFragments, LongName, Desc,
    /// AdminData, Introduction and Annotations, the inherited members handled alongside this
    /// class's own ones below.
    /// </summary>
    public class Ieee1722AcfBusRawDataStreamConsumerMapping
        : AutosarIdentifiableObject, IIeee1722AcfBusRawDataStreamConsumerMapping
    {
        #region Fields

        /// <summary>
        /// Whenever a non-null value is assigned through the VariationPoint property, that value
        /// gets this object as its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Has no setter, is rejected by SetPropertyValue and has no branch in DeleteChild, so once
        /// created it stays with this object.
        /// </summary>
        private IRawDataStreamDeploymentObjectRef _deploymentRef;

        private IRPortPrototypeInExecutableInstanceRef _portPrototypeIref;

        private IProcessObjectRef _processRef;

        private IEthernetCommunicationConnectorObjectRef _localCommConnectorRef;

        /// <summary>
        /// Holds plain strings, so unlike the other members it has no parent link and takes no part
        /// in visiting or DeleteChild.
        /// </summary>
        private IList<string> _socketOptions;

        private IIeee1722TpAcfBusObjectRefCollection _acfBusRefs;

        /// <summary>
        /// Shared by all instances; the static TypeDescriptor getter fills it once and returns it
        /// on every later call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Each constructor only forwards to the base; no child or reference object exists until a
        /// getter or factory method creates it.
        /// </summary>
        public Ieee1722AcfBusRawDataStreamConsumerMapping()
            : base()
        {
        }

        public Ieee1722AcfBusRawDataStreamConsumerMapping(IAutosarObjectBase parent)
           : base(parent)
        {
        }

        public Ieee1722AcfBusRawDataStreamConsumerMapping(string shortName)
           : base(shortName)
        {
        }



        #endregion

        #region Properties

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Assigning null only clears the field; a non-null value is re-parented to this
                // object through its IAutosarObjectBase side.
                if (value != null)
                {
                    (value as IAutosarObjectBase).ParentElement = this;
                }
            }
        }

        public IRawDataStreamDeploymentObjectRef DeploymentRef
        {
            get
            {
                // readonly property workaround
                if (_deploymentRef == null)
                {
                    // The getter fills the field before returning, so DeploymentRef never yields
                    // null; ProcessRef, LocalCommConnectorRef, SocketOptions and AcfBusRefs follow
                    // the same pattern.
                    _deploymentRef = new RawDataStreamDeploymentObjectRef(this);
                }
                return _deploymentRef;
            }
        }

        public IRPortPrototypeInExecutableInstanceRef PortPrototypeIref
        {
            get
            {
                return _portPrototypeIref;
            }
            set
            {
                _portPrototypeIref = value;
                if (value != null)
                {
                    (value as IAutosarObjectBase).ParentElement = this;
                }
            }
        }

        public IProcessObjectRef ProcessRef
        {
            get
            {
                // readonly property workaround
                if (_processRef == null)
                {
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef;
            }
        }

        public IEthernetCommunicationConnectorObjectRef LocalCommConnectorRef
        {
            get
            {
                // readonly property workaround
                if (_localCommConnectorRef == null)
                {
                    _localCommConnectorRef = new EthernetCommunicationConnectorObjectRef(this);
                }
                return _localCommConnectorRef;
            }
        }

        public IList<string> SocketOptions
        {
            get
            {
                // readonly property workaround
                if (_socketOptions == null)
                {
                    _socketOptions = new List<string>();
                }
                return _socketOptions;
            }
        }

        public IIeee1722TpAcfBusObjectRefCollection AcfBusRefs
        {
            get
            {
                // readonly property workaround
                if (_acfBusRefs == null)
                {
                    _acfBusRefs = new Ieee1722TpAcfBusObjectRefCollection(this);
                }
                return _acfBusRefs;
            }
        }

        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
        /// returns the first child with the given short name. The references, PortPrototypeIref and
        /// the lists are not searched, so a name found only there gives null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child = null;
                if (this.Desc != null)
                {
                    child = (this.Desc as IAutosarObject)[shortName];
                    if (child != null)
                        return child;
                }
                if (this.AdminData != null)
                {
                    child = (this.AdminData as IAutosarObject)[shortName];
                    if (child != null)
                        return child;
                }
                if (this.Introduction != null)
                {
                    child = (this.Introduction as IAutosarObject)[shortName];
                    if (child != null)
                        return child;
                }
                child = this.Annotations[shortName];
                if (child != null)
                    return child;
                if (this.VariationPoint != null)
                {
                    child = (this.VariationPoint as IAutosarObject)[shortName];
                    if (child != null)
                        return child;
                }

                return null;
            }
        }




        #endregion

        #region Factory mathods

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the shared factory; going
        /// through the property setter gives the new object this as its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Works like CreateVariationPoint: any current instance reference is dropped and the new
        /// one is parented here.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
        {
            this.PortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return this.PortPrototypeIref;
        }
        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// A deleted object is skipped entirely. Otherwise this object is visited first, and
        /// CurrentLevel is raised once for all children and lowered again at the end. A child is
        /// visited only while the raised level is at most MaxLevel: entering with CurrentLevel 2
        /// and MaxLevel 2 visits this object but none of its children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                (this.ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
                (this.LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
                (this.Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                (this.AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
                (this.Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                (this.Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                (VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
            // The getters of DeploymentRef, ProcessRef and LocalCommConnectorRef create their
            // objects on demand, so these checks always pass and visiting creates any reference
            // not yet present.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DeploymentRef != null)
                (DeploymentRef as IAutosarObjectBase).AcceptVisitor(visitor, "DeploymentRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeIref != null)
                (PortPrototypeIref as IAutosarObjectBase).AcceptVisitor(visitor, "PortPrototypeIref");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
                (ProcessRef as IAutosarObjectBase).AcceptVisitor(visitor, "ProcessRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LocalCommConnectorRef != null)
                (LocalCommConnectorRef as IAutosarObjectBase).AcceptVisitor(visitor, "LocalCommConnectorRef");
            // Both collections are visited only when non-empty, unlike the single-valued
            // references above.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AcfBusRefs.Count > 0)
                (AcfBusRefs as IAutosarObjectBase).AcceptVisitor(visitor, "AcfBusRefs");
            --visitor.CurrentLevel;
        }

        /// <summary>
        /// Built on first access and cached in the static field. Each property descriptor is taken
        /// from the helper descriptor of the interface that declares the property, not created
        /// here.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ieee1722AcfBusRawDataStreamConsumerMapping));
                    _typeDescriptor.XsdName = "IEEE-1722-ACF-BUS-RAW-DATA-STREAM-CONSUMER-MAPPING";
                    _typeDescriptor.QualifiedName = "IEEE1722AcfBusRawDataStreamConsumerMapping";
                    _typeDescriptor.Description = @"This meta-class represents the ability to map a consumer PortPrototype to an Ethernet-Mac-layer IEEE1722 ACF based communication for a whole bus (Can or Lin). [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "RawDataStreamingMappings" ;
                    // Only this class's own seven properties are added below; inherited ones such
                    // as LongName are not listed in this descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722AcfBusRawDataStreamConsumerMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["DeploymentRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["LocalCommConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["SocketOptions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722AcfBusRawDataStreamConsumerMappingHelper.TypeDescriptor.PropertyDescriptors["AcfBusRefs"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so a caller holding this object through a base type still
        /// gets this class's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// The base class answers first and wins if it sets found; otherwise the name is matched
        /// against this class's seven properties. Because of the lazy getters, the five reference
        /// and list properties never come back null. An unknown name gives found false and null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            {
                object baseValue = base.GetPropertyValue(propertyName, ref found);
                if (found)
                    return baseValue;
            }
            if (propertyName == "VariationPoint") // IHasVariationPoint (property Single)
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "DeploymentRef") // IRawDataStreamMapping (custom readonly property)
            {
                found = true;
                return DeploymentRef;
            }
            if (propertyName == "PortPrototypeIref") // IRawDataStreamMapping (Single)
            {
                found = true;
                return PortPrototypeIref;
            }
            if (propertyName == "ProcessRef") // IRawDataStreamMapping (custom readonly property)
            {
                found = true;
                return ProcessRef;
            }
            if (propertyName == "LocalCommConnectorRef") // IEthernetMacRawDataStreamMapping (custom readonly property)
            {
                found = true;
                return LocalCommConnectorRef;
            }
            if (propertyName == "SocketOptions") // IEthernetMacRawDataStreamMapping (custom readonly property)
            {
                found = true;
                return SocketOptions;
            }
            if (propertyName == "AcfBusRefs") // IIeee1722AcfBusRawDataStreamConsumerMapping (custom readonly property)
            {
                found = true;
                return AcfBusRefs;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled and false when neither the base nor this class
        /// knows it. DeploymentRef, ProcessRef and LocalCommConnectorRef cannot be assigned and
        /// throw instead.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            {
                if (base.SetPropertyValue(propertyName, value))
                    return true;
            }
            if (propertyName == "VariationPoint") // IHasVariationPoint (Single)
            {
                // The as cast turns a value of another type into null, so the member is cleared
                // and the call still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "DeploymentRef") // IRawDataStreamMapping (custom readonly property)
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722AcfBusRawDataStreamConsumerMapping.DeploymentRef' is readonly.");
            }
            if (propertyName == "PortPrototypeIref") // IRawDataStreamMapping (Single)
            {
                PortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "ProcessRef") // IRawDataStreamMapping (custom readonly property)
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722AcfBusRawDataStreamConsumerMapping.ProcessRef' is readonly.");
            }
            if (propertyName == "LocalCommConnectorRef") // IEthernetMacRawDataStreamMapping (custom readonly property)
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722AcfBusRawDataStreamConsumerMapping.LocalCommConnectorRef' is readonly.");
            }
            if (propertyName == "SocketOptions") // IEthernetMacRawDataStreamMapping (custom readonly property)
            {
                // The list keeps its identity: it is cleared and the given sequence is copied in,
                // so setting ["a","b"] over ["x"] leaves exactly ["a","b"].
                this.SocketOptions.Clear();
            var enumerator = (value as IEnumerable<string>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var currentObject = enumerator.Current;
                    this.SocketOptions.Add(currentObject);
                }
                return true;
            }
            if (propertyName == "AcfBusRefs") // IIeee1722AcfBusRawDataStreamConsumerMapping (custom readonly property)
            {
                // Same clear-then-copy as SocketOptions, so the collection stays the one the
                // getter created with this as its owner.
                this.AcfBusRefs.Clear();
            var enumerator = (value as IEnumerable<IIeee1722TpAcfBusObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var currentObject = enumerator.Current;
                    this.AcfBusRefs.Add(currentObject);
                }
                return true;
            }
            return false;
        }

        #endregion

        #region IAutosarObjectBase_DeleteChild Members

        /// <summary>
        /// Removes one given child, or all children when given null. A non-null target first drops
        /// its own children and is marked deleted; then the branches are tested in order, and the
        /// first match detaches it. A target matching no branch ends in
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                // DeleteChild(null) on the target clears its own subtree before it is flagged and
                // detached from this object.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                (this.ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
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
                (this.Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AcfBusRefs.Contains(objectToBeDeleted as IIeee1722TpAcfBusObjectRef))
            {
                (this.AcfBusRefs as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // In the null case, reaching this branch means every earlier member has been cleared.
            // DeploymentRef, ProcessRef, LocalCommConnectorRef and SocketOptions are left
            // untouched by every branch.
            if (objectToBeDeleted == null || this.PortPrototypeIref == objectToBeDeleted)
            {
                this.PortPrototypeIref = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// Writes the base elements, then this class's members in a fixed order. Since the
        /// reference getters never return null, the TargetPath test is what leaves an unset
        /// reference out of the output. Lists are written only when non-empty.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DeploymentRef != null && !string.IsNullOrEmpty(DeploymentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                (DeploymentRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PortPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                (PortPrototypeIref as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                (ProcessRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (LocalCommConnectorRef != null && !string.IsNullOrEmpty(LocalCommConnectorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("LOCAL-COMM-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                (LocalCommConnectorRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SocketOptions.Count > 0)
            {
                xmlWriter.WriteStartElement("SOCKET-OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Each string becomes its own child element: ["a","b"] is written as
                // SOCKET-OPTIONS holding two SOCKET-OPTION elements with the texts a and b.
                var enumerator = SocketOptions.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var currentObject = enumerator.Current;
                    xmlWriter.WriteStartElement("SOCKET-OPTION", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(currentObject);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (AcfBusRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("ACF-BUS-REFS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = (AcfBusRefs as IEnumerable<IIeee1722TpAcfBusObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var currentObject = enumerator.Current;
                    xmlWriter.WriteStartElement("ACF-BUS-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (currentObject as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each member is recognised only if it is the current element when its turn comes, so
        /// elements must arrive in the order WriteElementsAsXml uses. Single values are created
        /// fresh through the factory methods. References are read into the objects the getters
        /// supply. List items are appended to whatever the lists already hold.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same new object again.
                this.VariationPoint = this.CreateVariationPoint();
                (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The reference comes from the lazy getter, so reading fills the existing
            // DeploymentRef rather than replacing it; PROCESS-REF and LOCAL-COMM-CONNECTOR-REF
            // below work the same way.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPLOYMENT-REF")
            {
                (DeploymentRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-IREF")
            {
                this.PortPrototypeIref = this.CreatePortPrototypeIref();
                (this.PortPrototypeIref as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                (ProcessRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-COMM-CONNECTOR-REF")
            {
                (LocalCommConnectorRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-OPTIONS")
            {
                // An empty SOCKET-OPTIONS tag has no end tag, so the loop is skipped and the Read
                // below steps past the single tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-OPTION")
                        {
                            // An empty SOCKET-OPTION tag is kept as an empty string rather than
                            // dropped.
                            string readObject = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                // ReadContentAsString gathers the text and stops on the
                                // SOCKET-OPTION end tag, which the Read below consumes. With A in
                                // the first option and an empty second option, the list gains "A"
                                // and then an empty string.
                                readObject = xmlReader.ReadContentAsString();
                            }
                            this.SocketOptions.Add(readObject);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SOCKET-OPTIONS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the list goes to the shared handler, and the
                            // loop moves on only if that handler advances the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOCKET-OPTIONS");
                        }
                    }
                }
                // Consumes the list's end tag, or the single empty tag, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACF-BUS-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each ACF-BUS-REF is read into the object returned by
                        // AcfBusRefs.AddNew(), so entries are appended in document order.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACF-BUS-REF")
                        {
                            (this.AcfBusRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACF-BUS-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACF-BUS-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
