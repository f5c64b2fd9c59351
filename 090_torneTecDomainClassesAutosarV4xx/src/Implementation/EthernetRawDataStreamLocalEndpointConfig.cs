namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Local endpoint of a raw data stream mapping: a communication connector reference plus a TCP
  /// port reference and a UDP port reference. Its only content is these three references, created
  /// on demand.
  /// </summary>
  public class EthernetRawDataStreamLocalEndpointConfig : AutosarObject,
          IEthernetRawDataStreamLocalEndpointConfig
  {
    private IEthernetCommunicationConnectorObjectRef _localCommConnectorRef;
    private IApApplicationEndpointObjectRef _localTcpPortRef;
    private IApApplicationEndpointObjectRef _localUdpPortRef;
    private static ITypeDescriptor _typeDescriptor;

    public EthernetRawDataStreamLocalEndpointConfig()
    {
    }

    public EthernetRawDataStreamLocalEndpointConfig(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Never returns null; the first read creates an empty reference parented to this object. A
    /// read can therefore add this child even when nothing is configured.
    /// </summary>
    public IEthernetCommunicationConnectorObjectRef LocalCommConnectorRef
    {
      get
      {
        _localCommConnectorRef ??= new EthernetCommunicationConnectorObjectRef(this);
        
        return _localCommConnectorRef;
      }
    }

    public IApApplicationEndpointObjectRef LocalTcpPortRef
    {
      get
      {
        _localTcpPortRef ??= new ApApplicationEndpointObjectRef(this);
        
        return _localTcpPortRef;
      }
    }

    public IApApplicationEndpointObjectRef LocalUdpPortRef
    {
      get
      {
        _localUdpPortRef ??= new ApApplicationEndpointObjectRef(this);
        
        return _localUdpPortRef;
      }
    }

    /// <summary>
    /// Skips deleted nodes and raises the level for the children. Because the getters create the
    /// references, all three are always visited once the depth allows it.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Node is deleted
      if (IsDeleted)
      {
        return;
      }
      // End: Node is deleted

      visitor.Visit(this, role);

      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && LocalCommConnectorRef is not null)
      {
        LocalCommConnectorRef.AcceptVisitor(visitor, "LocalCommConnectorRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LocalTcpPortRef is not null)
      {
        LocalTcpPortRef.AcceptVisitor(visitor, "LocalTcpPortRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LocalUdpPortRef is not null)
      {
        LocalUdpPortRef.AcceptVisitor(visitor, "LocalUdpPortRef");
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Built once on first access and shared by every instance, without a lock.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EthernetRawDataStreamLocalEndpointConfig));
          _typeDescriptor.XsdName = "ETHERNET-RAW-DATA-STREAM-LOCAL-ENDPOINT-CONFIG";
          _typeDescriptor.QualifiedName = "EthernetRawDataStreamLocalEndpointConfig";
          // This text comes from the meta model and names the remote endpoint, while the class and
          // its references describe the local side.
          _typeDescriptor.Description = "This meta-class has the ability to act as a wrapper for the configuration of the remote endpoint in the context of a raw data stream mapping.";

          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "valid";

          // Interface IEthernetRawDataStreamLocalEndpointConfig
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamLocalEndpointConfigHelper.TypeDescriptor);

          // Interface IAutosarObject
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // PropertyDescriptors of IEthernetRawDataStreamLocalEndpointConfig
          _typeDescriptor.PropertyDescriptors.Add(
                  IEthernetRawDataStreamLocalEndpointConfigHelper.TypeDescriptor.PropertyDescriptors["LocalCommConnectorRef"]);
          _typeDescriptor.PropertyDescriptors.Add(
                  IEthernetRawDataStreamLocalEndpointConfigHelper.TypeDescriptor.PropertyDescriptors["LocalTcpPortRef"]);
          _typeDescriptor.PropertyDescriptors.Add(
                  IEthernetRawDataStreamLocalEndpointConfigHelper.TypeDescriptor.PropertyDescriptors["LocalUdpPortRef"]);
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property/reference.
    /// </summary>
    /// <param name="propertyName">The name of the property/reference the value should be get.</param>
    /// <returns>The value of property/reference or null if no property/reference is found with the given name.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue;

      // Base properties take priority; only names the base does not know reach the checks below.
      returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return returnValue;

      // if this point has been reached, then the base class has not found a property
      // and this class is checked next
      if (string.Equals("LocalCommConnectorRef", propertyName))
      {
        found = true; return LocalCommConnectorRef;
      }
      if (string.Equals("LocalTcpPortRef", propertyName))
      {
        found = true; return LocalTcpPortRef;
      }
      if (string.Equals("LocalUdpPortRef", propertyName))
      {
        found = true; return LocalUdpPortRef;
      }

      // not found, return null
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property/reference.
    /// </summary>
    /// <param name="propertyName">The name of the property/reference of the property to set.</param>
    /// <param name="value">The value that should be used to set up the property/reference.</param>
    /// <returns>true if the property was found and the value could be set; false if no such
    /// property was found.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // First let the base class decide; if not handled there...
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // if this point has been reached, then the base class did not find a property
      // and this class is checked next
      if (string.Equals("LocalCommConnectorRef", propertyName))
      {
        // All three references are read-only as objects; set their target through the reference
        // itself.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamLocalEndpointConfig.LocalCommConnectorRef' is readonly.");
      }
      if (string.Equals("LocalTcpPortRef", propertyName))
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamLocalEndpointConfig.LocalTcpPortRef' is readonly.");
      }
      if (string.Equals("LocalUdpPortRef", propertyName))
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamLocalEndpointConfig.LocalUdpPortRef' is readonly.");
      }

      // not found, return false
      return false;
    }

    #region IXmlFormat Members

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // References with an empty target path are left out, so an untouched endpoint writes only
      // its base content.
      if (LocalCommConnectorRef is not null && !string.IsNullOrEmpty(LocalCommConnectorRef.TargetPath))
      {
        xmlWriter.WriteStartElement("LOCAL-COMM-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
        LocalCommConnectorRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (LocalTcpPortRef is not null && !string.IsNullOrEmpty(LocalTcpPortRef.TargetPath))
      {
        xmlWriter.WriteStartElement("LOCAL-TCP-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
        LocalTcpPortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (LocalUdpPortRef is not null && !string.IsNullOrEmpty(LocalUdpPortRef.TargetPath))
      {
        xmlWriter.WriteStartElement("LOCAL-UDP-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
        LocalUdpPortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The order must match the writer and the schema order: comm connector, then TCP port, then
      // UDP port. An element out of order is left for the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-COMM-CONNECTOR-REF")
      {
        LocalCommConnectorRef.ReadFromXml(xmlReader);
        // Steps past the child element so that the next check sees its sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-TCP-PORT-REF")
      {
        LocalTcpPortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-UDP-PORT-REF")
      {
        LocalUdpPortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
}
