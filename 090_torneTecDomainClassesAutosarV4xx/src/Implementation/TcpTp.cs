using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// TCP configuration.
    /// </summary>
    public class TcpTp : AutosarObject, ITcpTp, ITransportProtocolConfiguration, ITcpUdpConfig, IApApplicationEndpoint_TpConfiguration, IApplicationEndpoint_TpConfiguration, IRtpTp_TcpUdpConfig
    {
        #region Members

        /// <summary>
        /// Defines the property 'KEEP-ALIVE-INTERVAL'.
        /// </summary>
        private double _keepAliveInterval;

        /// <summary>
        /// Determines whether this instance has a value for property 'KeepAliveInterval'.
        /// </summary>
        private bool _hasKeepAliveInterval;

        /// <summary>
        /// Defines the property 'KEEP-ALIVE-PROBES-MAX'.
        /// </summary>
        private string _keepAliveProbesMax;

        /// <summary>
        /// Defines the property 'KEEP-ALIVE-TIME'.
        /// </summary>
        private double _keepAliveTime;

        /// <summary>
        /// Determines whether this instance has a value for property 'KeepAliveTime'.
        /// </summary>
        private bool _hasKeepAliveTime;

        /// <summary>
        /// Defines the property 'KEEP-ALIVES'.
        /// </summary>
        private string _keepAlives;

        /// <summary>
        /// Defines the property 'NAGLES-ALGORITHM'.
        /// </summary>
        private string _naglesAlgorithm;

        /// <summary>
        /// Defines the property 'RECEIVE-WINDOW-MIN'.
        /// </summary>
        private string _receiveWindowMin;

        /// <summary>
        /// Defines the property 'TCP-RETRANSMISSION-TIMEOUT'.
        /// </summary>
        private double _tcpRetransmissionTimeout;

        /// <summary>
        /// Determines whether this instance has a value for property 'TcpRetransmissionTimeout'.
        /// </summary>
        private bool _hasTcpRetransmissionTimeout;

        /// <summary>
        /// Defines the property 'TCP-TP-PORT'.
        /// </summary>
        private ITpPort _tcpTpPort;

        /// <summary>
        /// The type descriptor that describes the type TcpTp.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the TcpTp class.
        /// </summary>
        public TcpTp()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TcpTp class.
        /// </summary>
        /// <param name="parent">The parent of the new instance. Must not be null.</param>
        public TcpTp(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Specifies the time in seconds, between transmission of successive TCP keep-alive
        /// probe packets. Must not be negative.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">The property has not been set.</exception>
        public double KeepAliveInterval
        {
            get
            {
                // An unset optional double cannot be returned as null, so the getter throws
                // instead. Callers must test HasKeepAliveInterval first.
                if (!HasKeepAliveInterval)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TcpTp.KeepAliveInterval' failed. "
                            + "A value must be assigned first.");
                }
                return _keepAliveInterval;
            }
            set
            {
                // The setter accepts any double, including negative values, and turns the Has flag
                // on. Clearing the flag is the only way to unset the value, and the old number
                // stays in the field.
                _keepAliveInterval = value;
                HasKeepAliveInterval = true;
            }
        }

        /// <summary>
        /// Determines whether the property specifies a value.
        /// </summary>
        public bool HasKeepAliveInterval
        {
            get { return _hasKeepAliveInterval; }
            set { _hasKeepAliveInterval = value; }
        }

        /// <summary>
        /// Specifies the number of TCP keep-alive probes which must be unanswered before an
        /// carrier TCP connection is assumed to be broken. Must not be negative. The type is
        /// xsd:nonNegativeInteger.
        /// </summary>
        public string KeepAliveProbesMax
        {
            get
            {
                return _keepAliveProbesMax;
            }
            set
            {
                // A value that fails the check is reported to the validator but is still stored
                // below, so invalid text can be kept and written out again. Null is passed to the
                // check like any other value.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The element path is taken from the nearest referrable ancestor. Without
                    // a referrable ancestor the path is just "/.../".
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this,
                        torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "KeepAliveProbesMax", value));
                }
                _keepAliveProbesMax = value;
            }
        }

        /// <summary>
        /// Specifies the time in seconds, between the last received packet of any type and
        /// the transmission of TCP keep-alive packets. Must not be negative.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">The property has not been set.</exception>
        public double KeepAliveTime
        {
            get
            {
                if (!HasKeepAliveTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TcpTp.KeepAliveTime' failed. "
                            + "A value must be assigned first.");
                }
                return _keepAliveTime;
            }
            set
            {
                _keepAliveTime = value;
                HasKeepAliveTime = true;
            }
        }

        /// <summary>
        /// Determines whether the property specifies a value.
        /// </summary>
        public bool HasKeepAliveTime
        {
            get { return _hasKeepAliveTime; }
            set { _hasKeepAliveTime = value; }
        }

        /// <summary>
        /// Specifies the value of the socket option SO_KEEPALIVE. The type is xsd:boolean.
        /// </summary>
        public string KeepAlives
        {
            get
            {
                return _keepAlives;
            }
            set
            {
                // Booleans are kept as strings so that the exact schema lexical form, such as
                // "true" or "1", survives a round trip through XML.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this,
                        torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "KeepAlives", value));
                }
                _keepAlives = value;
            }
        }

        /// <summary>
        /// Specifies the value of the socket option TCP_NODELAY. The type is xsd:boolean.
        /// </summary>
        public string NaglesAlgorithm
        {
            get
            {
                return _naglesAlgorithm;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this,
                        torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "NaglesAlgorithm", value));
                }
                _naglesAlgorithm = value;
            }
        }

        /// <summary>
        /// Specifies the minimum number of bytes to be received on a single TCP socket before
        /// the system provides them to the AUTOSAR application. Must not be negative. The
        /// type is xsd:nonNegativeInteger.
        /// </summary>
        public string ReceiveWindowMin
        {
            get
            {
                return _receiveWindowMin;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this,
                        torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "ReceiveWindowMin", value));
                }
                _receiveWindowMin = value;
            }
        }

        /// <summary>
        /// Specifies the time between successive unanswered attempts to receive data via a
        /// given TCP connection. Must not be negative.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">The property has not been set.</exception>
        public double TcpRetransmissionTimeout
        {
            get
            {
                if (!HasTcpRetransmissionTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TcpTp.TcpRetransmissionTimeout' failed. "
                            + "A value must be assigned first.");
                }
                return _tcpRetransmissionTimeout;
            }
            set
            {
                _tcpRetransmissionTimeout = value;
                HasTcpRetransmissionTimeout = true;
            }
        }

        /// <summary>
        /// Determines whether the property specifies a value.
        /// </summary>
        public bool HasTcpRetransmissionTimeout
        {
            get { return _hasTcpRetransmissionTimeout; }
            set { _hasTcpRetransmissionTimeout = value; }
        }

        public ITpPort TcpTpPort
        {
            get
            {
                return _tcpTpPort;
            }
            set
            {
                _tcpTpPort = value;
                // Assigning null detaches the port reference without touching the old port's
                // parent. A non-null port is re-parented to this instance.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Operations

        /// <summary>
        /// Creates and returns a new instance of 'TpPort'.
        /// This instance is automatically added to this instance.
        /// </summary>
        /// <returns>The created instance.</returns>
        public ITpPort CreateTcpTpPort()
        {
            // The new port is stored before it is returned, so it replaces and drops any port
            // already held.
            TcpTpPort = V4xxMain.Factory.CreateTpPort();
            return TcpTpPort;
        }

        /// <summary>
        /// Lets the visitor in the visitor pattern visit this instance.
        /// </summary>
        /// <param name="visitor">The calling visitor.</param>
        /// <param name="role">The name of the role for which this instance is the target.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted instances and their children are never visited.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the child is visited and lowered after it, so the depth
            // check bounds recursion. With MaxLevel 0 only this instance is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TcpTpPort != null)
                {
                    TcpTpPort.AcceptVisitor(visitor, "TcpTpPort");
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        ///  Gets the type descriptor that describes the type TcpTp;
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached in a static field.
                // There is no locking, so two threads may build it concurrently.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TcpTp));
                    _typeDescriptor.XsdName = "TCP-TP";
                    _typeDescriptor.QualifiedName = "TcpTp";
                    _typeDescriptor.Description = "Content Model for TCP configuration.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpTpHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpUdpConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are shared with the interface helper descriptor and
                    // looked up by name, so each name must match a property declared there.
                    _typeDescriptor.PropertyDescriptors.Add(ITcpTpHelper.TypeDescriptor.PropertyDescriptors["KeepAliveInterval"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITcpTpHelper.TypeDescriptor.PropertyDescriptors["KeepAliveProbesMax"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITcpTpHelper.TypeDescriptor.PropertyDescriptors["KeepAliveTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITcpTpHelper.TypeDescriptor.PropertyDescriptors["KeepAlives"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITcpTpHelper.TypeDescriptor.PropertyDescriptors["NaglesAlgorithm"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITcpTpHelper.TypeDescriptor.PropertyDescriptors["ReceiveWindowMin"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITcpTpHelper.TypeDescriptor.PropertyDescriptors["TcpRetransmissionTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITcpTpHelper.TypeDescriptor.PropertyDescriptors["TcpTpPort"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor that describes this instance's type. 
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property of this instance.
        /// </summary>
        /// <param name="propertyName">The name of the property. Must not be null.</param>
        /// <param name="found">Returns whether a property with the specified name exists.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first and take precedence over the names handled
            // here.
            object o = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return o;
            }
            if (propertyName == "KeepAliveInterval")
            {
                found = true;
                // An unset optional double is reported as null rather than throwing, which gives a
                // way to read it without testing the Has flag.
                if (HasKeepAliveInterval)
                {
                    return KeepAliveInterval;
                }
                return null;
            }
            if (propertyName == "KeepAliveProbesMax")
            {
                found = true;
                return KeepAliveProbesMax;
            }
            if (propertyName == "KeepAliveTime")
            {
                found = true;
                if (HasKeepAliveTime)
                {
                    return KeepAliveTime;
                }
                return null;
            }
            if (propertyName == "KeepAlives")
            {
                found = true;
                return KeepAlives;
            }
            if (propertyName == "NaglesAlgorithm")
            {
                found = true;
                return NaglesAlgorithm;
            }
            if (propertyName == "ReceiveWindowMin")
            {
                found = true;
                return ReceiveWindowMin;
            }
            if (propertyName == "TcpRetransmissionTimeout")
            {
                found = true;
                if (HasTcpRetransmissionTimeout)
                {
                    return TcpRetransmissionTimeout;
                }
                return null;
            }
            if (propertyName == "TcpTpPort")
            {
                found = true;
                return TcpTpPort;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property of this instance.
        /// </summary>
        /// <param name="propertyName">The name of the property. Must not be null.</param>
        /// <param name="value">The value.</param>
        /// <returns>True if a property with the specified name exists; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base-class properties take precedence here as well.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "KeepAliveInterval")
            {
                // Null clears the Has flag, which mirrors GetPropertyValue returning null for an
                // unset value.
                if (value == null)
                {
                    HasKeepAliveInterval = false;
                    return true;
                }
                // This is an unboxing cast, so the value must be a boxed double. A boxed int or
                // float throws InvalidCastException.
                KeepAliveInterval = (double)value;
                return true;
            }
            if (propertyName == "KeepAliveProbesMax")
            {
                // The as cast turns a value that is not a string into null, which clears the
                // property.
                KeepAliveProbesMax = value as string;
                return true;
            }
            if (propertyName == "KeepAliveTime")
            {
                if (value == null)
                {
                    HasKeepAliveTime = false;
                    return true;
                }
                KeepAliveTime = (double)value;
                return true;
            }
            if (propertyName == "KeepAlives")
            {
                KeepAlives = value as string;
                return true;
            }
            if (propertyName == "NaglesAlgorithm")
            {
                NaglesAlgorithm = value as string;
                return true;
            }
            if (propertyName == "ReceiveWindowMin")
            {
                ReceiveWindowMin = value as string;
                return true;
            }
            if (propertyName == "TcpRetransmissionTimeout")
            {
                if (value == null)
                {
                    HasTcpRetransmissionTimeout = false;
                    return true;
                }
                TcpRetransmissionTimeout = (double)value;
                return true;
            }
            if (propertyName == "TcpTpPort")
            {
                // A value that is not an ITpPort becomes null, which drops the current port.
                TcpTpPort = value as ITpPort;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes a child from this instance. The child has to be aggregated by this instance. If
        /// the specified object is null, the TCP port is removed.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The specified object does not exist as child under this instance.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null object first has its own children deleted and is then flagged as deleted.
            // This happens before the parent check below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Null is treated as a request to remove the port. A match is decided by reference
            // equality.
            if (objectToBeDeleted == null || TcpTpPort == objectToBeDeleted)
            {
                TcpTpPort = null;
                return;
            }
            // This is reached only when a non-null object is not the current port.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the child elements of this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer. Must not be null.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Elements are written in a fixed order that ReadElementsFromXml depends on, so any
            // reordering must be made in both methods. A double is written only when its Has flag
            // is set, and a string only when it is not null.
            if (HasKeepAliveInterval)
            {
                xmlWriter.WriteStartElement("KEEP-ALIVE-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
                // Float64ToString is used for every double so that written values are formatted
                // the same way and ReadContentAsDouble can parse them back.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(KeepAliveInterval));
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested rather than the getter, although both return the same
            // value here. An empty string is still written, as an empty element.
            if (_keepAliveProbesMax != null)
            {
                xmlWriter.WriteStartElement("KEEP-ALIVE-PROBES-MAX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(KeepAliveProbesMax);
                xmlWriter.WriteEndElement();
            }
            if (HasKeepAliveTime)
            {
                xmlWriter.WriteStartElement("KEEP-ALIVE-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(KeepAliveTime));
                xmlWriter.WriteEndElement();
            }
            if (_keepAlives != null)
            {
                xmlWriter.WriteStartElement("KEEP-ALIVES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(KeepAlives);
                xmlWriter.WriteEndElement();
            }
            if (_naglesAlgorithm != null)
            {
                xmlWriter.WriteStartElement("NAGLES-ALGORITHM", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NaglesAlgorithm);
                xmlWriter.WriteEndElement();
            }
            if (_receiveWindowMin != null)
            {
                xmlWriter.WriteStartElement("RECEIVE-WINDOW-MIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ReceiveWindowMin);
                xmlWriter.WriteEndElement();
            }
            if (HasTcpRetransmissionTimeout)
            {
                xmlWriter.WriteStartElement("TCP-RETRANSMISSION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpRetransmissionTimeout));
                xmlWriter.WriteEndElement();
            }
            if (TcpTpPort != null)
            {
                // The wrapper element is written here, and the port writes only its own content
                // inside it.
                xmlWriter.WriteStartElement("TCP-TP-PORT", XmlFormatHelpers.ArNamespaceUrl);
                TcpTpPort.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader. Must not be null and must be positioned on an element or on no node.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The reader is forward-only, so the child elements must be matched in the same fixed
            // order in which WriteElementsAsXml emits them. Each block runs only when the reader
            // sits on its element, so any absent optional element is skipped and the next block
            // tests the same node.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEEP-ALIVE-INTERVAL")
            {
                // A self-closing element such as <KEEP-ALIVE-INTERVAL/> has no text node, so the
                // value stays unset and HasKeepAliveInterval keeps its previous state.
                if (!xmlReader.IsEmptyElement)
                {
                    // This moves from the start tag onto the text content so that CheckTextNode
                    // and ReadContentAsDouble see the value itself.
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEEP-ALIVE-INTERVAL");
                    // ReadContentAsDouble leaves the reader on the end tag, and assigning through
                    // the property also sets HasKeepAliveInterval to true.
                    KeepAliveInterval = xmlReader.ReadContentAsDouble();
                }
                // This single Read steps past either the end tag or the self-closing element, so
                // the next block starts on the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEEP-ALIVE-PROBES-MAX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEEP-ALIVE-PROBES-MAX");
                    // Assigning through the property runs the facet check, so a malformed value
                    // read from XML is reported to the validator but still stored.
                    KeepAliveProbesMax = (string)xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEEP-ALIVE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEEP-ALIVE-TIME");
                    KeepAliveTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEEP-ALIVES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEEP-ALIVES");
                    KeepAlives = (string)xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAGLES-ALGORITHM")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NAGLES-ALGORITHM");
                    NaglesAlgorithm = (string)xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVE-WINDOW-MIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "RECEIVE-WINDOW-MIN");
                    ReceiveWindowMin = (string)xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-RETRANSMISSION-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-RETRANSMISSION-TIMEOUT");
                    TcpRetransmissionTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-TP-PORT")
            {
                // CreateTcpTpPort already assigns the new port to TcpTpPort and sets its parent,
                // so the assignment here stores the same instance again.
                TcpTpPort = CreateTcpTpPort();
                // The port reads its own element, including the TCP-TP-PORT wrapper, and the
                // following Read moves past it.
                TcpTpPort.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
