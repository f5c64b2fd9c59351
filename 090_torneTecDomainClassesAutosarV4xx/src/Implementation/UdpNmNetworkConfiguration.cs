using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    /// This meta-class defines the attributes for the configuration of a UDP port and UDP multicast IP address of the Nm communication on a VLAN.
    /// <para><b>Possible containers:</b> UDP-NM-CLUSTER</para>
    ///</summary>
    public class UdpNmNetworkConfiguration : AutosarObject, IUdpNmNetworkConfiguration
    {
        /// <summary>
        /// Null means the element is absent. Strings keep the exact text from the XML, so
        /// formatting such as leading zeros is preserved on write.
        /// </summary>
        private string _ipv4MulticastIpAddress = null;
        private string _ipv6MulticastIpAddress = null;
        private string _priority = null;
        private string _udpPort = null;

        ///<summary>
        /// Constructor
        ///</summary>
        public UdpNmNetworkConfiguration()
            : base()
        {
        }

        ///<summary>
        /// Constructor but has parameter parent
        ///<param name="parent">The parent of this object</param>
        ///</summary>
        public UdpNmNetworkConfiguration(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        ///<summary><para><b>The IPv4 multicast address </b> <pre>Lower Multiplicity: 0  Upper Multiplicity: 1  Original name: IPV-4-MULTICAST-IP-ADDRESS  XML schema data type: xsd:string</pre></para></summary>
        ///<value>Set or get Ipv4MulticastIpAddress</value>
        public string Ipv4MulticastIpAddress
        {
            get
            {
                return _ipv4MulticastIpAddress;
            }
            set
            {
                // An invalid address only produces a validator message. The value is still
                // assigned below and will be written back as is.
                if (!DomainClassHelpers.CheckIp4AddressStringFacets (value))
                {
                    FoundationMain.Validator.SubmitMessage (this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (GetAncestor<IAutosarReferrableObject> ()?.ElementPath + "/.../", "Ipv4MulticastIpAddress", value, null));
                }
                _ipv4MulticastIpAddress = value;
            }
        }

        ///<summary><para><b>The IPv6 multicast address.</b><pre>Lower Multiplicity: 0  Upper Multiplicity: 1  Original name: IPV-6-MULTICAST-IP-ADDRESS  XML schema data type: xsd:string</pre></para></summary>
        ///<value>Set or get Ipv6MulticastIpAddress</value>
        public string Ipv6MulticastIpAddress
        {
            get
            {
                return _ipv6MulticastIpAddress;
            }
            set
            {
                // Same rule as the IPv4 address: the check reports a message but never rejects the
                // value.
                if (!DomainClassHelpers.CheckIp6AddressStringFacets (value))
                {
                    FoundationMain.Validator.SubmitMessage (this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (GetAncestor<IAutosarReferrableObject> ()?.ElementPath + "/.../", "Ipv6MulticastIpAddress", value, null));
                }
                _ipv6MulticastIpAddress = value;
            }
        }

        ///<summary><para><b>The Priority of the Sockets bound to this port. </b> <pre>Lower Multiplicity: 0  Upper Multiplicity: 1  Original name: PRIORITY  XML schema data type: xsd:unsignedInt</pre></para></summary>
        ///<value>Set or get Priority</value>
        public string Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                // A failed check is only reported. Text that is not a number is still stored and
                // serialized.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets (value))
                {
                    FoundationMain.Validator.SubmitMessage (this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (GetAncestor<IAutosarReferrableObject> ()?.ElementPath + "/.../", "Priority", value, null));
                }
                _priority = value;
            }
        }

        ///<summary><para><b>The UDP port for the Nm messages for the communications on this VLAN </b><pre>Lower Multiplicity: 0  Upper Multiplicity: 1  Original name: UDP-PORT  XML schema data type: xsd:unsignedInt</pre></para></summary>
        ///<value>Set or get UdpPort</value>
        public string UdpPort
        {
            get
            {
                return _udpPort;
            }
            set
            {
                // Same rule as Priority: a failing port value is reported and kept.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets (value))
                {
                    FoundationMain.Validator.SubmitMessage (this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (GetAncestor<IAutosarReferrableObject> ()?.ElementPath + "/.../", "UdpPort", value, null));
                }
                _udpPort = value;
            }
        }

        ///<summary>
        /// Call visitor corresponding to interface IUdpNmNetworkConfiguration.
        ///<param name="visitor">The visitor</param>
        ///<param name="role">Passes the property name of the parent to the visitor</param>
        ///</summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so visitors never see them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor = null;

        ///<summary>
        /// Holds the static type descriptor for this type. 
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access. Its property entries are taken
                // by name from the interface helper's descriptor and must match the names used in
                // GetPropertyValue and SetPropertyValue.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(UdpNmNetworkConfiguration));
                    _typeDescriptor.XsdName = "UDP-NM-NETWORK-CONFIGURATION";
                    _typeDescriptor.QualifiedName = "UdpNmNetworkConfiguration";
                    _typeDescriptor.Description = "This meta-class defines the attributes for the configuration of a UDP port and UDP multicast IP address of the Nm communication on a VLAN.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmNetworkConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv4MulticastIpAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv6MulticastIpAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["UdpPort"]);
                }
                return _typeDescriptor;
            }
        }

        ///<summary>
        /// Returns the type descriptor of the implementing type. The generic method GetTypeDescriptor&lt;TInterface>() defined in AutosarTypeDescriptorExtensions should be used instead.
        ///</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        ///<summary>
        /// Returns a property value. The overloaded method GetPropertyValue<TProperty>(string propertyName, out bool found) defined in AutosarPropertyAccessExtensions should be used instead.
        ///<param name="propertyName">The name of the property</param>
        ///<param name="found">Indicates whether a property with the passed name was found</param>
        ///</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so its properties shadow any same-named property
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "Ipv4MulticastIpAddress")
            {
                found = true;
                return Ipv4MulticastIpAddress;
            }
            if (propertyName == "Ipv6MulticastIpAddress")
            {
                found = true;
                return Ipv6MulticastIpAddress;
            }
            if (propertyName == "Priority")
            {
                found = true;
                return Priority;
            }
            if (propertyName == "UdpPort")
            {
                found = true;
                return UdpPort;
            }
            // found is reset so a caller never sees a stale true for an unknown name.
            found = false;
            return null;
        }

        ///<summary>
        /// Sets a property value. The method SetPropertyValue<TProperty>(string propertyName, TProperty value) defined in AutosarPropertyAccessExtensions should be used instead.
        ///<param name="propertyName">The name of the property</param>
        ///<param name="value">The new value of the property</param>
        ///</summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first. False is returned only when no level recognises the
            // name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Ipv4MulticastIpAddress")
            {
                // Non-string values become null through the cast. This clears the property and
                // removes its element from the XML.
                this.Ipv4MulticastIpAddress = value as string;
                return true;
            }
            if (propertyName == "Ipv6MulticastIpAddress")
            {
                this.Ipv6MulticastIpAddress = value as string;
                return true;
            }
            if (propertyName == "Priority")
            {
                this.Priority = value as string;
                return true;
            }
            if (propertyName == "UdpPort")
            {
                this.UdpPort = value as string;
                return true;
            }
            return false;
        }

        ///<summary>
        /// Write attributes contained by base instances as XML.
        ///<param name="xmlWriter">The XmlWriter</param>
        ///</summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first. The order below must match the order in
            // ReadElementsFromXml, because reading is sequential.
            base.WriteElementsAsXml(xmlWriter);
            // Only non-null fields are written. An empty string still produces an empty element.
            if (_ipv4MulticastIpAddress != null)
            {
                xmlWriter.WriteStartElement("IPV-4-MULTICAST-IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ipv4MulticastIpAddress);
                xmlWriter.WriteEndElement();
            }
            if (_ipv6MulticastIpAddress != null)
            {
                xmlWriter.WriteStartElement("IPV-6-MULTICAST-IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ipv6MulticastIpAddress);
                xmlWriter.WriteEndElement();
            }
            if (_priority != null)
            {
                xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Priority);
                xmlWriter.WriteEndElement();
            }
            if (_udpPort != null)
            {
                xmlWriter.WriteStartElement("UDP-PORT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UdpPort);
                xmlWriter.WriteEndElement();
            }
        }

        ///<summary>
        /// Read element values from XML. The namespaces of the element names are ignored.
        ///<param name="xmlReader">The XmlReader</param>
        ///</summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements are matched in a fixed sequence against the reader's current node. An
            // element that is missing is simply skipped, while one that appears out of order is
            // not read here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-4-MULTICAST-IP-ADDRESS")
            {
                // An empty element leaves the property unchanged and only advances the reader.
                if (!xmlReader.IsEmptyElement)
                {
                    // This steps onto the text node. CheckTextNode reports content that is not a
                    // text node.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-4-MULTICAST-IP-ADDRESS");
                    this.Ipv4MulticastIpAddress = xmlReader.ReadContentAsString();
                }
                // After ReadContentAsString the reader rests on the end tag, or on the element
                // itself when the element is empty. This Read moves on to the next sibling, where
                // the next check expects to start.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-6-MULTICAST-IP-ADDRESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-6-MULTICAST-IP-ADDRESS");
                    this.Ipv6MulticastIpAddress = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
                    // The setter runs its check on the text read here. Invalid numbers are
                    // reported, not rejected.
                    this.Priority = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-PORT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-PORT");
                    this.UdpPort = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
