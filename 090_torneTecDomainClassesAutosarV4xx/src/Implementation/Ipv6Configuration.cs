/*
 * Holds an IPv6 configuration whose values are kept mostly as raw strings, with two optional enum
 * values tracked by separate "Has" flags. Setters check each string against a format helper and,
 * on failure, report a message to the shared validator but still store the value. GetPropertyValue
 * and SetPropertyValue give by-name access on top of the base class, and the static TypeDescriptor
 * lists the same nine properties for metadata users. WriteElementsAsXml and ReadElementsFromXml
 * use one fixed element order, after the base class's own elements. The reader only consumes an
 * element when it sits exactly on it at that point, so each element is looked for once and only in
 * that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Using Directives

  using System;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Xml;

  #endregion // Using Directives

  /// <summary>
  /// Internet Protocol version 6 (IPv6) configuration.
  /// </summary>
  public class Ipv6Configuration : AutosarObject, IIpv6Configuration, INetworkEndpointAddress, INetworkEndpoint_NetworkEndpointAddresse, IComparable, IXmlFormat
  {
    #region Constructors

    /// <summary>
    /// The <see cref="Ipv6Configuration"/> constructor. Accepts no parent.
    /// </summary>
    public Ipv6Configuration ()
    {
    }

    /// <summary>
    /// The <see cref="Ipv6Configuration"/> constructor. Accepts a parent.
    /// </summary>
    /// <param name="parent">Must be AutosarObjectBase instance.</param>
    public Ipv6Configuration (IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets or sets the AssignmentPriority.
    /// </summary>
    public String AssignmentPriority
    {
      get
      {
        return _assignmentPriority;
      }
      set
      {
        // Validation here only reports: when the positive-integer helper rejects the value, a
        // pattern-constraint message goes to the validator, and the value is still stored below,
        // so callers never get an exception from this setter.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          // The message path comes from the nearest referrable ancestor; without one it is just
          // "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AssignmentPriority", value, null));
        }
        _assignmentPriority = value;
      }
    }

    /// <summary>
    /// Gets or sets the DefaultRouter.
    /// </summary>
    public String DefaultRouter
    {
      get
      {
        return _defaultRouter;
      }
      set
      {
        // Same report-then-store pattern as AssignmentPriority, using the IPv6 address string
        // check instead of the integer check.
        if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DefaultRouter", value, null));
        }
        _defaultRouter = value;
      }
    }

    /// <summary>
    /// Gets the DnsServerAddresses.
    /// </summary>
    public IList<String> DnsServerAddresses
    {
      get
      {
        // Created lazily so the getter never returns null and callers can add to it directly; with
        // no setter, SetPropertyValue replaces the contents instead of the list.
        if (_dnsServerAddresses == null)
        {
          _dnsServerAddresses = new List<String>();
        }
        return _dnsServerAddresses;
      }
    }

    /// <summary>
    /// Gets or sets the EnableAnycast.
    /// </summary>
    public String EnableAnycast
    {
      get
      {
        return _enableAnycast;
      }
      set
      {
        // The flag stays a string rather than a bool, so whatever text was read or set is written
        // back unchanged; only the boolean format check runs.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnableAnycast", value, null));
        }
        _enableAnycast = value;
      }
    }

    /// <summary>
    /// Gets or sets the HopCount.
    /// </summary>
    public String HopCount
    {
      get
      {
        return _hopCount;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "HopCount", value, null));
        }
        _hopCount = value;
      }
    }

    /// <summary>
    /// Gets or sets the IpAddressKeepBehavior.
    /// </summary>
    public IpAddressKeepEnum IpAddressKeepBehavior
    {
      get
      {
        // The backing field always holds some enum value, so the Has flag is what separates "never
        // set" from the enum's default; reading while unset throws instead of returning that
        // default.
        if (!HasIpAddressKeepBehavior)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv6Configuration.IpAddressKeepBehavior' failed. A value must be assigned first.");
        }
        return _ipAddressKeepBehavior;
      }
      set
      {
        _ipAddressKeepBehavior = value;
        // Any assignment marks the value as specified; clearing is done by setting
        // HasIpAddressKeepBehavior to false, which hides the stored value without resetting it.
        HasIpAddressKeepBehavior = true;
      }
    }

    /// <summary>
    /// Gets or sets the IpAddressKeepBehavior value specified flag.
    /// </summary>
    public bool HasIpAddressKeepBehavior
    {
      get
      {
        return _hasIpAddressKeepBehavior;
      }
      set
      {
        // Setting this to true without assigning a value exposes whatever the field holds, which
        // is the enum's default if nothing was ever assigned.
        _hasIpAddressKeepBehavior = value;
      }
    }

    /// <summary>
    /// Gets or sets the IpAddressPrefixLength.
    /// </summary>
    public String IpAddressPrefixLength
    {
      get
      {
        return _ipAddressPrefixLength;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IpAddressPrefixLength", value, null));
        }
        _ipAddressPrefixLength = value;
      }
    }

    /// <summary>
    /// Gets or sets the Ipv6Address.
    /// </summary>
    public String Ipv6Address
    {
      get
      {
        return _ipv6Address;
      }
      set
      {
        if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ipv6Address", value, null));
        }
        _ipv6Address = value;
      }
    }

    /// <summary>
    /// Gets or sets the Ipv6AddressSource.
    /// </summary>
    public Ipv6AddressSourceEnum Ipv6AddressSource
    {
      get
      {
        if (!HasIpv6AddressSource)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv6Configuration.Ipv6AddressSource' failed. A value must be assigned first.");
        }
        return _ipv6AddressSource;
      }
      set
      {
        _ipv6AddressSource = value;
        HasIpv6AddressSource = true;
      }
    }

    /// <summary>
    /// Gets or sets the Ipv6AddressSource value specified flag.
    /// </summary>
    public bool HasIpv6AddressSource
    {
      get
      {
        return _hasIpv6AddressSource;
      }
      set
      {
        _hasIpv6AddressSource = value;
      }
    }

    #endregion // Public Properties

    #region Methods of AutosarObject

    /// <inheritdoc/>
    public override void AcceptVisitor (IVisitor visitor, string role = null)
    { 
      // Deleted objects are skipped, so a visitor never sees them; the role is passed through
      // unchanged.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    /// <inheritdoc/>
    public new static ITypeDescriptor TypeDescriptor
    { 
      get 
      {
        // Built once on first access and cached in a static field shared by all instances; later
        // calls return the same descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Ipv6Configuration));
          _typeDescriptor.XsdName = "IPV-6-CONFIGURATION";
          _typeDescriptor.QualifiedName = "Ipv6Configuration";
          _typeDescriptor.Description = "Internet Protocol version 6 (IPv6) configuration.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkEndpointAddressHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are looked up by name in the interface helper's descriptor rather
          // than built here, so these names must match the ones defined there.
          _typeDescriptor.PropertyDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor.PropertyDescriptors["AssignmentPriority"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor.PropertyDescriptors["DefaultRouter"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor.PropertyDescriptors["DnsServerAddresses"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor.PropertyDescriptors["EnableAnycast"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor.PropertyDescriptors["HopCount"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor.PropertyDescriptors["IpAddressKeepBehavior"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor.PropertyDescriptors["IpAddressPrefixLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv6Address"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv6AddressSource"]);
        }
        return _typeDescriptor;
      } 
    }

    /// <inheritdoc/>
    public override ITypeDescriptor GetTypeDescriptor()
    { 
      return TypeDescriptor;
    }

    /// <inheritdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it knows is answered there and never reaches the
      // checks below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      if (propertyName == "AssignmentPriority")
      {
        found = true;
        return AssignmentPriority;
      }
      if (propertyName == "DefaultRouter")
      {
        found = true;
        return DefaultRouter;
      }
      if (propertyName == "DnsServerAddresses")
      {
        found = true;
        return DnsServerAddresses;
      }
      if (propertyName == "EnableAnycast")
      {
        found = true;
        return EnableAnycast;
      }
      if (propertyName == "HopCount")
      {
        found = true;
        return HopCount;
      }
      if (propertyName == "IpAddressKeepBehavior")
      {
        found = true;
        // Unlike the property getter, an unset optional enum yields null here rather than an
        // exception, so generic callers can read every property without checking flags first; a
        // set value comes back boxed.
        if (HasIpAddressKeepBehavior)
        {
          return IpAddressKeepBehavior;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "IpAddressPrefixLength")
      {
        found = true;
        return IpAddressPrefixLength;
      }
      if (propertyName == "Ipv6Address")
      {
        found = true;
        return Ipv6Address;
      }
      if (propertyName == "Ipv6AddressSource")
      {
        found = true;
        if (HasIpv6AddressSource)
        {
          return Ipv6AddressSource;
        }
        else
        {
          return null;
        }
      }
      // Unknown names report found as false and return null, which callers must not mistake for a
      // set property whose value is null.
      found = false;
      return null;
    }

    /// <inheritdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base-first again: a name the base class handles returns true before any property here is
      // touched.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "AssignmentPriority")
      {
        // The "as" cast turns a value that is not a string into null, and that null is stored
        // after passing through the setter's validation.
        AssignmentPriority = value as String;
        return true;
      }
      if (propertyName == "DefaultRouter")
      {
        DefaultRouter = value as String;
        return true;
      }
      if (propertyName == "DnsServerAddresses")
      {
        // The list is cleared and refilled element by element through Add, so the new sequence
        // replaces the old entries rather than merging with them.
        DnsServerAddresses.Clear();
        foreach (var objValue in value as System.Collections.Generic.IEnumerable<String>)
        {
          DnsServerAddresses.Add(objValue);
        }
        return true;
      }
      if (propertyName == "EnableAnycast")
      {
        EnableAnycast = value as String;
        return true;
      }
      if (propertyName == "HopCount")
      {
        HopCount = value as String;
        return true;
      }
      if (propertyName == "IpAddressKeepBehavior")
      {
        // A null value clears the Has flag and leaves the old enum value in the field; any other
        // value is unboxed to the enum, so an object of an unrelated type throws
        // InvalidCastException.
        if (value == null)
        {
          HasIpAddressKeepBehavior = false;
          return true;
        }
        IpAddressKeepBehavior = (IpAddressKeepEnum)value;
        return true;
      }
      if (propertyName == "IpAddressPrefixLength")
      {
        IpAddressPrefixLength = value as String;
        return true;
      }
      if (propertyName == "Ipv6Address")
      {
        Ipv6Address = value as String;
        return true;
      }
      if (propertyName == "Ipv6AddressSource")
      {
        if (value == null)
        {
          HasIpv6AddressSource = false;
          return true;
        }
        Ipv6AddressSource = (Ipv6AddressSourceEnum)value;
        return true;
      }
      // Returning false tells the caller that neither this class nor its base knows the property
      // name.
      return false;
    }

    #endregion // Methods of AutosarObject

    #region IXmlFormat Members

    /// <inheritdoc/>
    public override void WriteElementsAsXml (XmlWriter xmlWriter)
    {
      // Base elements are written first, and the order below must match the order
      // ReadElementsFromXml checks, or a round trip would skip elements.
      base.WriteElementsAsXml(xmlWriter);
      // The backing field is tested, not the property: null omits the element, while an empty
      // string still writes an empty ASSIGNMENT-PRIORITY element.
      if (_assignmentPriority != null)
      {
        xmlWriter.WriteStartElement("ASSIGNMENT-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AssignmentPriority);
        xmlWriter.WriteEndElement();
      }
      if (_defaultRouter != null)
      {
        xmlWriter.WriteStartElement("DEFAULT-ROUTER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DefaultRouter);
        xmlWriter.WriteEndElement();
      }
      // An empty list writes nothing at all, not an empty wrapper element; with two entries the
      // output is one DNS-SERVER-ADDRESSES element holding two DNS-SERVER-ADDRESS children.
      if (DnsServerAddresses.Count > 0)
      {
        xmlWriter.WriteStartElement("DNS-SERVER-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var objValue in DnsServerAddresses)
        {
          xmlWriter.WriteStartElement("DNS-SERVER-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(objValue);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (_enableAnycast != null)
      {
        xmlWriter.WriteStartElement("ENABLE-ANYCAST", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(EnableAnycast);
        xmlWriter.WriteEndElement();
      }
      if (_hopCount != null)
      {
        xmlWriter.WriteStartElement("HOP-COUNT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(HopCount);
        xmlWriter.WriteEndElement();
      }
      // Optional enums are written only when their flag is set, so a cleared value is dropped even
      // though the field still holds it.
      if (HasIpAddressKeepBehavior)
      {
        xmlWriter.WriteStartElement("IP-ADDRESS-KEEP-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens; a member named A_B
        // would be written as "A-B", and reading maps it back.
        xmlWriter.WriteString(IpAddressKeepBehavior.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (_ipAddressPrefixLength != null)
      {
        xmlWriter.WriteStartElement("IP-ADDRESS-PREFIX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(IpAddressPrefixLength);
        xmlWriter.WriteEndElement();
      }
      if (_ipv6Address != null)
      {
        xmlWriter.WriteStartElement("IPV-6-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Ipv6Address);
        xmlWriter.WriteEndElement();
      }
      if (HasIpv6AddressSource)
      {
        xmlWriter.WriteStartElement("IPV-6-ADDRESS-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Ipv6AddressSource.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc/>
    public override void ReadElementsFromXml (XmlReader xmlReader)
    {
      // The base class reads its own elements first and leaves the reader on the first element
      // meant for this class.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNMENT-PRIORITY")
      {
        // A self-closing element leaves the property unchanged; the final Read below moves past
        // the element in both cases.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the start tag onto its content; ReadContentAsString then reads the text and
          // stops on the end tag, which the Read after this block skips.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ASSIGNMENT-PRIORITY");
          // Assigned through the property so the same validation messages are raised while loading
          // as when setting in code.
          AssignmentPriority = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-ROUTER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-ROUTER");
          DefaultRouter = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DNS-SERVER-ADDRESSES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the closing DNS-SERVER-ADDRESSES tag; each child item is consumed in full,
          // and any other node is handed to the unexpected-node handler.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DNS-SERVER-ADDRESS")
            {
              // Unlike the scalar elements, a DNS-SERVER-ADDRESS item is not passed to
              // CheckTextNode, and entries are appended, so reading into a list that already holds
              // entries adds to them.
              String item = String.Empty;
              // An empty DNS-SERVER-ADDRESS element still adds an entry, holding the empty string,
              // so element counts are kept.
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                item = xmlReader.ReadContentAsString();
              }
              DnsServerAddresses.Add(item);
              // Moves past the item's end tag, or past the whole element when it was self-closing,
              // so the loop starts on the next sibling.
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DNS-SERVER-ADDRESSES")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DNS-SERVER-ADDRESSES");
            }
          }
        }
        // Skips the closing wrapper tag after the loop, or the self-closing wrapper when it had no
        // items.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-ANYCAST")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-ANYCAST");
          EnableAnycast = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HOP-COUNT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "HOP-COUNT");
          HopCount = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-ADDRESS-KEEP-BEHAVIOR")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-ADDRESS-KEEP-BEHAVIOR");
          IpAddressKeepEnum optValue;
          // Hyphens go back to underscores before parsing; if TryParseEnum fails, the property is
          // not assigned, so its flag keeps the state it had before this element.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out optValue, this, "IpAddressKeepBehavior"))
          {
            IpAddressKeepBehavior = optValue;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-ADDRESS-PREFIX-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-ADDRESS-PREFIX-LENGTH");
          IpAddressPrefixLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-6-ADDRESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-6-ADDRESS");
          Ipv6Address = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-6-ADDRESS-SOURCE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-6-ADDRESS-SOURCE");
          Ipv6AddressSourceEnum optValue;
          // Same hyphen-to-underscore mapping as IpAddressKeepBehavior; a value that does not
          // parse leaves Ipv6AddressSource as it was.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out optValue, this, "Ipv6AddressSource"))
          {
            Ipv6AddressSource = optValue;
          }
        }
        xmlReader.Read();
      }
    }

    #endregion // IXmlFormat Members

    #region Private Fields

    /// <summary>
    /// For every string field, null means "not set" and causes the element to be left out of the
    /// XML output.
    /// </summary>
    private String _assignmentPriority;
    private String _defaultRouter;
    private IList<String> _dnsServerAddresses;
    private String _enableAnycast;
    private String _hopCount;
    /// <summary>
    /// Meaningful only while _hasIpAddressKeepBehavior is true; otherwise it may hold the default
    /// or a stale value.
    /// </summary>
    private IpAddressKeepEnum _ipAddressKeepBehavior;
    private bool _hasIpAddressKeepBehavior;
    private String _ipAddressPrefixLength;
    private String _ipv6Address;
    /// <summary>
    /// Meaningful only while _hasIpv6AddressSource is true, for the same reason as the
    /// keep-behavior field.
    /// </summary>
    private Ipv6AddressSourceEnum _ipv6AddressSource;
    private bool _hasIpv6AddressSource;
    /// <summary>
    /// Static, so one descriptor serves all instances once the TypeDescriptor getter has built it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor; 

    #endregion // Private Fields
  } // class Ipv6Configuration
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
