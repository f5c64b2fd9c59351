/*
 * Models an IPv4 configuration entry in an AUTOSAR object tree and moves it to and from AUTOSAR
 * XML. String values are checked by format helpers when set; a failed check sends a validator
 * message but the value is still stored. The two optional enum values each have a flag recording
 * whether they are set, and the DNS server list is created only when first needed. Callers can get
 * and set properties by name through GetPropertyValue and SetPropertyValue, and can describe the
 * type through TypeDescriptor. WriteElementsAsXml and ReadElementsFromXml handle the child
 * elements in one fixed order, after the base class has handled its own.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Internet Protocol version 4 (IPv4) configuration.
    /// </summary>
    public class Ipv4Configuration : Foundation.Implementation.AutosarObject, IIpv4Configuration, INetworkEndpointAddress, INetworkEndpoint_NetworkEndpointAddresse
    {
        #region Constructors

        /// <summary>
        /// Every string property starts null, the DNS list starts uncreated and both enum flags
        /// start false, so a new instance writes none of its own child elements.
        /// </summary>
        public Ipv4Configuration() { }

#pragma warning disable CS1591,CS1570

        #region Constructors
        /// <summary>
        /// The parent is passed to the base class; GetAncestor, used by the setters to build
        /// validation paths, works from this parent chain.
        /// </summary>
        public Ipv4Configuration(  IAutosarObjectBase parent  )
            : base(  parent  )
        {
        }

        #endregion Constructors
#pragma warning restore CS1591,CS1570

        #endregion

#pragma warning disable CS1591

        #region Properties


        #region StringProperty AssignmentPriority

        /// <summary>
        /// Null means "not set": WriteElementsAsXml omits the element when this field is null,
        /// while an empty string is still written.
        /// </summary>
        private string _assignmentPriority;
        /// <summary>
        /// Assignment priority of the address.
        /// </summary>
        public string AssignmentPriority
        {
            get { return _assignmentPriority; }
            set 
            {
                // A failed check does not reject the value: a message is sent and the assignment
                // below still runs. The path is the nearest referrable ancestor's ElementPath plus
                // "/.../"; with no such ancestor the null-conditional gives null, and
                // concatenation turns that into just "/.../".
                if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AssignmentPriority", value , null ));

                _assignmentPriority = value;
            }
        }

        #endregion

        #region StringProperty DefaultGateway

        private string _defaultGateway;
        /// <summary>
        /// Default gateway.
        /// </summary>
        public string DefaultGateway
        {
            get { return _defaultGateway; }
            set 
            {
                // DefaultGateway, Ipv4Address and NetworkMask all use the same IPv4 address string
                // check, and only a message is sent on failure.
                if(!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DefaultGateway", value , null ));

                _defaultGateway = value;
            }
        }

        #endregion

        #region CollectionProperty DnsServerAddresses

        /// <summary>
        /// Created on first access through the getter, so code inside this class that needs the
        /// list should use DnsServerAddresses rather than this field.
        /// </summary>
        private IList<string> _dnsServerAddresses;
        /// <summary>
        /// DNS-server address(es).
        /// </summary>
        public IList<string> DnsServerAddresses
        {
            // There is no setter, so callers change the list in place; SetPropertyValue copies
            // items into it instead of replacing it.
            get 
            {
                if (_dnsServerAddresses == null)
                {
                    _dnsServerAddresses = new System.Collections.Generic.List<string>();
                }
                return _dnsServerAddresses;
            }

        }

        #endregion

        #region EnumProperty IpAddressKeepBehavior

        /// <summary>
        /// The value field means nothing unless _hasIpAddressKeepBehavior is true, because an unset
        /// enum still holds its default value.
        /// </summary>
        private IpAddressKeepEnum _ipAddressKeepBehavior;
        private bool _hasIpAddressKeepBehavior;

        /// <summary>
        /// Configuration to avoid link-local ipv4 addresses.
        /// </summary>
        public IpAddressKeepEnum IpAddressKeepBehavior
        {
            get 
            {
                // Read HasIpAddressKeepBehavior before using this getter, or use GetPropertyValue,
                // which returns null instead of throwing.
                if(!HasIpAddressKeepBehavior)
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'Ipv4Configuration.IpAddressKeepBehavior' failed. A value must be assigned first.");

                return _ipAddressKeepBehavior; 
            }
 
            set
            {
                _ipAddressKeepBehavior = value;
                // Any assignment marks the property as set, even when the value equals the enum's
                // default.
                HasIpAddressKeepBehavior = true;
            }
        }

        /// <summary>
        /// Setting this to false clears the property without resetting the stored value. Setting it
        /// to true without ever assigning a value exposes the enum's default value.
        /// </summary>
        public bool HasIpAddressKeepBehavior
        {
            get { return _hasIpAddressKeepBehavior; }
            set { _hasIpAddressKeepBehavior = value; }
        }

        #endregion

        #region StringProperty Ipv4Address

        private string _ipv4Address;
        /// <summary>
        /// IPv4 address.
        /// </summary>
        public string Ipv4Address
        {
            get { return _ipv4Address; }
            set 
            {
                if(!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ipv4Address", value , null ));

                _ipv4Address = value;
            }
        }

        #endregion

        #region EnumProperty Ipv4AddressSource

        /// <summary>
        /// Works like the IpAddressKeepBehavior pair: the value field is valid only while
        /// _hasIpv4AddressSource is true.
        /// </summary>
        private Ipv4AddressSourceEnum _ipv4AddressSource;
        private bool _hasIpv4AddressSource;

        /// <summary>
        /// IPv4 address source.
        /// </summary>
        public Ipv4AddressSourceEnum Ipv4AddressSource
        {
            get 
            {
                // Throws until a value has been assigned, or after HasIpv4AddressSource has been
                // set back to false.
                if(!HasIpv4AddressSource)
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'Ipv4Configuration.Ipv4AddressSource' failed. A value must be assigned first.");

                return _ipv4AddressSource; 
            }
 
            set
            {
                _ipv4AddressSource = value;
                HasIpv4AddressSource = true;
            }
        }

        public bool HasIpv4AddressSource
        {
            get { return _hasIpv4AddressSource; }
            set { _hasIpv4AddressSource = value; }
        }

        #endregion

        #region StringProperty NetworkMask

        private string _networkMask;
        /// <summary>
        /// Network mask.
        /// </summary>
        public string NetworkMask
        {
            get { return _networkMask; }
            set 
            {
                // A failing mask still replaces any previous value; the validator message is the
                // only sign of the failure.
                if(!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NetworkMask", value , null ));

                _networkMask = value;
            }
        }

        #endregion

        #region StringProperty Ttl

        /// <summary>
        /// Held as text and checked by the positive-integer helper, like AssignmentPriority, so the
        /// value is kept exactly as it was written.
        /// </summary>
        private string _ttl;
        /// <summary>
        /// Time to live.
        /// </summary>
        public string Ttl
        {
            get { return _ttl; }
            set 
            {
                // An empty or non-numeric string causes a message but is still stored and later
                // written to XML as it is.
                if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ttl", value , null ));

                _ttl = value;
            }
        }

        #endregion


        #endregion

        #region Further methods

        #region IVisitable Members

        /// <summary>
        /// Visits only this object. Its properties are strings and enums, so there is nothing below
        /// it to forward the visitor to.
        /// </summary>
        public override void AcceptVisitor( IVisitor visitor, string role = null )
        {
            // Deleted objects are skipped, so a visitor never sees them.
            if ( IsDeleted )
                return;

            visitor.Visit( this, role );
        }

        #endregion

        #region Type descriptor

        /// <summary>
        /// Built once on first access and then shared by every instance through GetTypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor {
            get {
                if ( _typeDescriptor == null ) {
                    _typeDescriptor =
                        new Foundation.Implementation.TypeDescriptor( typeof( Ipv4Configuration ) );
                    _typeDescriptor.XsdName = "IPV-4-CONFIGURATION"; 
                    _typeDescriptor.QualifiedName = "Ipv4Configuration";
                    _typeDescriptor.Description = @"Internet Protocol version 4 (IPv4) configuration.";
                    // Links to the AutosarObject descriptor, so code walking BaseTypeDescriptor
                    // reaches the inherited members.
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIpv4ConfigurationHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( INetworkEndpointAddressHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                    // Each descriptor is looked up by name in the interface helper's table, so
                    // these keys must match the names registered there. They are added in the same
                    // order the XML elements are written.
                    _typeDescriptor.PropertyDescriptors.Add( IIpv4ConfigurationHelper.TypeDescriptor.PropertyDescriptors["AssignmentPriority"] );
                    _typeDescriptor.PropertyDescriptors.Add( IIpv4ConfigurationHelper.TypeDescriptor.PropertyDescriptors["DefaultGateway"] );
                    _typeDescriptor.PropertyDescriptors.Add( IIpv4ConfigurationHelper.TypeDescriptor.PropertyDescriptors["DnsServerAddresses"] );
                    _typeDescriptor.PropertyDescriptors.Add( IIpv4ConfigurationHelper.TypeDescriptor.PropertyDescriptors["IpAddressKeepBehavior"] );
                    _typeDescriptor.PropertyDescriptors.Add( IIpv4ConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv4Address"] );
                    _typeDescriptor.PropertyDescriptors.Add( IIpv4ConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv4AddressSource"] );
                    _typeDescriptor.PropertyDescriptors.Add( IIpv4ConfigurationHelper.TypeDescriptor.PropertyDescriptors["NetworkMask"] );
                    _typeDescriptor.PropertyDescriptors.Add( IIpv4ConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ttl"] );
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Property accessors

        /// <summary>
        /// The base class is asked first, and only names it does not know are matched here.
        /// Matching is exact and case-sensitive.
        /// </summary>
        public override object GetPropertyValue( string propertyName, ref bool found ) {
            object retValue = base.GetPropertyValue( propertyName, ref found );
            if ( found ) {
                return retValue;
            }
            if ( propertyName == "AssignmentPriority" ) {
                found = true;
                return ( AssignmentPriority );
            }

            if ( propertyName == "DefaultGateway" ) {
                found = true;
                return ( DefaultGateway );
            }

            if ( propertyName == "DnsServerAddresses" ) {
                found = true;
                return ( DnsServerAddresses );
            }

            // For an unset optional enum this returns null with found set to true, so "known but
            // unset" differs from an unknown name, which returns null with found false.
            if ( propertyName == "IpAddressKeepBehavior" ) {
                found = true;
                if ( HasIpAddressKeepBehavior ) return ( IpAddressKeepBehavior );
                else  return null;
            }

            if ( propertyName == "Ipv4Address" ) {
                found = true;
                return ( Ipv4Address );
            }

            if ( propertyName == "Ipv4AddressSource" ) {
                found = true;
                if ( HasIpv4AddressSource ) return ( Ipv4AddressSource );
                else  return null;
            }

            if ( propertyName == "NetworkMask" ) {
                found = true;
                return ( NetworkMask );
            }

            if ( propertyName == "Ttl" ) {
                found = true;
                return ( Ttl );
            }

            // Tells a derived class or caller that no level of the hierarchy knows this name.
            found = false;
            return null;
        }

        public override bool SetPropertyValue( string propertyName, object value ) {
            // Base properties take priority. A name the base class accepts is never matched
            // against this class's properties.
            if ( base.SetPropertyValue( propertyName, value ) ) {
                return true;
            }
            if ( propertyName == "AssignmentPriority" ) {
                // The "as" conversion turns any non-string value into null, which unsets the
                // property. The setter's validation still runs on the result.
                AssignmentPriority = value as string;
                return true;
            }

            if ( propertyName == "DefaultGateway" ) {
                DefaultGateway = value as string;
                return true;
            }

            if ( propertyName == "DnsServerAddresses" ) {
                // Guards against passing the live list back in. Clearing it first would empty the
                // very sequence that is about to be copied, leaving the list empty.
                if ( ReferenceEquals( value, DnsServerAddresses ) ) return true;
                // The contents are replaced in place, not the list instance. The value must be an
                // IEnumerable<string> for the loop to run.
                DnsServerAddresses.Clear();
                foreach ( string item in value as IEnumerable<string> ) {
                    DnsServerAddresses.Add( item );
                }
                return true;
            }

            if ( propertyName == "IpAddressKeepBehavior" ) {
                // Null is the way to unset an optional enum by name. Only the flag is cleared; the
                // old value stays in the field, hidden.
                if(value == null)
                {
                    HasIpAddressKeepBehavior = false;
                }
                else
                {
                    // Assigning through the property also sets HasIpAddressKeepBehavior to true.
                    IpAddressKeepBehavior = (IpAddressKeepEnum) value;
                }
                return true;
            }

            if ( propertyName == "Ipv4Address" ) {
                Ipv4Address = value as string;
                return true;
            }

            if ( propertyName == "Ipv4AddressSource" ) {
                if(value == null)
                {
                    HasIpv4AddressSource = false;
                }
                else
                {
                    // As with IpAddressKeepBehavior, the unboxed value goes through the property,
                    // which sets HasIpv4AddressSource.
                    Ipv4AddressSource = (Ipv4AddressSourceEnum) value;
                }
                return true;
            }

            if ( propertyName == "NetworkMask" ) {
                NetworkMask = value as string;
                return true;
            }

            if ( propertyName == "Ttl" ) {
                Ttl = value as string;
                return true;
            }


            // Returning false tells the caller that neither this class nor its base has a property
            // with this name.
            return false;
        }

        #endregion

        /// <summary>
        /// The base class's elements are written first. The order below must stay in step with
        /// ReadElementsFromXml, which accepts elements only in this sequence.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The field is tested rather than the property, so an unset value writes nothing,
            // while an empty string writes an empty ASSIGNMENT-PRIORITY element.
            if( _assignmentPriority != null )
            {
                xmlWriter.WriteStartElement("ASSIGNMENT-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AssignmentPriority);
                xmlWriter.WriteEndElement();
            }

            if( _defaultGateway != null )
            {
                xmlWriter.WriteStartElement("DEFAULT-GATEWAY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DefaultGateway);
                xmlWriter.WriteEndElement();
            }

            // This reads the property, which creates an empty list if none exists. An empty list
            // writes no DNS-SERVER-ADDRESSES container at all.
            if( DnsServerAddresses.Count > 0 )
            {
                xmlWriter.WriteStartElement("DNS-SERVER-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach( var value in DnsServerAddresses )
                {
                    xmlWriter.WriteStartElement("DNS-SERVER-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(value);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if( HasIpAddressKeepBehavior )
            {
                xmlWriter.WriteStartElement("IP-ADDRESS-KEEP-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become dashes; a member named X_Y is written
                // as "X-Y". The reader reverses this before parsing.
                xmlWriter.WriteString(IpAddressKeepBehavior.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if( _ipv4Address != null )
            {
                xmlWriter.WriteStartElement("IPV-4-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ipv4Address);
                xmlWriter.WriteEndElement();
            }

            if( HasIpv4AddressSource )
            {
                xmlWriter.WriteStartElement("IPV-4-ADDRESS-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ipv4AddressSource.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if( _networkMask != null )
            {
                xmlWriter.WriteStartElement("NETWORK-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NetworkMask);
                xmlWriter.WriteEndElement();
            }

            if( _ttl != null )
            {
                xmlWriter.WriteStartElement("TTL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ttl);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// The reader must be on the first child element after the base class's elements. Each
        /// block below reads its element only if the current node matches, so any missing element
        /// is skipped and the next block is tried.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ASSIGNMENT-PRIORITY")
            {
                // For a self-closing element the property is left unchanged, and the Read below
                // moves past the element.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The text node is checked before it is read. The value then goes through the
                    // property setter, so loading from XML sends the same validation messages as
                    // setting the value in code.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ASSIGNMENT-PRIORITY");

                    // ReadContentAsString stops at the end tag, which the Read below then moves
                    // past.
                    AssignmentPriority = xmlReader.ReadContentAsString();
                }
                // Read the end element tag of ASSIGNMENT-PRIORITY element
                xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-GATEWAY")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-GATEWAY");

                    DefaultGateway = xmlReader.ReadContentAsString();
                }
                // Read the end element tag of DEFAULT-GATEWAY element
                xmlReader.Read();
            }

            // An empty container adds nothing. Otherwise the loop runs until the reader reaches
            // the closing DNS-SERVER-ADDRESSES tag.
            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DNS-SERVER-ADDRESSES")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        // Each entry is appended to the existing list, so entries read here are
                        // added after any items the list already held.
                        if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DNS-SERVER-ADDRESS")
                        {
                            // Unlike the single-value elements, no CheckTextNode call is made
                            // here; an empty DNS-SERVER-ADDRESS adds an empty string.
                            string value = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                value = xmlReader.ReadContentAsString();
                            }
                            DnsServerAddresses.Add(value);
                            // Read the end element tag of DNS-SERVER-ADDRESS element
                            xmlReader.Read();

                            // After the entry's end tag has been read, the loop checks the next
                            // node from the top.
                            continue;
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "DNS-SERVER-ADDRESSES")
                            break;

                        // Any node that is neither an entry nor the closing container tag goes to
                        // the unexpected-node handler before the next iteration.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DNS-SERVER-ADDRESSES");
                    }
                }
                // Read the end element tag of DNS-SERVER-ADDRESSES element
                xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IP-ADDRESS-KEEP-BEHAVIOR")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-ADDRESS-KEEP-BEHAVIOR");

                    IpAddressKeepEnum col5;

                    // Dashes are turned back into underscores to match the enum member names. If
                    // parsing fails, the property is not assigned and keeps its previous set or
                    // unset state.
                    if (XmlFormatUtilities.TryParseEnum<IpAddressKeepEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out col5, this, "IpAddressKeepBehavior"))
                    {
                        IpAddressKeepBehavior = col5;
                    }
                }
                // Read the end element tag of IP-ADDRESS-KEEP-BEHAVIOR element
                xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IPV-4-ADDRESS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-4-ADDRESS");

                    Ipv4Address = xmlReader.ReadContentAsString();
                }
                // Read the end element tag of IPV-4-ADDRESS element
                xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IPV-4-ADDRESS-SOURCE")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-4-ADDRESS-SOURCE");

                    Ipv4AddressSourceEnum col8;

                    // Works like the keep-behavior parse: a text value that does not parse leaves
                    // Ipv4AddressSource as it was.
                    if (XmlFormatUtilities.TryParseEnum<Ipv4AddressSourceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out col8, this, "Ipv4AddressSource"))
                    {
                        Ipv4AddressSource = col8;
                    }
                }
                // Read the end element tag of IPV-4-ADDRESS-SOURCE element
                xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NETWORK-MASK")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NETWORK-MASK");

                    NetworkMask = xmlReader.ReadContentAsString();
                }
                // Read the end element tag of NETWORK-MASK element
                xmlReader.Read();
            }

            // TTL is the last element this class reads, which matches its last place in
            // WriteElementsAsXml.
            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TTL")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TTL");

                    // The Ttl setter runs its positive-integer check here, and the reader then
                    // moves past the TTL end tag.
                    Ttl = xmlReader.ReadContentAsString();
                }
                // Read the end element tag of TTL element
                xmlReader.Read();
            }

        }

        #endregion

#pragma warning restore CS1591

    }
}
