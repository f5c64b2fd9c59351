/*
 * Holds an RTP transport setting: an SSRC string checked against a positive-integer rule and one
 * owned configuration object that is either a TCP or a UDP variant. TcpUdpConfig is the single
 * slot behind both variants; TcpTp and UdpTp are typed views of it, and the two Create methods
 * build a variant through the factory and place it in the slot. The visitor, DeleteChild and both
 * XML methods reach the child only through that slot. The type descriptor marks the class
 * obsolete.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class RtpTp : AutosarObject, IRtpTp, ITransportProtocolConfiguration, IApplicationEndpoint_TpConfiguration 
    {
        
        public RtpTp()
        {
        }
              
        public RtpTp(IAutosarObjectBase parent) : base(parent)
        {
        }
        
        private string _ssrc;
        public string Ssrc
        {
            get
            {
                return _ssrc;
            }
            set
            {
                // A value failing the check only produces a validator message; the value is stored
                // anyway, so text that breaks the rule can still be held and written out.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The path used in the message is the nearest referrable ancestor's path.
                    // Without a referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ssrc", value));
                }
                
                _ssrc = value;
            }
        }
        
        /// <summary>
        /// Single storage for both TCP and UDP variants, so assigning one replaces the other.
        /// </summary>
        private IRtpTp_TcpUdpConfig _tcpUdpConfig;
        public IRtpTp_TcpUdpConfig TcpUdpConfig
        {
            get
            {
                return _tcpUdpConfig;
            }
            set
            {
                _tcpUdpConfig = value;
                // The parent link is set only for a non-null value; assigning null just empties
                // the slot.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Typed view of the shared slot: reading returns null when the slot holds a UDP variant or
        /// nothing, and writing replaces whatever variant was there.
        /// </summary>
        public ITcpTp TcpTp
        {
            get
            {
                return TcpUdpConfig as ITcpTp;
            }
            set
            {
                this.TcpUdpConfig = value;
            }
        }
        
        /// <summary>
        /// Mirror of TcpTp: null unless the slot holds a UDP variant, so after
        /// CreateTcpUdpConfigAsTcpTp this property reads null.
        /// </summary>
        public IUdpTp UdpTp
        {
            get
            {
                return TcpUdpConfig as IUdpTp;
            }
            set
            {
                this.TcpUdpConfig = value;
            }
        }
        
        /// <summary>
        /// Creates the variant through the factory and installs it through the TcpUdpConfig setter,
        /// so the returned object already has this object as parent and any previous variant is no
        /// longer held here.
        /// </summary>
        public ITcpTp CreateTcpUdpConfigAsTcpTp()
        {
            ITcpTp value = V4xxMain.Factory.CreateTcpTp();
            this.TcpUdpConfig = value;
            return value;
        }
        
        public IUdpTp CreateTcpUdpConfigAsUdpTp()
        {
            IUdpTp value = V4xxMain.Factory.CreateUdpTp();
            this.TcpUdpConfig = value;
            return value;
        }
        
        #region Visitor support
        
        /// <summary>
        /// The configuration child is visited only while the raised level stays within MaxLevel,
        /// and an empty slot visits nothing beyond this object.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            
            visitor.Visit(this, role);
            
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TcpUdpConfig != null)
                {
                    ((IAutosarObjectBase)TcpUdpConfig).AcceptVisitor(visitor, "TcpUdpConfig");
                }
            }
            visitor.CurrentLevel--;
        }
        
        #endregion
        
        #region Type descriptor support
        
        static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Created once and cached; Ssrc is registered as an attribute descriptor and TcpUdpConfig
        /// as an association, both looked up by name on the interface helper's descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor (typeof (RtpTp));
                    _typeDescriptor.XsdName = "RTP-TP";
                    _typeDescriptor.QualifiedName = "RtpTp";
                    _typeDescriptor.Description = "RTP over UDP or over TCP as transport protocol. [LifeCycleStatus = OBSOLETE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "obsolete";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IRtpTpHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (ITransportProtocolConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);

                    //Initialize attribute AttributeDescriptors
                    _typeDescriptor.PropertyDescriptors.Add (IRtpTpHelper.TypeDescriptor.PropertyDescriptors["Ssrc"]);
                    //Initialize association AttributeDescriptors
                    _typeDescriptor.PropertyDescriptors.Add (IRtpTpHelper.TypeDescriptor.PropertyDescriptors["TcpUdpConfig"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        
        #endregion
                
        #region Properties support
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found) return retVal;

            if (propertyName == "Ssrc")
            {
                found = true;
                return Ssrc;
            }
            if (propertyName == "TcpUdpConfig")
            {
                found = true;
                return TcpUdpConfig;
            }
            
            found = false;
            return null;
        }
        
        /// <summary>
        /// Both names are writable here; a value of the wrong type becomes null through the as
        /// casts, so a non-string for Ssrc goes through the Ssrc setter as null and a wrong object
        /// empties the configuration slot.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            { 
                return true;
            }

            if (propertyName == "Ssrc")
            {
                Ssrc = value as string;
                return true;
            }
            if (propertyName == "TcpUdpConfig")
            {
                TcpUdpConfig = value as IRtpTp_TcpUdpConfig;
                return true;
            }
            
            return false;
        }
        
        #endregion
        
        #region Containment support
        
        /// <summary>
        /// A non-null child is first given DeleteChild(null) so it can clear its own children, then
        /// marked deleted. A null argument, or the object currently in the slot, empties the slot;
        /// any other object raises ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            if (objectToBeDeleted == null || TcpUdpConfig == objectToBeDeleted)
            {
                TcpUdpConfig = null;
                return;
            }
            
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        #endregion
        
        #region XML Format support
        
        /// <summary>
        /// SSRC is written whenever the field is non-null, so an empty string yields an empty
        /// element. The TCP-UDP-CONFIG wrapper holds an inner TCP-TP or UDP-TP element chosen by
        /// the class of the stored object.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Regular element
            if (_ssrc != null)
            {
                xmlWriter.WriteStartElement("SSRC", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ssrc);
                xmlWriter.WriteEndElement();
            }
            
            // Object reference
            if ((TcpUdpConfig != null))
            {
                xmlWriter.WriteStartElement("TCP-UDP-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                
                // These checks test the concrete classes, so a configuration of any other
                // implementing class produces the wrapper with no inner element.
                if (TcpUdpConfig is TcpTp)
                {
                    xmlWriter.WriteStartElement("TCP-TP", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)TcpUdpConfig).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TcpUdpConfig is UdpTp)
                {
                    xmlWriter.WriteStartElement("UDP-TP", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)TcpUdpConfig).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Elements are read in the fixed order SSRC then TCP-UDP-CONFIG, each only if it is the
        /// current node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Regular element
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SSRC") // minOccurs: 0
            {
                // Is there really a nesting element?
                if (!xmlReader.IsEmptyElement)
                {
                    // Read attribute-only element
                    xmlReader.Read();

                    // After stepping into the element the text node is checked before
                    // ReadContentAsString consumes it; the value goes through the Ssrc setter, so
                    // loaded values get the same positive-integer check as assigned ones.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SSRC");
                    this.Ssrc = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the whole element when it was written as an
                // empty tag.
                xmlReader.Read();
            }

            // Object reference
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "TCP-UDP-CONFIG") // minOccurs: 0
            {
                // Is there really a nesting element?
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the wrapper so the current node is its first child.
                    xmlReader.Read();

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-TP")
                    {
                        // The Create method already stores the new variant in the slot, so the
                        // model holds it before its content is read.
                        TcpUdpConfig = CreateTcpUdpConfigAsTcpTp();
                        ((IXmlFormat)TcpUdpConfig).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Both checks run in turn, so if a TCP-TP were followed by a UDP-TP the UDP
                    // variant would be the one kept.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-TP")
                    {
                        TcpUdpConfig = CreateTcpUdpConfigAsUdpTp();
                        ((IXmlFormat)TcpUdpConfig).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    
                    // After the variant the reader must sit on the wrapper's end tag; anything
                    // else is passed to HandleUnexpectedXmlNode.
                    if (xmlReader.NodeType != XmlNodeType.EndElement
                     || xmlReader.LocalName != "TCP-UDP-CONFIG")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TCP-UDP-CONFIG");
                    }
                }
                // Leaves the wrapper, whether it was empty or had content.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
