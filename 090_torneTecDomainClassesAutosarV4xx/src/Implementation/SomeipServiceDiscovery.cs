/*
 * Holds SOME/IP service discovery settings: a multicast IP address reference, a multicast secure
 * communication props reference, a port kept as text and a list of unicast secure communication
 * props references. The references and the list are created lazily and can't be replaced, only
 * retargeted or refilled. The port is checked as a positive integer on every set but is stored
 * even when that check fails. Name-based property access, visitor traversal and XML reading and
 * writing cover the members in one fixed order, each after the base class has had its turn. The
 * collection class makes itself the parent of each added item.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SomeipServiceDiscovery : AutosarObject, ISomeipServiceDiscovery, IServiceDiscoveryConfiguration
    {
        #region Fields

        /// <summary>
        /// Created on the first read of the property; only that lazily created object is ever
        /// stored here.
        /// </summary>
        private INetworkEndpointObjectRef _multicastSdIpAddressRef;
        private ISecureComPropsObjectRef _multicastSecureComPropsRef;
        /// <summary>
        /// Kept as text and null until set; while it is null, no port element is written.
        /// </summary>
        private string _someipServiceDiscoveryPort;
        /// <summary>
        /// Created on first read, so the list can be counted and filled without a null check.
        /// </summary>
        private ISecureComPropsObjectRefCollection _unicastSecureComPropsRefs;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public SomeipServiceDiscovery()
        {
        }

        public SomeipServiceDiscovery(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IServiceDiscoveryConfiguration Members

        public INetworkEndpointObjectRef MulticastSdIpAddressRef
        {
            get
            {
                if (_multicastSdIpAddressRef == null)
                    _multicastSdIpAddressRef = new NetworkEndpointObjectRef(this);
                return _multicastSdIpAddressRef;
            }
        }

        public ISecureComPropsObjectRef MulticastSecureComPropsRef
        {
            get
            {
                if (_multicastSecureComPropsRef == null)
                    _multicastSecureComPropsRef = new SecureComPropsObjectRef(this);
                return _multicastSecureComPropsRef;
            }
        }

        #endregion

        #region ISomeipServiceDiscovery Members

        public string SomeipServiceDiscoveryPort
        {
            get
            {
                return _someipServiceDiscoveryPort;
            }
            set
            {
                // A failed check only submits a validator message, and the value is stored anyway.
                // The reported path is the nearest referrable ancestor's element path plus
                // "/.../", e.g. "/Pkg/Sd/.../". Without such an ancestor the path is just "/.../",
                // because the null produced by ?. concatenates as an empty string.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SomeipServiceDiscoveryPort", value, null));
                _someipServiceDiscoveryPort = value;
            }
        }

        public ISecureComPropsObjectRefCollection UnicastSecureComPropsRefs
        {
            get
            {
                if (_unicastSecureComPropsRefs == null)
                    _unicastSecureComPropsRefs = new SecureComPropsObjectRefCollection(this);
                return _unicastSecureComPropsRefs;
            }
        }

        #endregion

        #region IAutosarObject Members

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Children are visited only if the incremented level is still within MaxLevel. The
            // decrement afterwards restores the caller's level even when the children were
            // skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (MulticastSdIpAddressRef != null)
                    ((IAutosarObjectBase)MulticastSdIpAddressRef).AcceptVisitor(visitor, "MulticastSdIpAddressRef");
                if (MulticastSecureComPropsRef != null)
                    ((IAutosarObjectBase)MulticastSecureComPropsRef).AcceptVisitor(visitor, "MulticastSecureComPropsRef");
                // An empty list is not visited. The references are always visited, because their
                // getters create them on demand.
                if (UnicastSecureComPropsRefs.Count > 0)
                    ((IAutosarObjectBase)UnicastSecureComPropsRefs).AcceptVisitor(visitor, "UnicastSecureComPropsRefs");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipServiceDiscovery));
                    _typeDescriptor.XsdName = "SOMEIP-SERVICE-DISCOVERY";
                    _typeDescriptor.QualifiedName = "SomeipServiceDiscovery";
                    _typeDescriptor.Description = @"This meta-class represents a specialization of the generic service discovery for the SOME/IP case.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceDiscoveryConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipServiceDiscoveryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper by name, so these
                    // names must match the ones handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceDiscoveryHelper.TypeDescriptor.PropertyDescriptors["MulticastSdIpAddressRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceDiscoveryHelper.TypeDescriptor.PropertyDescriptors["MulticastSecureComPropsRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceDiscoveryHelper.TypeDescriptor.PropertyDescriptors["SomeipServiceDiscoveryPort"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceDiscoveryHelper.TypeDescriptor.PropertyDescriptors["UnicastSecureComPropsRefs"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObjectBase Members

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence; the branches below run only for names the base
            // doesn't know.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if (propertyName == "MulticastSdIpAddressRef")
            {
                found = true;
                return MulticastSdIpAddressRef;
            }
            if (propertyName == "MulticastSecureComPropsRef")
            {
                found = true;
                return MulticastSecureComPropsRef;
            }
            if (propertyName == "SomeipServiceDiscoveryPort")
            {
                found = true;
                return SomeipServiceDiscoveryPort;
            }
            if (propertyName == "UnicastSecureComPropsRefs")
            {
                found = true;
                return UnicastSecureComPropsRefs;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            // Reference properties can't be replaced as a whole; their targets are changed through
            // the returned objects.
            if (propertyName == "MulticastSdIpAddressRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipServiceDiscovery.MulticastSdIpAddressRef' is readonly.");
            if (propertyName == "MulticastSecureComPropsRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipServiceDiscovery.MulticastSecureComPropsRef' is readonly.");
            if (propertyName == "SomeipServiceDiscoveryPort")
            {
                // A value that isn't a string becomes null, which clears the port and keeps its
                // element out of the XML output.
                SomeipServiceDiscoveryPort = value as string;
                return true;
            }

            if (propertyName == "UnicastSecureComPropsRefs")
            {
                // The list is emptied first and then refilled from the given sequence, so it ends
                // up holding exactly the given items in their order. A value that isn't such a
                // sequence makes the foreach throw after the list has already been emptied.
                UnicastSecureComPropsRefs.Clear();
                foreach (ISecureComPropsObjectRef item in value as IEnumerable<ISecureComPropsObjectRef>)
                    UnicastSecureComPropsRefs.Add(item);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Defines the group of AUTOSAR XML writing that includes the properties derived from base classes, the element properties and subclasses.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // References without a target path are skipped, so untouched lazily created references
            // produce no element.
            if (MulticastSdIpAddressRef != null && !string.IsNullOrEmpty(MulticastSdIpAddressRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MULTICAST-SD-IP-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)MulticastSdIpAddressRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (MulticastSecureComPropsRef != null && !string.IsNullOrEmpty(MulticastSecureComPropsRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MULTICAST-SECURE-COM-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)MulticastSecureComPropsRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Only null is checked, not validity, so an empty or invalid port string is written as
            // it is.
            if (_someipServiceDiscoveryPort != null)
            {
                xmlWriter.WriteStartElement("SOMEIP-SERVICE-DISCOVERY-PORT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SomeipServiceDiscoveryPort);
                xmlWriter.WriteEndElement();
            }
            // The wrapper element is written only for a non-empty list, and each reference gets
            // its own element inside it.
            if (UnicastSecureComPropsRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("UNICAST-SECURE-COM-PROPS-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in UnicastSecureComPropsRefs)
                {
                    xmlWriter.WriteStartElement("UNICAST-SECURE-COM-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads XML elements from within an AUTOSAR block.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to use.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base elements, each element below is matched once in this fixed order, so
            // input in a different order isn't picked up by these checks.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "MULTICAST-SD-IP-ADDRESS-REF")
            {
                ((IXmlFormat)MulticastSdIpAddressRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "MULTICAST-SECURE-COM-PROPS-REF")
            {
                ((IXmlFormat)MulticastSecureComPropsRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SOMEIP-SERVICE-DISCOVERY-PORT")
            {
                // An empty port element leaves the current value unchanged; the Read at the end
                // then steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOMEIP-SERVICE-DISCOVERY-PORT");
                    // ReadContentAsString stops on the end tag, and the Read below steps past it.
                    // The setter runs its check on the text, so a bad port in the file is reported
                    // but still kept.
                    SomeipServiceDiscoveryPort = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "UNICAST-SECURE-COM-PROPS-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the container's end tag. Each reference element gets a new list
                    // entry, and any other node goes to the unexpected-node handler.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element
                            && xmlReader.LocalName == "UNICAST-SECURE-COM-PROPS-REF")
                        {
                            ((IXmlFormat)UnicastSecureComPropsRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "UNICAST-SECURE-COM-PROPS-REFS"))
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNICAST-SECURE-COM-PROPS-REFS");
                        else
                            break;
                    }
                }
                // Steps past the container's end tag, or past the element itself when it was
                // empty.
                xmlReader.Read();
            }
        }

        #endregion
    }

    #region Collection
    public class SomeipServiceDiscoveryCollection : AutosarObjectCollection<ISomeipServiceDiscovery>, ISomeipServiceDiscoveryCollection
    {
        #region Constructors

        public SomeipServiceDiscoveryCollection()
        {
        }

        public SomeipServiceDiscoveryCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region SomeipServiceDiscoveryCollection members

        public void Add(ISomeipServiceDiscovery item)
        {
            base.Add(item);
            // Each added item gets the collection itself as its parent.
            item.ParentElement = this;
        }

        public ISomeipServiceDiscovery AddNew()
        {
            // Created through the factory, then added so that it is parented before it is
            // returned.
            ISomeipServiceDiscovery item = V4xxMain.Factory.CreateSomeipServiceDiscovery();
            Add(item);
            return item;
        }

        /// <summary>
        /// The new keyword hides the base Insert rather than overriding it, so the parent is set
        /// only when the call is made through this type.
        /// </summary>
        public new void Insert(int index, ISomeipServiceDiscovery item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }

    #endregion
}
