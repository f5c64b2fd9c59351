/*
 * Holds the two ICMPv4 options, echo-reply enabling and time-to-live, as raw strings and moves
 * them between the object model and AUTOSAR XML. Setters check each string against a boolean or
 * positive-integer facet, report a failure to the shared validator and keep the value anyway.
 * Name-based access, the visitor hook and XML reading and writing all let the AutosarObject base
 * go first and then handle these two properties. The reader expects the elements in the same fixed
 * order the writer produces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <remarks>
  /// This meta-class specifies the configuration options for ICMPv4 (Internet Control Message Protocol).
  /// </remarks>
  public class TcpIpIcmpv4Props: AutosarObject, ITcpIpIcmpv4Props, IXmlFormat
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public TcpIpIcmpv4Props()
    {
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    public TcpIpIcmpv4Props(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
      base(parent)
    {
    }

    #region DomainClass Properties

    /// <summary>
    /// Null means unset. It stays null until a setter runs, and while null it keeps the element out
    /// of the written XML.
    /// </summary>
    private string _tcpIpIcmpV4EchoReplyEnabled = null;
    public string TcpIpIcmpV4EchoReplyEnabled
    {
      get
      {
        return _tcpIpIcmpV4EchoReplyEnabled;
      }
      set
      {
        // A value that fails the boolean check is only reported, not rejected: the assignment
        // after this block stores it unchanged, and the getter returns it as given.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // The path is built from the nearest referrable ancestor. Without a referrable
          // ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIcmpV4EchoReplyEnabled", value, null));
        }
        _tcpIpIcmpV4EchoReplyEnabled = value;
      }
    }

    /// <summary>
    /// Kept as text rather than a number, so a value that fails the positive-integer check can
    /// still be held and written back out.
    /// </summary>
    private string _tcpIpIcmpV4Ttl = null;
    public string TcpIpIcmpV4Ttl
    {
      get
      {
        return _tcpIpIcmpV4Ttl;
      }
      set
      {
        // The same rule as the echo-reply setter applies: a failed check gives one validator
        // message, and the assignment below still runs.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpIcmpV4Ttl", value, null));
        }
        _tcpIpIcmpV4Ttl = value;
      }
    }

    #endregion

    #region IDomainObject methods

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped, so a visitor walking the model never receives them.
      if (IsDeleted)
        return;
      visitor.Visit<TcpIpIcmpv4Props>(this, role);
    }

    #endregion

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Describes the <see cref="TcpIpIcmpv4Props"/> type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and cached in the static field, so later calls return the same
        // instance. The property descriptors are looked up by name in the interface helper's
        // descriptor, so these strings must match the interface's property names.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(TcpIpIcmpv4Props));
          _typeDescriptor.XsdName = "TCP-IP-ICMPV-4-PROPS";
          _typeDescriptor.QualifiedName = "TcpIpIcmpv4Props";
          _typeDescriptor.Description = "This meta-class specifies the configuration options for ICMPv4 (Internet Control Message Protocol).";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpIpIcmpv4PropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ITcpIpIcmpv4PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIcmpV4EchoReplyEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpIpIcmpv4PropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpIcmpV4Ttl"]);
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
      // The base class gets the first chance. Only names it does not report as found fall through
      // to the switch below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      switch (propertyName)
      {
        case "TcpIpIcmpV4EchoReplyEnabled":
          found = true;
          return this.TcpIpIcmpV4EchoReplyEnabled;

        case "TcpIpIcmpV4Ttl":
          found = true;
          return this.TcpIpIcmpV4Ttl;

        default:
          {
            // An unknown name gives null with found set to false. Callers must check found to tell
            // an unknown name from an unset property, which also returns null.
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
        case "TcpIpIcmpV4EchoReplyEnabled":
          // The as cast turns any non-string value into null, which clears the property, and the
          // case still returns true.
          this.TcpIpIcmpV4EchoReplyEnabled = value as string;
          return true;

        case "TcpIpIcmpV4Ttl":
          this.TcpIpIcmpV4Ttl = value as string;
          return true;

        default:
          return false;
      }
    }

    #endregion

    #region XML Serialization

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first, then these two in fixed order; ReadElementsFromXml
      // below relies on that same order.
      base.WriteElementsAsXml(xmlWriter);

      // Only null is skipped; an empty string still produces an element.
      if (_tcpIpIcmpV4EchoReplyEnabled != null)
      {
        xmlWriter.WriteStartElement("TCP-IP-ICMP-V-4-ECHO-REPLY-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TcpIpIcmpV4EchoReplyEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_tcpIpIcmpV4Ttl != null)
      {
        xmlWriter.WriteStartElement("TCP-IP-ICMP-V-4-TTL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TcpIpIcmpV4Ttl);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The two checks below run on whatever node the base leaves the reader at. Each element is
      // tested once, so it is picked up only if it appears in the order the writer uses.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ICMP-V-4-ECHO-REPLY-ENABLED")
      {
        // A self-closing element leaves the property unchanged; only the Read below runs, to step
        // past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the start tag onto the text node. CheckTextNode inspects that node, then
          // ReadContentAsString consumes the text and stops on the end tag.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-ICMP-V-4-ECHO-REPLY-ENABLED");
          this.TcpIpIcmpV4EchoReplyEnabled = xmlReader.ReadContentAsString();
        }
        // Steps past the end tag, or past the self-closing element, so the next check sees the
        // following sibling.
        xmlReader.Read();
      }
      // Suppose TTL came before ECHO-REPLY-ENABLED in the input. The echo-reply test above fails
      // and TTL is read here. The method then returns with the reader on the echo-reply element,
      // which is left unread.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ICMP-V-4-TTL")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-ICMP-V-4-TTL");
          this.TcpIpIcmpV4Ttl = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }

    #endregion
  }
}
