/*
 * TcpRule holds the settings of a TCP filter rule as raw strings: checksum verification, source
 * and destination port ranges, the number of parallel sessions, TCP-flag state handling and a
 * timeout check. Each setter runs a facet check and reports a failure to the shared validator, but
 * it stores the value either way. Generic callers reach the same properties by name through
 * GetPropertyValue and SetPropertyValue, which try the base class first. WriteElementsAsXml and
 * ReadElementsFromXml write and read the values as child elements in one fixed order that both
 * methods share. A lazily built static type descriptor lists the type's interfaces and its eight
 * property descriptors.
 */
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Inherits the shared object plumbing from AutosarObject and adds only the eight rule values;
    /// every override below calls the base class first and then handles its own names or elements.
    /// </summary>
    public class TcpRule : AutosarObject, ITransportLayerRule, ITcpRule, IFirewallRule_TransportLayerRule
    {
        #region Class TcpRule
        /// <summary>
        /// Creates a rule with no parent; element paths reported by the setters then have no
        /// ancestor to start from.
        /// </summary>
        public TcpRule() : 
                base()
        {
        }

        /// <summary>
        /// Creates a rule under the given parent; the setters use this chain through GetAncestor
        /// when they build the path for a validation message.
        /// </summary>
        public TcpRule(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        #endregion

        #region Interface ITcpRule

        #region Property ChecksumVerification
        /// <summary>
        /// Kept as text, not as a parsed bool, so a value that fails its check is still held and
        /// written back unchanged.
        /// </summary>
        private string _checksumVerification;

        public string ChecksumVerification
        {
            get
            {
                return _checksumVerification;
            }
            set
            {
                // The check only decides whether a message is sent; the assignment below runs in
                // both cases, so a bad value never throws here.
                if (!(DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "ChecksumVerification", value));
                }
                // Also reached for null, for example when SetPropertyValue receives a value that
                // is not a string.
                _checksumVerification = value;
            }
        }
        #endregion
        #region Property MaxDestinationPortNumber
        /// <summary>
        /// The port and count values are kept as text, so a string such as "abc" still round-trips
        /// to XML after its validation message is sent.
        /// </summary>
        private string _maxDestinationPortNumber;

        public string MaxDestinationPortNumber
        {
            get
            {
                return _maxDestinationPortNumber;
            }
            set
            {
                // The port and count setters use the positive-integer check, while
                // ChecksumVerification and StateManagementBasedOnTcpFlags use the boolean check.
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "MaxDestinationPortNumber", value));
                }
                // The value is stored whether or not the check above passed.
                _maxDestinationPortNumber = value;
            }
        }
        #endregion
        #region Property MaxSourcePortNumber
        private string _maxSourcePortNumber;

        public string MaxSourcePortNumber
        {
            get
            {
                return _maxSourcePortNumber;
            }
            set
            {
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "MaxSourcePortNumber", value));
                }
                _maxSourcePortNumber = value;
            }
        }
        #endregion
        #region Property MinDestinationPortNumber
        /// <summary>
        /// The setter does not compare this value with MaxDestinationPortNumber, so a minimum above
        /// the maximum is accepted without any message.
        /// </summary>
        private string _minDestinationPortNumber;

        public string MinDestinationPortNumber
        {
            get
            {
                return _minDestinationPortNumber;
            }
            set
            {
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "MinDestinationPortNumber", value));
                }
                _minDestinationPortNumber = value;
            }
        }
        #endregion
        #region Property MinSourcePortNumber
        /// <summary>
        /// Like the destination pair, this value is not checked against MaxSourcePortNumber.
        /// </summary>
        private string _minSourcePortNumber;

        public string MinSourcePortNumber
        {
            get
            {
                return _minSourcePortNumber;
            }
            set
            {
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "MinSourcePortNumber", value));
                }
                _minSourcePortNumber = value;
            }
        }
        #endregion
        #region Property NumberOfParallelTcpSessions
        /// <summary>
        /// Kept as text and validated with the same positive-integer check as the port numbers.
        /// </summary>
        private string _numberOfParallelTcpSessions;

        public string NumberOfParallelTcpSessions
        {
            get
            {
                return _numberOfParallelTcpSessions;
            }
            set
            {
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "NumberOfParallelTcpSessions", value));
                }
                _numberOfParallelTcpSessions = value;
            }
        }
        #endregion
        #region Property StateManagementBasedOnTcpFlags
        /// <summary>
        /// The second of the two boolean-checked values, next to ChecksumVerification.
        /// </summary>
        private string _stateManagementBasedOnTcpFlags;

        public string StateManagementBasedOnTcpFlags
        {
            get
            {
                return _stateManagementBasedOnTcpFlags;
            }
            set
            {
                if (!(DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "StateManagementBasedOnTcpFlags", value));
                }
                _stateManagementBasedOnTcpFlags = value;
            }
        }
        #endregion
        #region Property TimeoutCheck
        /// <summary>
        /// Validated as a positive integer, not as a boolean, even though its name reads like a
        /// switch.
        /// </summary>
        private string _timeoutCheck;

        public string TimeoutCheck
        {
            get
            {
                return _timeoutCheck;
            }
            set
            {
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "TimeoutCheck", value));
                }
                _timeoutCheck = value;
            }
        }
        #endregion
        #endregion

        #region IVisitable Members

        /// <summary>
        /// A rule marked deleted is skipped silently, so visitors never see it; otherwise the role
        /// is passed through to the visitor unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
            visitor.Visit<TcpRule>(this, role);
        }
        #endregion

        #region ITypeInfoProvider Members
        /// <summary>
        /// Static, so every TcpRule instance shares one descriptor; it is built on the first read
        /// of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null test makes the build run once; later reads return the cached object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TcpRule));
                    _typeDescriptor.XsdName = "TCP-RULE";
                    _typeDescriptor.QualifiedName = "TcpRule";
                    // The description ends with a note on the life-cycle status, which
                    // LifeCycleStatus below also records as a separate value.
                    _typeDescriptor.Description = "Configuration of TCP filter rules. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Three interface descriptors are listed: the TCP rule, the transport-layer
                    // rule and the base AutosarObject interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The five checksum and port properties are taken from the transport-layer
                    // helper's descriptor, because ITransportLayerRule declares them.
                    _typeDescriptor.PropertyDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor.PropertyDescriptors["ChecksumVerification"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor.PropertyDescriptors["MaxDestinationPortNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor.PropertyDescriptors["MaxSourcePortNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor.PropertyDescriptors["MinDestinationPortNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor.PropertyDescriptors["MinSourcePortNumber"]);
                    // The three TCP-only properties are taken from the ITcpRule helper's
                    // descriptor; a key missing from that dictionary would make the indexer fail
                    // here on the first build.
                    _typeDescriptor.PropertyDescriptors.Add(ITcpRuleHelper.TypeDescriptor.PropertyDescriptors["NumberOfParallelTcpSessions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITcpRuleHelper.TypeDescriptor.PropertyDescriptors["StateManagementBasedOnTcpFlags"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITcpRuleHelper.TypeDescriptor.PropertyDescriptors["TimeoutCheck"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the shared static descriptor, so a caller holding only a base reference still
        /// gets this type's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region IObjectWithVariableProperties Members

        /// <summary>
        /// Resolves a property by its exact, case-sensitive name. The base class is asked first,
        /// and if it sets found, its result wins. For example, "TimeoutCheck" returns the stored
        /// timeout string with found set to true, while "timeoutcheck" matches nothing, so found is
        /// false and null is returned.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            // Handing off early keeps base-class names from being answered here, even if a name
            // were to clash.
            if (found)
            {
                return result;
            }
            if ((propertyName == "ChecksumVerification"))
            {
                found = true;
                // A stored null is returned with found still true; this is how the method tells
                // "known but unset" apart from an unknown name.
                return ChecksumVerification;
            }
            if ((propertyName == "MaxDestinationPortNumber"))
            {
                found = true;
                return MaxDestinationPortNumber;
            }
            if ((propertyName == "MaxSourcePortNumber"))
            {
                found = true;
                return MaxSourcePortNumber;
            }
            if ((propertyName == "MinDestinationPortNumber"))
            {
                found = true;
                return MinDestinationPortNumber;
            }
            if ((propertyName == "MinSourcePortNumber"))
            {
                found = true;
                return MinSourcePortNumber;
            }
            if ((propertyName == "NumberOfParallelTcpSessions"))
            {
                found = true;
                return NumberOfParallelTcpSessions;
            }
            if ((propertyName == "StateManagementBasedOnTcpFlags"))
            {
                found = true;
                return StateManagementBasedOnTcpFlags;
            }
            if ((propertyName == "TimeoutCheck"))
            {
                found = true;
                return TimeoutCheck;
            }
            // Reset explicitly so that an unknown name always leaves found false, whatever value
            // the caller passed in.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when some level of the hierarchy took the name, the base class first. A
        /// match here returns true even when the value fails validation, because the setter only
        /// reports the failure.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "ChecksumVerification"))
            {
                // The as cast turns any non-string into null; for example, passing the integer 5
                // stores null and still returns true.
                ChecksumVerification = value as string;
                return true;
            }
            if ((propertyName == "MaxDestinationPortNumber"))
            {
                MaxDestinationPortNumber = value as string;
                return true;
            }
            if ((propertyName == "MaxSourcePortNumber"))
            {
                MaxSourcePortNumber = value as string;
                return true;
            }
            if ((propertyName == "MinDestinationPortNumber"))
            {
                MinDestinationPortNumber = value as string;
                return true;
            }
            if ((propertyName == "MinSourcePortNumber"))
            {
                MinSourcePortNumber = value as string;
                return true;
            }
            if ((propertyName == "NumberOfParallelTcpSessions"))
            {
                NumberOfParallelTcpSessions = value as string;
                return true;
            }
            if ((propertyName == "StateManagementBasedOnTcpFlags"))
            {
                StateManagementBasedOnTcpFlags = value as string;
                return true;
            }
            if ((propertyName == "TimeoutCheck"))
            {
                TimeoutCheck = value as string;
                return true;
            }
            // False means the name belongs neither to the base class nor to this type, and nothing
            // was changed.
            return false;
        }
        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the base class's elements first, then this type's elements in a fixed order that
        /// ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // An unset value is left out entirely; an empty string is not null, so it is written
            // as an empty element.
            if ((_checksumVerification != null))
            {
                // Every element uses the namespace taken from XmlFormatHelpers, so the output
                // stays in one namespace.
                xmlWriter.WriteStartElement("CHECKSUM-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ChecksumVerification);
                xmlWriter.WriteEndElement();
            }
            if ((_maxDestinationPortNumber != null))
            {
                xmlWriter.WriteStartElement("MAX-DESTINATION-PORT-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxDestinationPortNumber);
                xmlWriter.WriteEndElement();
            }
            if ((_maxSourcePortNumber != null))
            {
                xmlWriter.WriteStartElement("MAX-SOURCE-PORT-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxSourcePortNumber);
                xmlWriter.WriteEndElement();
            }
            if ((_minDestinationPortNumber != null))
            {
                xmlWriter.WriteStartElement("MIN-DESTINATION-PORT-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinDestinationPortNumber);
                xmlWriter.WriteEndElement();
            }
            if ((_minSourcePortNumber != null))
            {
                xmlWriter.WriteStartElement("MIN-SOURCE-PORT-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinSourcePortNumber);
                xmlWriter.WriteEndElement();
            }
            if ((_numberOfParallelTcpSessions != null))
            {
                xmlWriter.WriteStartElement("NUMBER-OF-PARALLEL-TCP-SESSIONS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NumberOfParallelTcpSessions);
                xmlWriter.WriteEndElement();
            }
            if ((_stateManagementBasedOnTcpFlags != null))
            {
                xmlWriter.WriteStartElement("STATE-MANAGEMENT-BASED-ON-TCP-FLAGS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(StateManagementBasedOnTcpFlags);
                xmlWriter.WriteEndElement();
            }
            // Last element in the sequence; ReadElementsFromXml tests for it last, so the two
            // orders must change together.
            if ((_timeoutCheck != null))
            {
                xmlWriter.WriteStartElement("TIMEOUT-CHECK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TimeoutCheck);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the optional elements one after another, so each block only checks the reader's
        /// current node. An element that appears out of order is not matched, because its block has
        /// already been passed, and it is left for the caller to handle.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class must use up its own leading elements first, so the reader stands on
            // the first element that belongs to this type.
            base.ReadElementsFromXml(xmlReader);

            // The match uses only the local name, so an element of that name in another namespace
            // is also accepted.
            if ((((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "CHECKSUM-VERIFICATION"))))
            {
                // For a self-closing element such as an empty CHECKSUM-VERIFICATION, no value is
                // set, so the property keeps its earlier value.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Steps from the start tag to its content, so CheckTextNode can inspect the
                    // node that holds the text.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHECKSUM-VERIFICATION");
                    // ReadContentAsString leaves the reader on the end tag, so the Read below
                    // moves past the element in both the empty and non-empty cases.
                    ChecksumVerification = xmlReader.ReadContentAsString();
                }
                // Either skips the self-closing element or moves past the end tag, so the reader
                // stands where the next block looks.
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "MAX-DESTINATION-PORT-NUMBER"))))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DESTINATION-PORT-NUMBER");
                    // Assigning through the property runs the positive-integer check, so a bad
                    // value in the file produces a validation message during loading.
                    MaxDestinationPortNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "MAX-SOURCE-PORT-NUMBER"))))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SOURCE-PORT-NUMBER");
                    // Goes through the setter like the other fields, so reading and setting in
                    // code report problems the same way.
                    MaxSourcePortNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "MIN-DESTINATION-PORT-NUMBER"))))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-DESTINATION-PORT-NUMBER");
                    // The minimum and maximum are read on their own; no block relates a minimum to
                    // its maximum.
                    MinDestinationPortNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "MIN-SOURCE-PORT-NUMBER"))))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-SOURCE-PORT-NUMBER");
                    MinSourcePortNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "NUMBER-OF-PARALLEL-TCP-SESSIONS"))))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NUMBER-OF-PARALLEL-TCP-SESSIONS");
                    // A non-numeric session count is stored as read, after its validation message.
                    NumberOfParallelTcpSessions = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "STATE-MANAGEMENT-BASED-ON-TCP-FLAGS"))))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATE-MANAGEMENT-BASED-ON-TCP-FLAGS");
                    // Checked with the boolean facets, like the checksum value, as it is assigned.
                    StateManagementBasedOnTcpFlags = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "TIMEOUT-CHECK"))))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-CHECK");
                    // The last element this method reads; anything after it stays with the
                    // caller's reader.
                    TimeoutCheck = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
