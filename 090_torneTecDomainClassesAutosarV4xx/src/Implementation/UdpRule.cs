/*
 * Models a UDP filter rule as five optional text settings, a checksum-verification flag plus
 * minimum and maximum source and destination port numbers, and moves them between the object model
 * and AUTOSAR XML. Every setter runs a facet check, boolean for the flag and positive integer for
 * the ports. On failure it reports a pattern violation to the shared validator, and it stores the
 * value regardless. GetPropertyValue and SetPropertyValue handle these five names only after the
 * base class declines. Writing and reading walk the five elements in one fixed order after the
 * base class's elements, and the reader depends on that order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class UdpRule : AutosarObject, IUdpRule
    {
        #region Fields

        /// <summary>
        /// Raw XML text, not a parsed bool, so invalid input is kept and written back as read; null
        /// means the element is absent.
        /// </summary>
        private string _checksumVerification; // [0..1]
        /// <summary>
        /// The port bounds are also raw text; nothing in this class compares a minimum field with
        /// its maximum.
        /// </summary>
        private string _maxDestinationPortNumber; // [0..1]
        private string _maxSourcePortNumber; // [0..1]
        private string _minDestinationPortNumber; // [0..1]
        private string _minSourcePortNumber; // [0..1]

        /// <summary>
        /// Static TypeDescriptor instance
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields

        #region Constructors

        public UdpRule()
        { }

        public UdpRule(IAutosarObjectBase parent)
            :base(parent)
        {
        }

        #endregion Constructors

        #region Properties

        public string ChecksumVerification
        {
            get { return _checksumVerification; }
            set
            {
                // The flag uses a boolean check, unlike the port setters. On failure the message
                // path is the nearest referrable ancestor's ElementPath plus "/.../", or just
                // "/.../" when there is no such ancestor.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ChecksumVerification", value));
                // Stored even when the check failed, so validation reports a bad value but never
                // rejects it.
                _checksumVerification = value;
            }
        }

        public string MaxDestinationPortNumber
        {
            get { return _maxDestinationPortNumber; }
            set
            {
                // Each port setter follows the same pattern: a positive-integer facet check, a
                // validator message naming the property on failure, then an unconditional store.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxDestinationPortNumber", value));
                _maxDestinationPortNumber = value;
            }
        }

        public string MaxSourcePortNumber
        {
            get { return _maxSourcePortNumber; }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxSourcePortNumber", value));
                _maxSourcePortNumber = value;
            }
        }

        public string MinDestinationPortNumber
        {
            get { return _minDestinationPortNumber; }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinDestinationPortNumber", value));
                _minDestinationPortNumber = value;
            }
        }

        public string MinSourcePortNumber
        {
            get { return _minSourcePortNumber; }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinSourcePortNumber", value));
                _minSourcePortNumber = value;
            }
        }

        /// <summary>
        /// Deleted rules are skipped; the rule owns no child objects, so the visitor's level is not
        /// changed.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted == true)
                return;

            visitor.Visit(this, role);
        }

        #endregion Properties

        #region Type Description

        /// <summary>
        /// Static TypeDescriptor instance
        /// </summary>
        /// <returns>TypeDescriptor</returns>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field for all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (UdpRule))
                        {
                            XsdName = "UDP-RULE",
                            QualifiedName = "UdpRule",
                            Description =
                                "Configuration of UDP filter rules. [LifeCycleStatus = CANDIDATE!!!]",
                            BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                            LifeCycleStatus = "candidate"
                        };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpRuleHelper.TypeDescriptor);
                    // Besides its own interface, the rule is described as realizing the
                    // transport-layer rule interface, which supplies its property descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The five descriptors are looked up by name in ITransportLayerRuleHelper's
                    // descriptor, not IUdpRuleHelper's, and are added in the same order the XML
                    // elements are written and read.
                    _typeDescriptor.PropertyDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor.PropertyDescriptors["ChecksumVerification"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor.PropertyDescriptors["MaxDestinationPortNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor.PropertyDescriptors["MaxSourcePortNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor.PropertyDescriptors["MinDestinationPortNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor.PropertyDescriptors["MinSourcePortNumber"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers first; found is forced to false only after none of the five
            // names match, so an unknown name yields null with found false.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            switch (propertyName)
            {
                case "ChecksumVerification":
                    found = true;
                    return ChecksumVerification;
                case "MaxDestinationPortNumber":
                    found = true;
                    return MaxDestinationPortNumber;
                case "MaxSourcePortNumber":
                    found = true;
                    return MaxSourcePortNumber;
                case "MinDestinationPortNumber":
                    found = true;
                    return MinDestinationPortNumber;
                case "MinSourcePortNumber":
                    found = true;
                    return MinSourcePortNumber;
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true for any of the five names even when value is not a string. In that case
            // the as-cast yields null, which clears the setting and still goes through its facet
            // check.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "ChecksumVerification":
                    ChecksumVerification = value as string;
                    return true;
                case "MaxDestinationPortNumber":
                    MaxDestinationPortNumber = value as string;
                    return true;
                case "MaxSourcePortNumber":
                    MaxSourcePortNumber = value as string;
                    return true;
                case "MinDestinationPortNumber":
                    MinDestinationPortNumber = value as string;
                    return true;
                case "MinSourcePortNumber":
                    MinSourcePortNumber = value as string;
                    return true;
            }

            return false;
        }


        #region IXmlFormat members

        /// <summary>
        /// Serializes this instance and all its owned elements to the specified <paramref name="xmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to be used during serialization.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then the five settings in the fixed order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // Each element is written only when its field is non-null, so unset settings leave no
            // element and read back as null.
            if (_checksumVerification != null)
            {
                xmlWriter.WriteStartElement("CHECKSUM-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ChecksumVerification);
                xmlWriter.WriteEndElement();
            }
            if (_maxDestinationPortNumber != null)
            {
                xmlWriter.WriteStartElement("MAX-DESTINATION-PORT-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxDestinationPortNumber);
                xmlWriter.WriteEndElement();
            }
            if (_maxSourcePortNumber != null)
            {
                xmlWriter.WriteStartElement("MAX-SOURCE-PORT-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxSourcePortNumber);
                xmlWriter.WriteEndElement();
            }
            if (_minDestinationPortNumber != null)
            {
                xmlWriter.WriteStartElement("MIN-DESTINATION-PORT-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinDestinationPortNumber);
                xmlWriter.WriteEndElement();
            }
            if (_minSourcePortNumber != null)
            {
                xmlWriter.WriteStartElement("MIN-SOURCE-PORT-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinSourcePortNumber);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes all owned elements out of the specified <paramref name="xmlReader"/> and updates this instance.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read the data from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each of the five checks runs once, in sequence, and matches only if its element is
            // the current node. For example, if MIN-SOURCE-PORT-NUMBER comes before
            // MAX-DESTINATION-PORT-NUMBER in the input, the first four checks miss and the fifth
            // reads MIN-SOURCE. MAX-DESTINATION is then still unread when this method returns.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHECKSUM-VERIFICATION"))
            {
                // An empty element has no text node, so the property keeps its previous value.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto the text content, which CheckTextNode inspects
                    // before it is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHECKSUM-VERIFICATION");
                    // Assigning through the property rather than the field runs the boolean facet
                    // check on the loaded text.
                    ChecksumVerification = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-DESTINATION-PORT-NUMBER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DESTINATION-PORT-NUMBER");
                    // Loaded text passes through the setter's positive-integer check, as do the
                    // other port numbers below.
                    MaxDestinationPortNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-SOURCE-PORT-NUMBER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SOURCE-PORT-NUMBER");
                    MaxSourcePortNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-DESTINATION-PORT-NUMBER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-DESTINATION-PORT-NUMBER");
                    MinDestinationPortNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-SOURCE-PORT-NUMBER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-SOURCE-PORT-NUMBER");
                    MinSourcePortNumber = xmlReader.ReadContentAsString();
                }
                // After the last check the reader is left on whatever node follows, for the caller
                // to handle.
                xmlReader.Read();
            }
        }

        #endregion

        #endregion Type Description

    } //end of class
} //end of namespace
