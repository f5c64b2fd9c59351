/*
 * Holds one IP connection's settings (an optional transport protocol, two endpoint references and
 * four port-range strings) and moves them between fields, a name-based property API, a visitor
 * walk and AUTOSAR-namespaced XML. The optional protocol pairs a value field with a set flag, and
 * the getters by name and the XML writer consult that flag rather than the raw field. Endpoint
 * references are created on first read with this object as parent, so the getters never return
 * null. Port-range setters report a failed check but still store the value, and the XML reader
 * goes through those setters, so parsed values are checked like assigned ones. XML elements are
 * written and read in one fixed sequence, and each is only recognised when the reader is
 * positioned on it in that sequence.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IpIamAuthenticConnectionProps : AutosarObject, IIpIamAuthenticConnectionProps
  {
    /// <summary>
    /// Meaningful only while _hasIpProtocol is true; before any assignment it holds the enum's
    /// default value.
    /// </summary>
    private IpTransportProtocolEnum _ipProtocol;
    /// <summary>
    /// Set flag for the optional protocol; GetPropertyValue and WriteElementsAsXml test it instead
    /// of _ipProtocol.
    /// </summary>
    private Boolean _hasIpProtocol;
    private IEthernetPhysicalChannelObjectRef _localNetworkEndpointRef;
    /// <summary>
    /// Port bounds are kept as raw strings; null means absent and suppresses the matching XML
    /// element.
    /// </summary>
    private String _localPortRangeEnd;
    private String _localPortRangeStart;
    private IEthernetPhysicalChannelObjectRef _remoteNetworkEndpointRef;
    private String _remotePortRangeEnd;
    private String _remotePortRangeStart;

    /// <summary>
    /// Shared by all instances and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public IpIamAuthenticConnectionProps()
    {
    }

    public IpIamAuthenticConnectionProps(IAutosarObjectBase parent)
      : base(parent)
    {
    }




    #region IIpIamAuthenticConnectionProps Members

    public IpTransportProtocolEnum IpProtocol
    {
      get {
        // An unset protocol throws here; HasIpProtocol or GetPropertyValue, which returns null
        // instead, give tolerant access.
        if (!HasIpProtocol)
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'IpIamAuthenticConnectionProps.IpProtocol' failed. "+
            "A value must be assigned first.");
        return _ipProtocol; }
      set {
        _ipProtocol = value;
        // Any assignment, including the enum's default value, marks the protocol as present.
        HasIpProtocol = true;
      }
    }

    public bool HasIpProtocol
    {
      get { return _hasIpProtocol; }
      // Clearing the flag keeps the old _ipProtocol, so setting it true again without a value
      // brings back the last stored or default value.
      set {
        _hasIpProtocol = value;
      }
    }

    public IEthernetPhysicalChannelObjectRef LocalNetworkEndpointRef
    {
      get {
        // Created on demand with this object as parent, so reading the property always yields an
        // object whose TargetPath may still be empty.
        if (_localNetworkEndpointRef == null)
            _localNetworkEndpointRef = new EthernetPhysicalChannelObjectRef(this);
        return _localNetworkEndpointRef; }
    }

    public String LocalPortRangeEnd
    {
      get { return _localPortRangeEnd; }
      set {
        // A failed check builds the message path from GetAncestor<IAutosarReferrableObject>().
        // Without a referrable ancestor the path is just "/.../".
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LocalPortRangeEnd", value));
        // The value is stored even when the check fails; the validator message only reports it.
        _localPortRangeEnd = value; }
    }

    public String LocalPortRangeStart
    {
      get { return _localPortRangeStart; }
      set {
        // Same rule as LocalPortRangeEnd: a failed check reports a message and the value is stored
        // anyway.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LocalPortRangeStart", value));
        _localPortRangeStart = value; }
    }

    public IEthernetPhysicalChannelObjectRef RemoteNetworkEndpointRef
    {
      get {
        if (_remoteNetworkEndpointRef == null)
            _remoteNetworkEndpointRef = new EthernetPhysicalChannelObjectRef(this);
        return _remoteNetworkEndpointRef; }
    }

    public String RemotePortRangeEnd
    {
      get { return _remotePortRangeEnd; }
      set {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "RemotePortRangeEnd", value));
        _remotePortRangeEnd = value; }
    }

    public String RemotePortRangeStart
    {
      get { return _remotePortRangeStart; }
      set {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "RemotePortRangeStart", value));
        _remotePortRangeStart = value; }
    }

    #endregion

    #region IAutosarObject Members

    public override void AcceptVisitor(
      IVisitor visitor, String role = null)
    {
      // A deleted object is skipped together with everything below it.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);

      // Depth rises before the children are checked against MaxLevel: with CurrentLevel 0 on entry
      // and MaxLevel 0, the check sees 1 > 0 and only this object is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Reading the property here creates the reference object if it did not exist yet.
        if (LocalNetworkEndpointRef != null)
          LocalNetworkEndpointRef.AcceptVisitor(visitor, "LocalNetworkEndpointRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (RemoteNetworkEndpointRef != null)
          RemoteNetworkEndpointRef.AcceptVisitor(visitor, "RemoteNetworkEndpointRef");
      }
      // Restores the depth so the caller's next sibling is checked at the original level.
      visitor.CurrentLevel--;
    }

    #endregion

    #region IAutosarObjectBase Members

    public static ITypeDescriptor TypeDescriptor
    {
      get {
        // Built once; later reads return the same descriptor instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IpIamAuthenticConnectionProps)) {
            XsdName = "IP-IAM-AUTHENTIC-CONNECTION-PROPS",
            QualifiedName = "IpIamAuthenticConnectionProps",
            Description = "This meta-class defines a set of properties for IP connections in the context of IAM configuration. [LifeCycleStatus = CANDIDATE!!!]",
            BaseTypeDescriptor = AutosarObject.TypeDescriptor,
            LifeCycleStatus = "candidate"
          };

          // Interface Descriptors

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpIamAuthenticConnectionPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property Descriptors

          _typeDescriptor.PropertyDescriptors.Add(IIpIamAuthenticConnectionPropsHelper.TypeDescriptor.PropertyDescriptors["IpProtocol"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpIamAuthenticConnectionPropsHelper.TypeDescriptor.PropertyDescriptors["LocalNetworkEndpointRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpIamAuthenticConnectionPropsHelper.TypeDescriptor.PropertyDescriptors["LocalPortRangeEnd"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpIamAuthenticConnectionPropsHelper.TypeDescriptor.PropertyDescriptors["LocalPortRangeStart"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpIamAuthenticConnectionPropsHelper.TypeDescriptor.PropertyDescriptors["RemoteNetworkEndpointRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpIamAuthenticConnectionPropsHelper.TypeDescriptor.PropertyDescriptors["RemotePortRangeEnd"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpIamAuthenticConnectionPropsHelper.TypeDescriptor.PropertyDescriptors["RemotePortRangeStart"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override Object GetPropertyValue(String propertyName, ref Boolean found)
    {
      // Inherited property names are resolved by the base first and win over the names below.
      Object obj = base.GetPropertyValue(propertyName, ref found);

      if (found)
        return obj;

      if (propertyName == "IpProtocol")
      {
        found = true;
        // An unset protocol yields null here instead of the exception the getter throws.
        if (HasIpProtocol)
          return IpProtocol;
        return null; }

      if (propertyName == "LocalNetworkEndpointRef")
      {
        found = true;
        return LocalNetworkEndpointRef; }

      if (propertyName == "LocalPortRangeEnd")
      {
        found = true;
        return LocalPortRangeEnd; }

      if (propertyName == "LocalPortRangeStart")
      {
        found = true;
        return LocalPortRangeStart; }

      if (propertyName == "RemoteNetworkEndpointRef")
      {
        found = true;
        return RemoteNetworkEndpointRef; }

      if (propertyName == "RemotePortRangeEnd")
      {
        found = true;
        return RemotePortRangeEnd; }

      if (propertyName == "RemotePortRangeStart")
      {
        found = true;
        return RemotePortRangeStart; }

      // Reset so a name the base did not know is reported as not found.
      found = false;
      return null;
    }

    public override Boolean SetPropertyValue(String propertyName, Object value)
    {
      // The base gets the first chance, so inherited names never reach the checks below.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "IpProtocol")
      {
        // Null clears the set flag, matching GetPropertyValue's null for an unset protocol.
        if (value == null) {
          HasIpProtocol = false;
          return true; }
        // A non-null value must unbox to IpTransportProtocolEnum; the setter then marks the
        // protocol as present.
        IpProtocol = (IpTransportProtocolEnum)value;
        return true;
      }

      if (propertyName == "LocalNetworkEndpointRef")
      {
        // Reference properties throw instead of returning false, so callers can tell a known but
        // unassignable name from an unknown one.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'IpIamAuthenticConnectionProps.LocalNetworkEndpointRef' is readonly.");
      }

      if (propertyName == "LocalPortRangeEnd")
      {
        // The "as" conversion turns a non-string value into null, which removes the element from
        // later XML output.
        LocalPortRangeEnd = value as String;
        return true;
      }

      if (propertyName == "LocalPortRangeStart")
      {
        LocalPortRangeStart = value as String;
        return true;
      }

      if (propertyName == "RemoteNetworkEndpointRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'IpIamAuthenticConnectionProps.RemoteNetworkEndpointRef' is readonly.");
      }

      if (propertyName == "RemotePortRangeEnd")
      {
        RemotePortRangeEnd = value as String;
        return true;
      }

      if (propertyName == "RemotePortRangeStart")
      {
        RemotePortRangeStart = value as String;
        return true;
      }

      // False tells the caller that neither this class nor its base has a property by that name.
      return false;
    }
    #endregion

    #region IXmlFormat Members

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // The protocol is written by its enum member name and only while the set flag is true.
      if (HasIpProtocol)
      {
        xmlWriter.WriteStartElement("IP-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(IpProtocol.ToString());
        xmlWriter.WriteEndElement();
      }

      // A reference is written only when its TargetPath is non-empty, so an untouched lazily
      // created reference produces no element.
      if (LocalNetworkEndpointRef != null && !String.IsNullOrEmpty(LocalNetworkEndpointRef.TargetPath))
      {
        xmlWriter.WriteStartElement("LOCAL-NETWORK-ENDPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)LocalNetworkEndpointRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Tests the field, not the property: null is omitted, while an empty string is still written
      // as an empty element.
      if (_localPortRangeEnd != null)
      {
        xmlWriter.WriteStartElement("LOCAL-PORT-RANGE-END", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LocalPortRangeEnd);
        xmlWriter.WriteEndElement();
      }

      if (_localPortRangeStart != null)
      {
        xmlWriter.WriteStartElement("LOCAL-PORT-RANGE-START", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LocalPortRangeStart);
        xmlWriter.WriteEndElement();
      }

      if (RemoteNetworkEndpointRef != null && !String.IsNullOrEmpty(RemoteNetworkEndpointRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REMOTE-NETWORK-ENDPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)RemoteNetworkEndpointRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (_remotePortRangeEnd != null)
      {
        xmlWriter.WriteStartElement("REMOTE-PORT-RANGE-END", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RemotePortRangeEnd);
        xmlWriter.WriteEndElement();
      }

      if (_remotePortRangeStart != null)
      {
        xmlWriter.WriteStartElement("REMOTE-PORT-RANGE-START", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RemotePortRangeStart);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base consumes its own elements first, leaving the reader on the first element this
      // class may own.
      base.ReadElementsFromXml(xmlReader);

      // IP-PROTOCOL
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-PROTOCOL")
      {
        // An empty element has no text node, so the content steps are skipped and only the final
        // Read moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the start tag onto the text node that CheckTextNode and ReadContentAsString
          // expect.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-PROTOCOL");
          IpTransportProtocolEnum ipProtocol;
          // Only a successful parse assigns, so unparsable text leaves the protocol unset or at
          // its earlier value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out ipProtocol, this, "IpProtocol"))
            IpProtocol = ipProtocol;
        }
        // Moves past the end tag, or past the empty element, onto the next sibling so the next
        // name check sees it.
        xmlReader.Read();
      }

      // LOCAL-NETWORK-ENDPOINT-REF
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-NETWORK-ENDPOINT-REF")
      {
        ((IXmlFormat)LocalNetworkEndpointRef).ReadFromXml(xmlReader);
        // Steps past wherever ReadFromXml leaves the reader so the next element check starts on a
        // fresh node.
        xmlReader.Read();
      }

      // LOCAL-PORT-RANGE-END
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-PORT-RANGE-END")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOCAL-PORT-RANGE-END");
          // Goes through the setter, so port text from the file is checked and reported just like
          // assigned values.
          LocalPortRangeEnd = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // LOCAL-PORT-RANGE-START
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-PORT-RANGE-START")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOCAL-PORT-RANGE-START");
          LocalPortRangeStart = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // REMOTE-NETWORK-ENDPOINT-REF
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-NETWORK-ENDPOINT-REF")
      {
        ((IXmlFormat)RemoteNetworkEndpointRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // REMOTE-PORT-RANGE-END
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-PORT-RANGE-END")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REMOTE-PORT-RANGE-END");
          RemotePortRangeEnd = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // REMOTE-PORT-RANGE-START
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-PORT-RANGE-START")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REMOTE-PORT-RANGE-START");
          RemotePortRangeStart = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion

  }
}
