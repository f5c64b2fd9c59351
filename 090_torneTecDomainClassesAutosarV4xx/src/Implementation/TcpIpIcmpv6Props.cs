/*
 * Holds five ICMPv6 options as raw strings: four flags and a hop limit. It moves them between the
 * object model and AUTOSAR XML. Each setter checks its string against a boolean or a
 * positive-integer facet, sends a pattern-constraint message to the shared validator on failure,
 * and stores the value either way. Name-based get and set, the visitor hook, and XML reading and
 * writing each call the AutosarObject base first, then handle these five properties in one fixed
 * order. The reader takes each element only if it arrives in that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <remarks>
  /// This meta-class specifies the configuration options for ICMPv6 (Internet Control Message Protocol).
  /// </remarks>
  public class TcpIpIcmpv6Props: AutosarObject, ITcpIpIcmpv6Props, IXmlFormat
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public TcpIpIcmpv6Props()
    {
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    public TcpIpIcmpv6Props(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
      base(parent)
    {
    }

    #region DomainClass Properties

    /// <summary>
    /// Null means unset. A null field is left out of WriteElementsAsXml and returned as null by the
    /// getter and by GetPropertyValue.
    /// </summary>
    private string _tcpIpIcmpV6EchoReplyAvoidFragmentation = null;
    public string TcpIpIcmpV6EchoReplyAvoidFragmentation
    {
      get
      {
        return _tcpIpIcmpV6EchoReplyAvoidFragmentation;
      }
      set
      {
        // A failed boolean check is reported but does not block the assignment below, so the
        // object can hold and later write out a value the validator flagged.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIcmpV6EchoReplyAvoidFragmentation", value, null));
        }
        _tcpIpIcmpV6EchoReplyAvoidFragmentation = value;
      }
    }

    private string _tcpIpIcmpV6EchoReplyEnabled = null;
    public string TcpIpIcmpV6EchoReplyEnabled
    {
      get
      {
        return _tcpIpIcmpV6EchoReplyEnabled;
      }
      set
      {
        // Same report-then-store rule as the avoid-fragmentation setter above.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIcmpV6EchoReplyEnabled", value, null));
        }
        _tcpIpIcmpV6EchoReplyEnabled = value;
      }
    }

    /// <summary>
    /// The only numeric option in this class. It is still held as a string, so a value that fails
    /// the check is kept exactly as given.
    /// </summary>
    private string _tcpIpIcmpV6HopLimit = null;
    public string TcpIpIcmpV6HopLimit
    {
      get
      {
        return _tcpIpIcmpV6HopLimit;
      }
      set
      {
        // Uses the positive-integer check instead of the boolean one; on failure the message names
        // TcpIpIcmpV6HopLimit and the value is still stored.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIcmpV6HopLimit", value, null));
        }
        _tcpIpIcmpV6HopLimit = value;
      }
    }

    private string _tcpIpIcmpV6MsgDestinationUnreachableEnabled = null;
    public string TcpIpIcmpV6MsgDestinationUnreachableEnabled
    {
      get
      {
        return _tcpIpIcmpV6MsgDestinationUnreachableEnabled;
      }
      set
      {
        // Boolean check with report-only handling, as in the other flag setters.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIcmpV6MsgDestinationUnreachableEnabled", value, null));
        }
        _tcpIpIcmpV6MsgDestinationUnreachableEnabled = value;
      }
    }

    private string _tcpIpIcmpV6MsgParameterProblemEnabled = null;
    public string TcpIpIcmpV6MsgParameterProblemEnabled
    {
      get
      {
        return _tcpIpIcmpV6MsgParameterProblemEnabled;
      }
      set
      {
        // Same boolean check and report-only handling as the other three flags.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIcmpV6MsgParameterProblemEnabled", value, null));
        }
        _tcpIpIcmpV6MsgParameterProblemEnabled = value;
      }
    }

    #endregion

    #region IDomainObject methods

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects return before the visitor is called, so traversals skip them and their
      // contents.
      if (IsDeleted)
        return;
      visitor.Visit<TcpIpIcmpv6Props>(this, role);
    }

    #endregion

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Describes the <see cref="TcpIpIcmpv6Props"/> type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field. Each property descriptor is
        // taken by name from the interface helper's descriptor, so the five names below must match
        // the interface's property names.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(TcpIpIcmpv6Props));
          _typeDescriptor.XsdName = "TCP-IP-ICMPV-6-PROPS";
          _typeDescriptor.QualifiedName = "TcpIpIcmpv6Props";
          _typeDescriptor.Description = "This meta-class specifies the configuration options for ICMPv6 (Internet Control Message Protocol).";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpIpIcmpv6PropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Added in the same order as the fields, the writer and the reader, which keeps the
          // descriptor's property order in line with the XML element order.
          _typeDescriptor.PropertyDescriptors.Add(ITcpIpIcmpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIcmpV6EchoReplyAvoidFragmentation"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpIpIcmpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIcmpV6EchoReplyEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpIpIcmpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIcmpV6HopLimit"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpIpIcmpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIcmpV6MsgDestinationUnreachableEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpIpIcmpv6PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIcmpV6MsgParameterProblemEnabled"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #region Generic Property Access

    /// <param name="propertyName">The name of the property to get.</param>
    /// <param name="found">Indicates whether a property with the specified name has been found or not.</param>
    /// <returns>The value of the specified property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first. Only when it does not find the name does the switch below
      // handle the five ICMPv6 properties.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      switch (propertyName)
      {
        case "TcpIpIcmpV6EchoReplyAvoidFragmentation":
          found = true;
          return this.TcpIpIcmpV6EchoReplyAvoidFragmentation;

        case "TcpIpIcmpV6EchoReplyEnabled":
          found = true;
          return this.TcpIpIcmpV6EchoReplyEnabled;

        case "TcpIpIcmpV6HopLimit":
          found = true;
          return this.TcpIpIcmpV6HopLimit;

        case "TcpIpIcmpV6MsgDestinationUnreachableEnabled":
          found = true;
          return this.TcpIpIcmpV6MsgDestinationUnreachableEnabled;

        case "TcpIpIcmpV6MsgParameterProblemEnabled":
          found = true;
          return this.TcpIpIcmpV6MsgParameterProblemEnabled;

        default:
          {
            // An unknown name gives null with found false. A known but unset property also gives
            // null, but with found true.
            found = false;
            return null;
          }
      }
    }

    /// <param name="propertyName">The name of the property to set.</param>
    /// <param name="value">The property's value.</param>
    /// <returns>A value indicating whether the property could be set or not.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        // The as cast turns a non-string value, such as a boxed integer 64, into null. That clears
        // the property, and the method still returns true.
        case "TcpIpIcmpV6EchoReplyAvoidFragmentation":
          this.TcpIpIcmpV6EchoReplyAvoidFragmentation = value as string;
          return true;

        case "TcpIpIcmpV6EchoReplyEnabled":
          this.TcpIpIcmpV6EchoReplyEnabled = value as string;
          return true;

        case "TcpIpIcmpV6HopLimit":
          this.TcpIpIcmpV6HopLimit = value as string;
          return true;

        case "TcpIpIcmpV6MsgDestinationUnreachableEnabled":
          this.TcpIpIcmpV6MsgDestinationUnreachableEnabled = value as string;
          return true;

        case "TcpIpIcmpV6MsgParameterProblemEnabled":
          this.TcpIpIcmpV6MsgParameterProblemEnabled = value as string;
          return true;

        default:
          return false;
      }
    }

    #endregion

    #region XML Serialization

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements come first, then the five properties in the same order as the
      // descriptors and the reader, so output from this method reads back in full.
      base.WriteElementsAsXml(xmlWriter);

      // Only null suppresses an element; an empty string is written as an element with no text.
      if (_tcpIpIcmpV6EchoReplyAvoidFragmentation != null)
      {
        xmlWriter.WriteStartElement("TCP-IP-ICMP-V-6-ECHO-REPLY-AVOID-FRAGMENTATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TcpIpIcmpV6EchoReplyAvoidFragmentation);
        xmlWriter.WriteEndElement();
      }
      if (_tcpIpIcmpV6EchoReplyEnabled != null)
      {
        xmlWriter.WriteStartElement("TCP-IP-ICMP-V-6-ECHO-REPLY-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TcpIpIcmpV6EchoReplyEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_tcpIpIcmpV6HopLimit != null)
      {
        xmlWriter.WriteStartElement("TCP-IP-ICMP-V-6-HOP-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TcpIpIcmpV6HopLimit);
        xmlWriter.WriteEndElement();
      }
      if (_tcpIpIcmpV6MsgDestinationUnreachableEnabled != null)
      {
        xmlWriter.WriteStartElement("TCP-IP-ICMP-V-6-MSG-DESTINATION-UNREACHABLE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TcpIpIcmpV6MsgDestinationUnreachableEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_tcpIpIcmpV6MsgParameterProblemEnabled != null)
      {
        xmlWriter.WriteStartElement("TCP-IP-ICMP-V-6-MSG-PARAMETER-PROBLEM-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TcpIpIcmpV6MsgParameterProblemEnabled);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base has read its elements, the five tests below run once each, in order, on the
      // reader's current node. An element that is missing is simply skipped, and the next test
      // sees the same node.
      base.ReadElementsFromXml(xmlReader);

      // Only matched when it is the first of the five elements present, because no later test
      // looks back for it.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ICMP-V-6-ECHO-REPLY-AVOID-FRAGMENTATION")
      {
        // For a self-closing element the property keeps its previous value; only the Read after
        // this block runs.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves onto the text node. CheckTextNode validates it, then ReadContentAsString
          // consumes the text and leaves the reader on the end tag.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-ICMP-V-6-ECHO-REPLY-AVOID-FRAGMENTATION");
          this.TcpIpIcmpV6EchoReplyAvoidFragmentation = xmlReader.ReadContentAsString();
        }
        // Steps past the end tag, or the self-closing element, so the next test sees the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ICMP-V-6-ECHO-REPLY-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-ICMP-V-6-ECHO-REPLY-ENABLED");
          this.TcpIpIcmpV6EchoReplyEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // Suppose the input has HOP-LIMIT first and then ECHO-REPLY-ENABLED. The first two tests
      // fail and HOP-LIMIT is read here. ECHO-REPLY-ENABLED then matches none of the remaining
      // tests and is left on the reader for the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ICMP-V-6-HOP-LIMIT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-ICMP-V-6-HOP-LIMIT");
          this.TcpIpIcmpV6HopLimit = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ICMP-V-6-MSG-DESTINATION-UNREACHABLE-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-ICMP-V-6-MSG-DESTINATION-UNREACHABLE-ENABLED");
          this.TcpIpIcmpV6MsgDestinationUnreachableEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // The last element this class reads; after its trailing Read the reader sits on whatever
      // node follows.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ICMP-V-6-MSG-PARAMETER-PROBLEM-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-ICMP-V-6-MSG-PARAMETER-PROBLEM-ENABLED");
          this.TcpIpIcmpV6MsgParameterProblemEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }

    #endregion
  }
}
