/*
 * Models a network endpoint element with a domain name, a priority string, optional
 * infrastructure-services and IPsec children, and a lazily created list of IPv4, IPv6 and MAC
 * multicast address configurations. Assigning a child through its setter, a Create method or the
 * address collection makes this endpoint (or its collection) the child's ParentElement, which is
 * what lookup, visiting and deletion rely on. The same members are reachable by name through
 * GetPropertyValue and SetPropertyValue and are described by a static TypeDescriptor built on
 * first use. XML is written and read after the base class's elements in one fixed order, and the
 * reader only consumes an element when it is positioned on it.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class NetworkEndpoint : AutosarIdentifiableObject, INetworkEndpoint
  {
    private string _fullyQualifiedDomainName;
    private IInfrastructureServices _infrastructureServices;
    private IIpSecConfig _ipSecConfig;
    /// <summary>
    /// Stays null until NetworkEndpointAddresses is first read; visiting, XML writing and deletion
    /// read that property, so they create the empty collection as a side effect.
    /// </summary>
    private INetworkEndpoint_NetworkEndpointAddressesCollection _networkEndpointAddresses;
    /// <summary>
    /// Held as text rather than a number; the setter reports values that fail the positive-integer
    /// check but still stores them.
    /// </summary>
    private string _priority;
    /// <summary>
    /// Static, so one descriptor is shared by every NetworkEndpoint instance once built.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public NetworkEndpoint()
    {
    }

    public NetworkEndpoint(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public NetworkEndpoint(string shortName)
      : base(shortName)
    {
    }

    public string FullyQualifiedDomainName
    {
      get
      {
        return _fullyQualifiedDomainName;
      }
      set
      {
        _fullyQualifiedDomainName = value;
      }
    }

    public IInfrastructureServices InfrastructureServices
    {
      get
      {
        return _infrastructureServices;
      }
      set
      {
        _infrastructureServices = value;
        // The null check lets callers clear the child by assigning null; a non-null child gets
        // this endpoint as its parent.
        if (value is object)
        {
          value.ParentElement = this;
        }

      }
    }

    public IIpSecConfig IpSecConfig
    {
      get
      {
        return _ipSecConfig;
      }
      set
      {
        _ipSecConfig = value;
        if (value is object)
        {
          value.ParentElement = this;
        }

      }
    }

    public INetworkEndpoint_NetworkEndpointAddressesCollection NetworkEndpointAddresses
    {
      get
      {
        if (_networkEndpointAddresses is null)
        {
          _networkEndpointAddresses = new NetworkEndpoint_NetworkEndpointAddressesCollection(this);
        }

        return _networkEndpointAddresses;
      }
    }

    public string Priority
    {
      get
      {
        return _priority;
      }
      set
      {
        // A value the helper rejects produces a pattern-constraint message for the Priority path,
        // and the value is kept anyway by the assignment below, so invalid text is reported rather
        // than refused.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Priority", value));
        }

        _priority = value;
      }
    }

    /// <summary>
    /// Resolves a short name by asking each present child's own indexer in turn (Desc, AdminData,
    /// Introduction, Annotations, InfrastructureServices, IpSecConfig) and returning the first
    /// non-null answer; if none matches, the result is null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject child;
        if (Desc is object)
        {
          child = Desc[shortName];
          if (child is object)
          {
            return child;
          }
        }

        if (AdminData is object)
        {
          child = AdminData[shortName];
          if (child is object)
          {
            return child;
          }
        }

        if (Introduction is object)
        {
          child = Introduction[shortName];
          if (child is object)
          {
            return child;
          }
        }

        child = Annotations[shortName];
        if (child is object)
        {
          return child;
        }

        if (InfrastructureServices is object)
        {
          child = InfrastructureServices[shortName];
          if (child is object)
          {
            return child;
          }
        }

        if (IpSecConfig is object)
        {
          child = IpSecConfig[shortName];
          if (child is object)
          {
            return child;
          }
        }

        return default;
        // no child found with specified name
      }
    }

    /// <summary>
    /// Goes through the property setter, so the new child replaces any existing one and has its
    /// ParentElement set before it is returned.
    /// </summary>
    public IInfrastructureServices CreateInfrastructureServices()
    {
      InfrastructureServices = V4xxMain.Factory.CreateInfrastructureServices();
      return InfrastructureServices;
    }

    public IIpSecConfig CreateIpSecConfig()
    {
      IpSecConfig = V4xxMain.Factory.CreateIpSecConfig();
      return IpSecConfig;
    }

    /// <summary>
    /// A deleted endpoint is skipped together with its whole subtree. The node itself is always
    /// visited; children are visited only while the raised CurrentLevel is still within MaxLevel.
    /// For example, entering at CurrentLevel 0 with MaxLevel 0 raises the level to 1, so only this
    /// endpoint is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      visitor.CurrentLevel += 1;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName is object)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc is object)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData is object)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction is object)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && InfrastructureServices is object)
      {
        InfrastructureServices.AcceptVisitor(visitor, "InfrastructureServices");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && IpSecConfig is object)
      {
        IpSecConfig.AcceptVisitor(visitor, "IpSecConfig");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkEndpointAddresses.Count > 0)
      {
        NetworkEndpointAddresses.AcceptVisitor(visitor, "NetworkEndpointAddresses");
      }

      // Restores the level raised above, so siblings visited after this endpoint see the same
      // depth it saw.
      visitor.CurrentLevel -= 1;
    }

    /// <summary>
    /// Hides the base class's static descriptor; property descriptors are taken by name from the
    /// interface helper's descriptor so both describe the same properties.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NetworkEndpoint));
          _typeDescriptor.XsdName = "NETWORK-ENDPOINT";
          _typeDescriptor.QualifiedName = "NetworkEndpoint";
          _typeDescriptor.Description = "The network endpoint defines the network addressing (e.g. IP-Address or MAC multicast address).";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkEndpointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(INetworkEndpointHelper.TypeDescriptor.PropertyDescriptors["FullyQualifiedDomainName"]);
          _typeDescriptor.PropertyDescriptors.Add(INetworkEndpointHelper.TypeDescriptor.PropertyDescriptors["InfrastructureServices"]);
          _typeDescriptor.PropertyDescriptors.Add(INetworkEndpointHelper.TypeDescriptor.PropertyDescriptors["IpSecConfig"]);
          _typeDescriptor.PropertyDescriptors.Add(INetworkEndpointHelper.TypeDescriptor.PropertyDescriptors["NetworkEndpointAddresses"]);
          _typeDescriptor.PropertyDescriptors.Add(INetworkEndpointHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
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
      // Inherited property names are resolved by the base class first and therefore take
      // precedence over the names below.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "FullyQualifiedDomainName")
      {
        found = true;
        return FullyQualifiedDomainName;
      }

      if (propertyName == "InfrastructureServices")
      {
        found = true;
        return InfrastructureServices;
      }

      if (propertyName == "IpSecConfig")
      {
        found = true;
        return IpSecConfig;
      }

      if (propertyName == "NetworkEndpointAddresses")
      {
        found = true;
        return NetworkEndpointAddresses;
      }

      if (propertyName == "Priority")
      {
        found = true;
        return Priority;
      }

      // Unknown names report found as false and return null.
      found = false;
      return default;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance; only names it does not handle fall through to this
      // class's own properties.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "FullyQualifiedDomainName")
      {
        // The as casts turn a value of the wrong type into null, so such a call clears the
        // property while still reporting success.
        FullyQualifiedDomainName = value as string;
        return true;
      }

      if (propertyName == "InfrastructureServices")
      {
        InfrastructureServices = value as IInfrastructureServices;
        return true;
      }

      if (propertyName == "IpSecConfig")
      {
        IpSecConfig = value as IIpSecConfig;
        return true;
      }

      if (propertyName == "NetworkEndpointAddresses")
      {
        // The list is emptied first and then refilled, so the given sequence replaces the contents
        // rather than merging with them; value must be an enumerable of address items because the
        // loop enumerates the cast result directly.
        NetworkEndpointAddresses.Clear();
        var valueCollection = value as System.Collections.Generic.IEnumerable<INetworkEndpoint_NetworkEndpointAddresse>;
        foreach (var valueItem in valueCollection)
        {
          NetworkEndpointAddresses.Add(valueItem);
        }

        return true;
      }

      if (propertyName == "Priority")
      {
        Priority = value as string;
        return true;
      }

      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted is object)
      {
        // The child's own subtree is cleared first, and only then is the child flagged deleted and
        // removed from whichever member holds it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || LongName == objectToBeDeleted)
      {
        LongName = default;
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || Desc == objectToBeDeleted)
      {
        Desc = default;
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || AdminData == objectToBeDeleted)
      {
        AdminData = default;
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || Introduction == objectToBeDeleted)
      {
        Introduction = default;
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || InfrastructureServices == objectToBeDeleted)
      {
        // Goes through the setter; assigning null only clears the field, since the parent link is
        // set only for non-null values.
        InfrastructureServices = null;
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || IpSecConfig == objectToBeDeleted)
      {
        IpSecConfig = null;
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || NetworkEndpointAddresses.Contains(objectToBeDeleted as INetworkEndpoint_NetworkEndpointAddresse))
      {
        NetworkEndpointAddresses.DeleteChild(objectToBeDeleted);
        // Returns unconditionally, so a null argument ends here after every member has been
        // cleared; the exception below is reached only by a non-null object that no member holds.
        return;
      }

      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its inherited elements first, matching the order in which
      // ReadElementsFromXml reads them back.
      base.WriteElementsAsXml(xmlWriter);
      // Only members that are set are written; an empty string still produces an empty element.
      if (_fullyQualifiedDomainName is object)
      {
        xmlWriter.WriteStartElement("FULLY-QUALIFIED-DOMAIN-NAME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(FullyQualifiedDomainName);
        xmlWriter.WriteEndElement();
      }

      if (InfrastructureServices is object)
      {
        xmlWriter.WriteStartElement("INFRASTRUCTURE-SERVICES", XmlFormatHelpers.ArNamespaceUrl);
        InfrastructureServices.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (IpSecConfig is object)
      {
        xmlWriter.WriteStartElement("IP-SEC-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
        IpSecConfig.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (NetworkEndpointAddresses.Count > 0)
      {
        xmlWriter.WriteStartElement("NETWORK-ENDPOINT-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is wrapped in an element named after its concrete type, in collection order.
        // Each pass of the outer loop writes a run of IPv4, then IPv6, then MAC multicast items,
        // and it repeats only if some inner loop advanced. For [IPv4, IPv6, IPv4], the first pass
        // writes IPV-4 and IPV-6, and the second pass writes the final IPV-4.
        var enumerator = NetworkEndpointAddresses.GetEnumerator();
        var next = enumerator.MoveNext();
        while (next)
        {
          next = false;
          while (enumerator.Current is IIpv4Configuration)
          {
            var item = (IIpv4Configuration)enumerator.Current;
            xmlWriter.WriteStartElement("IPV-4-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            next = enumerator.MoveNext();
          }

          while (enumerator.Current is IIpv6Configuration)
          {
            var item = (IIpv6Configuration)enumerator.Current;
            xmlWriter.WriteStartElement("IPV-6-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            next = enumerator.MoveNext();
          }

          while (enumerator.Current is IMacMulticastConfiguration)
          {
            var item = (IMacMulticastConfiguration)enumerator.Current;
            xmlWriter.WriteStartElement("MAC-MULTICAST-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            next = enumerator.MoveNext();
          }
        }

        xmlWriter.WriteEndElement();
      }

      if (_priority is object)
      {
        xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Priority);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class consumes its own elements and leaves the reader on the first element that
      // belongs to this class; each block below is optional and only runs when the current node is
      // its element.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FULLY-QUALIFIED-DOMAIN-NAME")
      {
        // An empty element such as <FULLY-QUALIFIED-DOMAIN-NAME/> leaves the property unchanged,
        // and the Read below still steps past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "FULLY-QUALIFIED-DOMAIN-NAME");
          // ReadContentAsString stops on the closing tag, which the following Read then passes.
          FullyQualifiedDomainName = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INFRASTRUCTURE-SERVICES")
      {
        // The Create call already assigns and returns the new child, so this assignment stores the
        // same instance again; ReadFromXml then fills it from the current element.
        InfrastructureServices = CreateInfrastructureServices();
        InfrastructureServices.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-SEC-CONFIG")
      {
        IpSecConfig = CreateIpSecConfig();
        IpSecConfig.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-ENDPOINT-ADDRESSES")
      {
        // Child elements are read until the closing NETWORK-ENDPOINT-ADDRESSES tag. Each
        // recognised element adds a new item of the matching type, which is then filled from the
        // element, and anything else is handed to the unexpected-node handler.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-4-CONFIGURATION")
            {
              NetworkEndpointAddresses.AddNewIpv4Configuration().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-6-CONFIGURATION")
            {
              NetworkEndpointAddresses.AddNewIpv6Configuration().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-MULTICAST-CONFIGURATION")
            {
              NetworkEndpointAddresses.AddNewMacMulticastConfiguration().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NETWORK-ENDPOINT-ADDRESSES")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NETWORK-ENDPOINT-ADDRESSES");
            }
          }
        }

        // Steps past the closing tag, or past the element itself when it was empty.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
          // Goes through the Priority setter, so text from the file that fails the
          // positive-integer check is reported to the validator.
          Priority = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
    }
  }
}
