/*
 * Dhcpv6Props holds six optional double-valued settings, each stored in a value field paired with
 * a presence flag. A value getter throws AutosarPropertyValueNotSetException until its flag is
 * true, and every value setter raises the flag. GetPropertyValue and SetPropertyValue give access
 * by name: the base class gets the first chance at each name, and null stands for "not set".
 * WriteElementsAsXml writes only the flagged values, in a fixed order. ReadElementsFromXml expects
 * that same order and consumes each matching element from a forward-only reader. TypeDescriptor
 * builds a metadata object once, from the interface helper's property descriptors, and every
 * instance shares it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// This meta-class specifies the configuration options for DHCPv6.
    /// </summary>
    public class Dhcpv6Props : AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDhcpv6Props
    {
        /// <summary>
        /// Backing field for <see cref="TcpIpDhcpV6CnfDelayMax"/> property.
        /// </summary>
        private double _tcpIpDhcpV6CnfDelayMax;

        /// <summary>
        /// Backing field for <see cref="HasTcpIpDhcpV6CnfDelayMax"/> property.
        /// </summary>
        private bool _hasTcpIpDhcpV6CnfDelayMax;

        /// <summary>
        /// Backing field for <see cref="TcpIpDhcpV6CnfDelayMin"/> property.
        /// </summary>
        private double _tcpIpDhcpV6CnfDelayMin;

        /// <summary>
        /// Backing field for <see cref="HasTcpIpDhcpV6CnfDelayMin"/> property.
        /// </summary>
        private bool _hasTcpIpDhcpV6CnfDelayMin;

        /// <summary>
        /// Backing field for <see cref="TcpIpDhcpV6InfDelayMax"/> property.
        /// </summary>
        private double _tcpIpDhcpV6InfDelayMax;

        /// <summary>
        /// Backing field for <see cref="HasTcpIpDhcpV6InfDelayMax"/> property.
        /// </summary>
        private bool _hasTcpIpDhcpV6InfDelayMax;

        /// <summary>
        /// Backing field for <see cref="TcpIpDhcpV6InfDelayMin"/> property.
        /// </summary>
        private double _tcpIpDhcpV6InfDelayMin;

        /// <summary>
        /// Backing field for <see cref="HasTcpIpDhcpV6InfDelayMin"/> property.
        /// </summary>
        private bool _hasTcpIpDhcpV6InfDelayMin;

        /// <summary>
        /// Backing field for <see cref="TcpIpDhcpV6SolDelayMax"/> property.
        /// </summary>
        private double _tcpIpDhcpV6SolDelayMax;

        /// <summary>
        /// Backing field for <see cref="HasTcpIpDhcpV6SolDelayMax"/> property.
        /// </summary>
        private bool _hasTcpIpDhcpV6SolDelayMax;

        /// <summary>
        /// Backing field for <see cref="TcpIpDhcpV6SolDelayMin"/> property.
        /// </summary>
        private double _tcpIpDhcpV6SolDelayMin;

        /// <summary>
        /// Backing field for <see cref="HasTcpIpDhcpV6SolDelayMin"/> property.
        /// </summary>
        private bool _hasTcpIpDhcpV6SolDelayMin;

        /// <summary>
        /// The descriptor instance for this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors and destructor
        /// <summary>
        /// Every presence flag starts false, so each value getter throws until its property is
        /// assigned, whether directly, by name or from XML.
        /// </summary>
        public Dhcpv6Props()
        {
        }

        /// <summary>
        /// Only the parent link is handed to the base class; the six presence flags still start
        /// false, as with the parameterless constructor.
        /// </summary>
        public Dhcpv6Props(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        /// <summary>
        /// Unlike the presence flag, the getter is guarded: reading while HasTcpIpDhcpV6CnfDelayMax
        /// is false throws. Callers that may meet an unset value should test the flag first, as
        /// GetPropertyValue and WriteElementsAsXml do.
        /// </summary>
        public double TcpIpDhcpV6CnfDelayMax
        {
            get
            {
                // The check goes through the flag property, not the field, so the getter and the
                // flag can never disagree about whether a value is present.
                if (!HasTcpIpDhcpV6CnfDelayMax)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Dhcpv6Props.TcpIpDhcpV6CnfDelayMax' failed. A value must be assigned first.");
                }
                return _tcpIpDhcpV6CnfDelayMax;
            }
            set
            {
                // The number is stored before the flag is raised. Setting the flag to false later
                // leaves this number in the field, so setting the flag back to true makes it
                // readable again.
                _tcpIpDhcpV6CnfDelayMax = value;
                HasTcpIpDhcpV6CnfDelayMax = true;
            }
        }

        /// <summary>
        /// Gets or set the flag that determines whether the value of the optional <see cref="TcpIpDhcpV6CnfDelayMax"/> property is set or not.
        /// </summary>
        public bool HasTcpIpDhcpV6CnfDelayMax
        {
            // Reading the flag never throws, which makes it the safe way to probe for a value.
            get
            {
                return _hasTcpIpDhcpV6CnfDelayMax;
            }
            // The setter changes only the flag and leaves the stored double untouched. False hides
            // the value from the getter, from GetPropertyValue and from XML output.
            set
            {
                _hasTcpIpDhcpV6CnfDelayMax = value;
            }
        }

        /// <summary>
        /// Follows the same guard-and-flag rule as the Max property. Nothing here compares Min with
        /// Max, so a Min larger than Max is accepted as is.
        /// </summary>
        public double TcpIpDhcpV6CnfDelayMin
        {
            get
            {
                if (!HasTcpIpDhcpV6CnfDelayMin)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Dhcpv6Props.TcpIpDhcpV6CnfDelayMin' failed. A value must be assigned first.");
                }
                return _tcpIpDhcpV6CnfDelayMin;
            }
            set
            {
                _tcpIpDhcpV6CnfDelayMin = value;
                // Raising the flag here is what makes a later read succeed. Assigning 0.0 still
                // counts as set, so zero is a real value and not "absent".
                HasTcpIpDhcpV6CnfDelayMin = true;
            }
        }

        /// <summary>
        /// Gets or set the flag that determines whether the value of the optional <see cref="TcpIpDhcpV6CnfDelayMin"/> property is set or not.
        /// </summary>
        public bool HasTcpIpDhcpV6CnfDelayMin
        {
            get
            {
                return _hasTcpIpDhcpV6CnfDelayMin;
            }
            set
            {
                _hasTcpIpDhcpV6CnfDelayMin = value;
            }
        }

        /// <summary>
        /// Same rule as the other five values: the getter throws until the first assignment, and
        /// every assignment raises HasTcpIpDhcpV6InfDelayMax.
        /// </summary>
        public double TcpIpDhcpV6InfDelayMax
        {
            get
            {
                if (!HasTcpIpDhcpV6InfDelayMax)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Dhcpv6Props.TcpIpDhcpV6InfDelayMax' failed. A value must be assigned first.");
                }
                return _tcpIpDhcpV6InfDelayMax;
            }
            set
            {
                _tcpIpDhcpV6InfDelayMax = value;
                HasTcpIpDhcpV6InfDelayMax = true;
            }
        }

        /// <summary>
        /// Gets or set the flag that determines whether the value of the optional <see cref="TcpIpDhcpV6InfDelayMax"/> property is set or not.
        /// </summary>
        public bool HasTcpIpDhcpV6InfDelayMax
        {
            get
            {
                return _hasTcpIpDhcpV6InfDelayMax;
            }
            set
            {
                _hasTcpIpDhcpV6InfDelayMax = value;
            }
        }

        /// <summary>
        /// The Min and Max of this pair are independent; setting one does not set or check the
        /// other.
        /// </summary>
        public double TcpIpDhcpV6InfDelayMin
        {
            get
            {
                if (!HasTcpIpDhcpV6InfDelayMin)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Dhcpv6Props.TcpIpDhcpV6InfDelayMin' failed. A value must be assigned first.");
                }
                return _tcpIpDhcpV6InfDelayMin;
            }
            set
            {
                _tcpIpDhcpV6InfDelayMin = value;
                HasTcpIpDhcpV6InfDelayMin = true;
            }
        }

        /// <summary>
        /// Gets or set the flag that determines whether the value of the optional <see cref="TcpIpDhcpV6InfDelayMin"/> property is set or not.
        /// </summary>
        public bool HasTcpIpDhcpV6InfDelayMin
        {
            get
            {
                return _hasTcpIpDhcpV6InfDelayMin;
            }
            set
            {
                _hasTcpIpDhcpV6InfDelayMin = value;
            }
        }

        /// <summary>
        /// Stored as a double with no range check, so negative, NaN or infinite values are kept as
        /// given. For XML they are formatted by DomainClassHelpers.Float64ToString.
        /// </summary>
        public double TcpIpDhcpV6SolDelayMax
        {
            get
            {
                if (!HasTcpIpDhcpV6SolDelayMax)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Dhcpv6Props.TcpIpDhcpV6SolDelayMax' failed. A value must be assigned first.");
                }
                return _tcpIpDhcpV6SolDelayMax;
            }
            set
            {
                _tcpIpDhcpV6SolDelayMax = value;
                HasTcpIpDhcpV6SolDelayMax = true;
            }
        }

        /// <summary>
        /// Gets or set the flag that determines whether the value of the optional <see cref="TcpIpDhcpV6SolDelayMax"/> property is set or not.
        /// </summary>
        public bool HasTcpIpDhcpV6SolDelayMax
        {
            get
            {
                return _hasTcpIpDhcpV6SolDelayMax;
            }
            set
            {
                _hasTcpIpDhcpV6SolDelayMax = value;
            }
        }

        /// <summary>
        /// Last of the six values; in both writing and reading its element comes after all the
        /// others.
        /// </summary>
        public double TcpIpDhcpV6SolDelayMin
        {
            get
            {
                if (!HasTcpIpDhcpV6SolDelayMin)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Dhcpv6Props.TcpIpDhcpV6SolDelayMin' failed. A value must be assigned first.");
                }
                return _tcpIpDhcpV6SolDelayMin;
            }
            set
            {
                _tcpIpDhcpV6SolDelayMin = value;
                HasTcpIpDhcpV6SolDelayMin = true;
            }
        }

        /// <summary>
        /// Gets or set the flag that determines whether the value of the optional <see cref="TcpIpDhcpV6SolDelayMin"/> property is set or not.
        /// </summary>
        public bool HasTcpIpDhcpV6SolDelayMin
        {
            get
            {
                return _hasTcpIpDhcpV6SolDelayMin;
            }
            set
            {
                _hasTcpIpDhcpV6SolDelayMin = value;
            }
        }

        /// <summary>
        /// A deleted object returns without calling the visitor, so traversals skip it. Otherwise
        /// the optional role is passed through unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string? role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Built on the first access and then cached in a static field, so every instance and every
        /// call to GetTypeDescriptor returns the same object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first access gets past this test and builds the descriptor; later
                // accesses return the cached one.
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Dhcpv6Props));
                    _typeDescriptor.XsdName = "DHCPV-6-PROPS";
                    _typeDescriptor.QualifiedName = "Dhcpv6Props";
                    _typeDescriptor.Description = "This meta-class specifies the configuration options for DHCPv6.";
                    // Linking to AutosarObject's descriptor lets metadata lookups walk up to the
                    // base type's properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDhcpv6PropsHelper.TypeDescriptor);
                    // The realized interfaces are listed in this order: IDhcpv6Props first, then
                    // IAutosarObject.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(IDhcpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpDhcpV6CnfDelayMax"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDhcpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpDhcpV6CnfDelayMin"]);
                    // The six property descriptors are taken by name from the interface helper, so
                    // these names must match the keys used there. They are added in the same order
                    // as the XML elements are written and read.
                    _typeDescriptor.PropertyDescriptors.Add(IDhcpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpDhcpV6InfDelayMax"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDhcpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpDhcpV6InfDelayMin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDhcpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpDhcpV6SolDelayMax"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDhcpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpDhcpV6SolDelayMin"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Lets code that holds only an instance reach the shared static descriptor, which is built
        /// lazily on first use.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first and its answer wins if it sets found. Otherwise the six
        /// names are matched here. A known but unset name gives found = true with a null result,
        /// while an unknown name gives found = false. For example, "TcpIpDhcpV6SolDelayMin" with
        /// its flag false yields found = true and null.
        /// </summary>
        public override object? GetPropertyValue(string propertyName, ref bool found)
        {
            object? result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "TcpIpDhcpV6CnfDelayMax":
                    found = true;
                    // Testing the flag first avoids the throwing getter. A set value comes back as
                    // a boxed double.
                    return HasTcpIpDhcpV6CnfDelayMax ? TcpIpDhcpV6CnfDelayMax : null;
                case "TcpIpDhcpV6CnfDelayMin":
                    found = true;
                    return HasTcpIpDhcpV6CnfDelayMin ? TcpIpDhcpV6CnfDelayMin : null;
                case "TcpIpDhcpV6InfDelayMax":
                    found = true;
                    return HasTcpIpDhcpV6InfDelayMax ? TcpIpDhcpV6InfDelayMax : null;
                case "TcpIpDhcpV6InfDelayMin":
                    found = true;
                    return HasTcpIpDhcpV6InfDelayMin ? TcpIpDhcpV6InfDelayMin : null;
                case "TcpIpDhcpV6SolDelayMax":
                    found = true;
                    return HasTcpIpDhcpV6SolDelayMax ? TcpIpDhcpV6SolDelayMax : null;
                case "TcpIpDhcpV6SolDelayMin":
                    found = true;
                    return HasTcpIpDhcpV6SolDelayMin ? TcpIpDhcpV6SolDelayMin : null;
                // found = false tells the caller that neither this class nor its base knows the
                // name.
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// The base class handles the name first; true means the name was handled. Null clears the
        /// property. Any other value is unboxed with a (double) cast, which needs a boxed double:
        /// for example, a boxed int 5 makes the cast throw InvalidCastException instead of storing
        /// 5.0.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object? value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "TcpIpDhcpV6CnfDelayMax":
                    // Null only lowers the flag and leaves the stored number in place, so the
                    // value then reads as absent everywhere.
                    if (value is null)
                    {
                        HasTcpIpDhcpV6CnfDelayMax = false;
                        return true;
                    }
                    // Going through the property setter stores the value and raises the flag in
                    // one step.
                    TcpIpDhcpV6CnfDelayMax = (double)value;
                    return true;
                case "TcpIpDhcpV6CnfDelayMin":
                    if (value is null)
                    {
                        HasTcpIpDhcpV6CnfDelayMin = false;
                        return true;
                    }
                    TcpIpDhcpV6CnfDelayMin = (double)value;
                    return true;
                case "TcpIpDhcpV6InfDelayMax":
                    if (value is null)
                    {
                        HasTcpIpDhcpV6InfDelayMax = false;
                        return true;
                    }
                    TcpIpDhcpV6InfDelayMax = (double)value;
                    return true;
                case "TcpIpDhcpV6InfDelayMin":
                    if (value is null)
                    {
                        HasTcpIpDhcpV6InfDelayMin = false;
                        return true;
                    }
                    TcpIpDhcpV6InfDelayMin = (double)value;
                    return true;
                case "TcpIpDhcpV6SolDelayMax":
                    // Each case returns true as soon as it has handled its value, so control never
                    // falls into the next case.
                    if (value is null)
                    {
                        HasTcpIpDhcpV6SolDelayMax = false;
                        return true;
                    }
                    TcpIpDhcpV6SolDelayMax = (double)value;
                    return true;
                case "TcpIpDhcpV6SolDelayMin":
                    if (value is null)
                    {
                        HasTcpIpDhcpV6SolDelayMin = false;
                        return true;
                    }
                    TcpIpDhcpV6SolDelayMin = (double)value;
                    return true;
                // False signals an unknown name, so the caller can report it or try elsewhere.
                default:
                    return false;
            }
        }

        /// <summary>
        /// The base class writes its elements first, then this class writes its own. Each element
        /// is written only when its flag is true, so unset values leave no element. The order is
        /// fixed and must match what ReadElementsFromXml expects. All elements are written in the
        /// XmlFormatHelpers.ArNamespaceUrl namespace.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (HasTcpIpDhcpV6CnfDelayMax)
            {
                xmlWriter.WriteStartElement("TCP-IP-DHCP-V-6-CNF-DELAY-MAX", XmlFormatHelpers.ArNamespaceUrl);
                // Float64ToString turns the double into element text; ReadElementsFromXml reads it
                // back with ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpDhcpV6CnfDelayMax));
                xmlWriter.WriteEndElement();
            }
            if (HasTcpIpDhcpV6CnfDelayMin)
            {
                xmlWriter.WriteStartElement("TCP-IP-DHCP-V-6-CNF-DELAY-MIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpDhcpV6CnfDelayMin));
                xmlWriter.WriteEndElement();
            }
            if (HasTcpIpDhcpV6InfDelayMax)
            {
                xmlWriter.WriteStartElement("TCP-IP-DHCP-V-6-INF-DELAY-MAX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpDhcpV6InfDelayMax));
                xmlWriter.WriteEndElement();
            }
            if (HasTcpIpDhcpV6InfDelayMin)
            {
                xmlWriter.WriteStartElement("TCP-IP-DHCP-V-6-INF-DELAY-MIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpDhcpV6InfDelayMin));
                xmlWriter.WriteEndElement();
            }
            if (HasTcpIpDhcpV6SolDelayMax)
            {
                xmlWriter.WriteStartElement("TCP-IP-DHCP-V-6-SOL-DELAY-MAX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpDhcpV6SolDelayMax));
                xmlWriter.WriteEndElement();
            }
            // The SOL-DELAY-MIN element is written last, matching the last test in
            // ReadElementsFromXml.
            if (HasTcpIpDhcpV6SolDelayMin)
            {
                xmlWriter.WriteStartElement("TCP-IP-DHCP-V-6-SOL-DELAY-MIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpDhcpV6SolDelayMin));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// The base class reads its elements first and leaves the reader on the next node. Each of
        /// the six tests then looks at the current node only, so elements must come in the written
        /// order. For example, with SOL-DELAY-MAX before CNF-DELAY-MIN, the first tests fail on
        /// SOL-DELAY-MAX, it is read, and CNF-DELAY-MIN is left unconsumed for the caller. A
        /// missing element leaves its property unset.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The name is matched on LocalName alone; the namespace is not checked when reading.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-DHCP-V-6-CNF-DELAY-MAX")
            {
                // An empty element such as <X/> has no content, so the property stays unset and
                // only the single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // This moves the reader from the start tag onto the content, which
                    // CheckTextNode then checks.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-DHCP-V-6-CNF-DELAY-MAX");
                    // ReadContentAsDouble parses the text and stops on the end tag; text that is
                    // not a valid number makes it throw, and the property is then left as it was.
                    TcpIpDhcpV6CnfDelayMax = xmlReader.ReadContentAsDouble();
                }
                // This moves the reader past the end tag (or past the empty element), so the next
                // test sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-DHCP-V-6-CNF-DELAY-MIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-DHCP-V-6-CNF-DELAY-MIN");
                    TcpIpDhcpV6CnfDelayMin = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-DHCP-V-6-INF-DELAY-MAX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-DHCP-V-6-INF-DELAY-MAX");
                    TcpIpDhcpV6InfDelayMax = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-DHCP-V-6-INF-DELAY-MIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-DHCP-V-6-INF-DELAY-MIN");
                    TcpIpDhcpV6InfDelayMin = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-DHCP-V-6-SOL-DELAY-MAX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-DHCP-V-6-SOL-DELAY-MAX");
                    TcpIpDhcpV6SolDelayMax = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-DHCP-V-6-SOL-DELAY-MIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-DHCP-V-6-SOL-DELAY-MIN");
                    TcpIpDhcpV6SolDelayMin = xmlReader.ReadContentAsDouble();
                }
                // After the last matching element the reader sits on whatever node follows, which
                // is left for the calling code to handle.
                xmlReader.Read();
            }
        }
    }
}
