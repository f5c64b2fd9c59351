#region Using directives

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of domain class RemoteEndpointConfiguration.
    /// </summary>
    public partial class RemoteEndpointConfiguration : AutosarObject, IRemoteEndpointConfiguration
    {
        private string _ipv4Address;
        private string _ipv6Address;
        private string _tcpPort;
        private string _udpPort;
        private static ITypeDescriptor _typeDescriptor;

        #region Construction and Destruction


        /// <summary>
        /// Constructor.
        /// </summary>
        public RemoteEndpointConfiguration()
        {
        } // end of RemoteEndpointConfiguration.RemoteEndpointConfiguration()
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent instance.</param>
        public RemoteEndpointConfiguration(IAutosarObjectBase parent)
            : base(parent)
        {
        } // end of RemoteEndpointConfiguration.RemoteEndpointConfiguration(parent)

        #endregion

        #region Properties

        /// <summary>
        ///<para>Pattern = (0*(([1-9][0-9]{0,2})),){3}0*(([1-9][0-9]{0,2})) .</para>
        /// </summary>
        public string Ipv4Address
        {
            get { return _ipv4Address; }
            set
            {
                // As with the other endpoint properties, a failed check only submits a validator
                // message. The value is still stored and later written.
                if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this,
                     FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ipv4Address", value));
                }
                _ipv4Address = value;
            }
        } // end of RemoteEndpointConfiguration.Ipv4Address

        /// <summary>
        ///<para>Pattern = ([a-fA-F0-9]{1,4}:){7}[a-fA-F0-9]{1,4} .</para>
        /// </summary>
        public string Ipv6Address
        {
            get { return _ipv6Address; }
            set
            {
                if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                     FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ipv6Address", value));
                }
                _ipv6Address = value;
            }
        } // end of RemoteEndpointConfiguration.Ipv6Address

        /// <summary>
        ///<para>Pattern = 0*(([1-9][0-9]{0,4})) .</para>
        /// </summary>
        public string TcpPort
        {
            get { return _tcpPort; }
            set
            {
                // TcpPort and UdpPort share the same positive-integer check and pattern, and both
                // are held as strings, not numbers.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                     FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpPort", value));
                }
                _tcpPort = value;
            }
        } // end of RemoteEndpointConfiguration.TcpPort

        /// <summary>
        ///<para>Pattern = 0*(([1-9][0-9]{0,4})) .</para>
        /// </summary>
        public string UdpPort
        {
            get { return _udpPort; }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                     FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UdpPort", value));
                }
                _udpPort = value;
            }
        } // end of RemoteEndpointConfiguration.UdpPort

        #endregion

        #region Visitor

        /// <summary>
        /// Returns the IAutosarObject instance of this class.
        /// For this RemoteEndpointConfiguration instance.
        /// </summary>
        /// <param name="visitor">The visitor passed in by the caller.</param>
        /// <param name="role">The role identifier passed in by the caller.</param>
        /// <remarks> This is an inline function.</remarks>
        public override /*inline*/ void AcceptVisitor(IVisitor visitor, string role=null)
        {
            // Deleted objects are skipped, so visitors never see them.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        } // end of RemoteEndpointConfiguration.AcceptVisitor()

        #endregion

        #region ITypeDescribed implementation

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached. The four property descriptors are added in the same order
                // as the XML elements are written and read.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RemoteEndpointConfiguration));
                    _typeDescriptor.XsdName = "REMOTE-ENDPOINT-CONFIGURATION";
                    _typeDescriptor.QualifiedName = "RemoteEndpointConfiguration";
                    _typeDescriptor.Description = @"This meta-class is used to define the IP address and port of a peer.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRemoteEndpointConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IRemoteEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv4Address"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRemoteEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv6Address"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRemoteEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["TcpPort"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRemoteEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["UdpPort"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        } // end of RemoteEndpointConfiguration.GetTypeDescriptor()

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first. Only names the base does not know reach the
            // switch below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "Ipv4Address":
                    found = true;
                    return Ipv4Address;
                case "Ipv6Address":
                    found = true;
                    return Ipv6Address;
                case "TcpPort":
                    found = true;
                    return TcpPort;
                case "UdpPort":
                    found = true;
                    return UdpPort;
                default:
                    found = false;
                    return null;
            }
        } // end of RemoteEndpointConfiguration.GetPropertyValue

        /// <summary>
        /// Setting by name goes through the property setters, so pattern validation and reporting
        /// apply here too.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // At first let the base type have a try
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Ipv4Address":
                    // A non-string value becomes null through "as", is checked by the setter, and
                    // the call still reports success.
                    Ipv4Address = value as string;
                    return true;
                case "Ipv6Address":
                    Ipv6Address = value as string;
                    return true;
                case "TcpPort":
                    TcpPort = value as string;
                    return true;
                case "UdpPort":
                    UdpPort = value as string;
                    return true;
                default:
                    return false; // No settable property with this name was found
            }
        } // end of RemoteEndpointConfiguration.SetPropertyValue
        #endregion

        #region Xml Serialization/Deserialization
        /// <summary>
        /// Writes this object in XML format to the XmlWriter. 
        /// Must be implemented by deriving classes.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to be written to.</param>
        /// <remarks>WriteElementsAsXml() may assume that the calling
        /// method has written the FormatVersion attribute.</remarks>
        public /*inline*/ override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Write the elements (without element name tag).
            base.WriteElementsAsXml(xmlWriter);
            // Write non-default properties only
            if( this._ipv4Address != null ) 
            {
                xmlWriter.WriteStartElement("IPV-4-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Ipv4Address);
                xmlWriter.WriteEndElement();
            }
            if( this._ipv6Address != null ) 
            {
                xmlWriter.WriteStartElement("IPV-6-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Ipv6Address);
                xmlWriter.WriteEndElement();
            }
            if( this._tcpPort != null ) 
            {
                xmlWriter.WriteStartElement("TCP-PORT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TcpPort);
                xmlWriter.WriteEndElement();
            }
            if( this._udpPort != null ) 
            {
                xmlWriter.WriteStartElement("UDP-PORT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UdpPort);
                xmlWriter.WriteEndElement();
            }
        } // end of RemoteEndpointConfiguration.WriteElementsAsXml(xmlWriter)

        /// <summary>
        /// Reads XML data into the element instance. Element implementations inheriting from this
        /// interface must implement this method by at least checking for the current element's XML-Tag 
        /// and then call the ReadElementsFromXMl() method of the actual base class.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        /// <returns>True if this element has recognized the element in the XmlReader; otherwise false</returns>
        /// <remarks> It has to be called right on the opening tag of the element as first method after its creation.</remarks>
        public /*inline*/ override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below consumes one optional element and leaves the reader on the next
            // sibling. The checks therefore only match elements in the written order; an element
            // that appears earlier than its block is not read here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-4-ADDRESS")
            {
                // An empty element leaves the property unchanged, and only the tag is skipped.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-4-ADDRESS");
                    this.Ipv4Address = xmlReader.ReadContentAsString();
                }
                // Advancing past the end tag here is what lets the next block see the following
                // sibling, so removing it would make the later fields unreadable.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-6-ADDRESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-6-ADDRESS");
                    this.Ipv6Address = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-PORT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-PORT");
                    this.TcpPort = xmlReader.ReadContentAsString();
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
        } // end of RemoteEndpointConfiguration.ReadElementsFromXml()
        #endregion

    } // end of partial class RemoteEndpointConfiguration
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
