using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Runtime.CompilerServices;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specifies the configuration options for IPv4 packet fragmentation/reassembly.
    /// </summary>
    public class Ipv4FragmentationProps : AutosarObject, IIpv4FragmentationProps
    {
        #region --- Fields ---

        private string _tcpIpIpFragmentationRxEnabled;
        private string _tcpIpIpNumFragments;
        private string _tcpIpIpNumReassDgrams;
        private Double _tcpIpIpReassTimeout;
        private bool _hasTcpIpIpReassTimeout;

        #endregion


        #region --- Constructor ---

        /// <summary>
        /// Constructor
        /// </summary>
        public Ipv4FragmentationProps()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"> parent object </param>
        public Ipv4FragmentationProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion


        #region --- Properties ---

        /// <summary>
        /// Specifies whether the reception of IPv4 fragments is enabled.
        /// Range: 0x0 FALSE
        /// 0x1 TRUE
        /// </summary>
        public string TcpIpIpFragmentationRxEnabled
        {
            get
            {
                return _tcpIpIpFragmentationRxEnabled;
            }
            set
            {
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this,
                            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIpFragmentationRxEnabled", value, null));
                }
                _tcpIpIpFragmentationRxEnabled = value;
            }
        }

        /// <summary>
        /// Specifies the maximum number of fragments an IP packet can be split into.
        /// Range: 0 … 2^16-1 IPv4 fragments
        /// </summary>
        public string TcpIpIpNumFragments
        {
            get
            {
                return _tcpIpIpNumFragments;
            }
            set
            {
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this,
                            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIpNumFragments", value, null));
                }
                _tcpIpIpNumFragments = value;
            }
        }

        /// <summary>
        /// Specifies the maximum number of datagrams reassembled at a time.
        /// Range: 0 … 2^16-1 datagrams
        /// </summary>
        public string TcpIpIpNumReassDgrams
        {
            get
            {
                return _tcpIpIpNumReassDgrams;
            }
            set
            {
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this,
                            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIpNumReassDgrams", value, null));
                }
                _tcpIpIpNumReassDgrams = value;
            }
        }

        /// <summary>
        /// Defines the maximum time in seconds a reassembly of a packet shall take.
        /// </summary>
        public Double TcpIpIpReassTimeout
        {
            get
            {
                if (!HasTcpIpIpReassTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv4FragmentationProps.TcpIpIpReassTimeout' failed. A value must be assigned first.");
                }
                return _tcpIpIpReassTimeout;
            }
            set
            {
                _tcpIpIpReassTimeout = value;
                HasTcpIpIpReassTimeout = true;
            }
        }

        /// <summary>
        /// Returns true if the optional property is set.
        /// This property is set to false on default and after calling Clear().
        /// The property is set to true after assigning a value.
        /// </summary>
        public bool HasTcpIpIpReassTimeout
        {
            get { return _hasTcpIpIpReassTimeout; }
            set { _hasTcpIpIpReassTimeout = value; }
        }

        /// <summary>
        /// Calls the Visit method of the given Visitor class, then iterates all children of this object and calls AcceptVisitor for each child.
        /// </summary>
        /// <param name="visitor"> visitor object </param>
        /// <param name="role"> role of current child object played by this autosar object </param>
        override public void AcceptVisitor(IVisitor visitor,
                                           string role = null)
        {

            if (base.IsDeleted) return;

            visitor.Visit<Ipv4FragmentationProps>(this, role);
        }

        #endregion


        #region --- Type Descriptor ---

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the type descriptor according to the meta-model type and meta-model version of this object.
        /// All meta-attributes are stored as string tagged values.
        /// </summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ipv4FragmentationProps));
                    _typeDescriptor.XsdName = "IPV-4-FRAGMENTATION-PROPS";
                    _typeDescriptor.QualifiedName = "Ipv4FragmentationProps";
                    _typeDescriptor.Description = "Specifies the configuration options for IPv4 packet fragmentation/reassembly.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv4FragmentationPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4FragmentationPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIpFragmentationRxEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4FragmentationPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIpNumFragments"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4FragmentationPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIpNumReassDgrams"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4FragmentationPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIpReassTimeout"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this type.
        /// All meta-attributes are stored as string tagged values.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion
        #region --- Get/Set methods ---

        /// <summary>
        /// Returns the value of the given property name. The Boolean output parameter is set to true in case the property was found.
        /// </summary>
        /// <param name="propertyName"> name of the property. </param>
        /// <param name="found"> returns true in case the named property was found. </param>
        /// <returns> the property value as an untyped object. </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retObj = base.GetPropertyValue(propertyName, ref found);
            if (found) return retObj;
            if (propertyName == "TcpIpIpFragmentationRxEnabled") { found = true; return TcpIpIpFragmentationRxEnabled; }
            if (propertyName == "TcpIpIpNumFragments") { found = true; return TcpIpIpNumFragments; }
            if (propertyName == "TcpIpIpNumReassDgrams") { found = true; return TcpIpIpNumReassDgrams; }
            if (propertyName == "TcpIpIpReassTimeout") { found = true; return HasTcpIpIpReassTimeout ? (Nullable<Double>)TcpIpIpReassTimeout : null; }
            found = false; return null;
        }

        /// <summary>
        /// Sets the value to the given property name. The Boolean return value return is set to true in case the operation succeeds.
        /// </summary>
        /// <param name="propertyName"> name of the property. </param>
        /// <param name="value"> to be set as an untyped object. </param>
        /// <returns> true in case the operation succeeds. </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "TcpIpIpFragmentationRxEnabled") { TcpIpIpFragmentationRxEnabled = value as String; return true; }
            if (propertyName == "TcpIpIpNumFragments") { TcpIpIpNumFragments = value as String; return true; }
            if (propertyName == "TcpIpIpNumReassDgrams") { TcpIpIpNumReassDgrams = value as String; return true; }
            if (propertyName == "TcpIpIpReassTimeout") { if (value == null) { HasTcpIpIpReassTimeout = false; return true; } else { TcpIpIpReassTimeout = (Double)value; return true; } }
            return false;
        }

        #endregion
        #region --- Write/Read methods ---

        /// <summary>
        /// Writes the child elements of the Ipv4FragmentationProps node to the given XML writer.
        /// </summary>
        /// <param name="xmlWriter"> output xml writer. </param>
        override public void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (_tcpIpIpFragmentationRxEnabled is object)
            {
                xmlWriter.WriteStartElement("TCP-IP-IP-FRAGMENTATION-RX-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TcpIpIpFragmentationRxEnabled);
                xmlWriter.WriteEndElement();
            }

            if (_tcpIpIpNumFragments is object)
            {
                xmlWriter.WriteStartElement("TCP-IP-IP-NUM-FRAGMENTS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TcpIpIpNumFragments);
                xmlWriter.WriteEndElement();
            }

            if (_tcpIpIpNumReassDgrams is object)
            {
                xmlWriter.WriteStartElement("TCP-IP-IP-NUM-REASS-DGRAMS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TcpIpIpNumReassDgrams);
                xmlWriter.WriteEndElement();
            }

            if (HasTcpIpIpReassTimeout)
            {
                xmlWriter.WriteStartElement("TCP-IP-IP-REASS-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpIpReassTimeout));
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the child element of the Ipv4FragmentationProps node from the given XML reader.
        /// </summary>
        /// <param name="xmlReader"> input xml reader. </param>
        override public void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // reads property TcpIpIpFragmentationRxEnabled
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-IP-FRAGMENTATION-RX-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-IP-FRAGMENTATION-RX-ENABLED");
                    TcpIpIpFragmentationRxEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); //  to go to next element
            }
            // reads property TcpIpIpNumFragments
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-IP-NUM-FRAGMENTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-IP-NUM-FRAGMENTS");
                    TcpIpIpNumFragments = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); //  to go to next element
            }
            // reads property TcpIpIpNumReassDgrams
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-IP-NUM-REASS-DGRAMS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-IP-NUM-REASS-DGRAMS");
                    TcpIpIpNumReassDgrams = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); //  to go to next element
            }
            // reads property TcpIpIpReassTimeout
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-IP-REASS-TIMEOUT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-IP-REASS-TIMEOUT");
                    TcpIpIpReassTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read(); //  to go to next element
            }
        }

        #endregion
    }
}
