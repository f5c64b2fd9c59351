/*
 * Models one stream filter rule. The rule can hold source and destination IPv4 and IPv6 address
 * children and two port range collections, and it takes part in the shared AutosarObject
 * machinery: visiting, property access by name, child deletion and XML round trips. Address
 * setters and Create methods attach each child by pointing its ParentElement at this rule, while
 * the port collections are created on first read with this rule as their parent. Writing and
 * reading use one fixed element order: destination before source, and IPv4, IPv6, then ports
 * within each. Each override calls the base class first, so inherited members take precedence.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

public class StreamFilterRuleIpTp : AutosarObject, IStreamFilterRuleIpTp
{
  private IStreamFilterIpv4Address _destinationIpv4Address;
  private IStreamFilterIpv6Address _destinationIpv6Address;
  private IStreamFilterPortRangeCollection _destinationPorts;
  private IStreamFilterIpv4Address _sourceIpv4Address;
  private IStreamFilterIpv6Address _sourceIpv6Address;
  private IStreamFilterPortRangeCollection _sourcePorts;
  /// <summary>
  /// Shared by all instances; filled on first use of the static TypeDescriptor property.
  /// </summary>
  private static ITypeDescriptor _typeDescriptor;

  public StreamFilterRuleIpTp()
  {
  }

  public StreamFilterRuleIpTp(IAutosarObjectBase parent) : base((IAutosarObjectBase)parent)
  {
  }

  public IStreamFilterIpv4Address DestinationIpv4Address
  {
    get => this._destinationIpv4Address;
    // Storing the child and then setting its ParentElement makes this rule its owner. Assigning
    // null only clears the field and leaves the earlier child's ParentElement as it was. The other
    // three address setters follow the same steps.
    set
    {
      this._destinationIpv4Address = value;
      if (value == null)
        return;
      ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
    }
  }

  public IStreamFilterIpv6Address DestinationIpv6Address
  {
    get => this._destinationIpv6Address;
    set
    {
      this._destinationIpv6Address = value;
      if (value == null)
        return;
      ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
    }
  }

  public IStreamFilterPortRangeCollection DestinationPorts
  {
    // The collection is created on demand with this rule as parent, so the property never returns
    // null. Merely reading it, as AcceptVisitor, DeleteChild, GetPropertyValue and
    // WriteElementsAsXml do, allocates an empty collection.
    get
    {
      if (this._destinationPorts == null)
        this._destinationPorts = (IStreamFilterPortRangeCollection)new StreamFilterPortRangeCollection((IAutosarObjectBase)this);
      return this._destinationPorts;
    }
  }

  public IStreamFilterIpv4Address SourceIpv4Address
  {
    get => this._sourceIpv4Address;
    set
    {
      this._sourceIpv4Address = value;
      if (value == null)
        return;
      ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
    }
  }

  public IStreamFilterIpv6Address SourceIpv6Address
  {
    get => this._sourceIpv6Address;
    set
    {
      this._sourceIpv6Address = value;
      if (value == null)
        return;
      ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
    }
  }

  public IStreamFilterPortRangeCollection SourcePorts
  {
    get
    {
      if (this._sourcePorts == null)
        this._sourcePorts = (IStreamFilterPortRangeCollection)new StreamFilterPortRangeCollection((IAutosarObjectBase)this);
      return this._sourcePorts;
    }
  }

  /// <summary>
  /// Replaces any existing destination IPv4 address with a new one from the factory. Assigning it
  /// through the setter gives it this rule as parent. The other three Create methods work the same
  /// way for their slots.
  /// </summary>
  public IStreamFilterIpv4Address CreateDestinationIpv4Address()
  {
    this.DestinationIpv4Address = (IStreamFilterIpv4Address)V4xxMain.Factory.CreateStreamFilterIpv4Address();
    return this.DestinationIpv4Address;
  }

  public IStreamFilterIpv6Address CreateDestinationIpv6Address()
  {
    this.DestinationIpv6Address = (IStreamFilterIpv6Address)V4xxMain.Factory.CreateStreamFilterIpv6Address();
    return this.DestinationIpv6Address;
  }

  public IStreamFilterIpv4Address CreateSourceIpv4Address()
  {
    this.SourceIpv4Address = (IStreamFilterIpv4Address)V4xxMain.Factory.CreateStreamFilterIpv4Address();
    return this.SourceIpv4Address;
  }

  public IStreamFilterIpv6Address CreateSourceIpv6Address()
  {
    this.SourceIpv6Address = (IStreamFilterIpv6Address)V4xxMain.Factory.CreateStreamFilterIpv6Address();
    return this.SourceIpv6Address;
  }

  /// <summary>
  /// A deleted rule is skipped together with its whole subtree. The visitor sees the rule first,
  /// then its children one level deeper. Each child is visited only while CurrentLevel stays within
  /// MaxLevel. For example, with CurrentLevel 0 on entry and MaxLevel 0, the increment gives 1 and
  /// no child is visited.
  /// </summary>
  public override void AcceptVisitor(IVisitor visitor, string role = null)
  {
    if (this.IsDeleted)
      return;
    visitor.Visit<StreamFilterRuleIpTp>(this, role);
    ++visitor.CurrentLevel;
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.DestinationIpv4Address != null)
      ((IAutosarObjectBase)this.DestinationIpv4Address).AcceptVisitor(visitor, "DestinationIpv4Address");
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.DestinationIpv6Address != null)
      ((IAutosarObjectBase)this.DestinationIpv6Address).AcceptVisitor(visitor, "DestinationIpv6Address");
    // Empty port collections are not visited at all, although reading Count creates them if they
    // are absent.
    if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IStreamFilterPortRange>)this.DestinationPorts).Count > 0)
      ((IAutosarObjectBase)this.DestinationPorts).AcceptVisitor(visitor, "DestinationPorts");
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.SourceIpv4Address != null)
      ((IAutosarObjectBase)this.SourceIpv4Address).AcceptVisitor(visitor, "SourceIpv4Address");
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.SourceIpv6Address != null)
      ((IAutosarObjectBase)this.SourceIpv6Address).AcceptVisitor(visitor, "SourceIpv6Address");
    if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IStreamFilterPortRange>)this.SourcePorts).Count > 0)
      ((IAutosarObjectBase)this.SourcePorts).AcceptVisitor(visitor, "SourcePorts");
    // Undoing the increment leaves CurrentLevel as it was on entry, so the depth count stays
    // balanced across nested calls.
    --visitor.CurrentLevel;
  }

  public static ITypeDescriptor TypeDescriptor
  {
    get
    {
      // Built on first access and then cached for all instances. Each property descriptor is
      // looked up by name in the interface helper's descriptor and added in the same order the
      // properties are serialized.
      if (StreamFilterRuleIpTp._typeDescriptor == null)
      {
        StreamFilterRuleIpTp._typeDescriptor = (ITypeDescriptor)new TypeDescriptor(typeof (StreamFilterRuleIpTp));
        StreamFilterRuleIpTp._typeDescriptor.XsdName = "STREAM-FILTER-RULE-IP-TP";
        StreamFilterRuleIpTp._typeDescriptor.QualifiedName = "StreamFilterRuleIpTp";
        StreamFilterRuleIpTp._typeDescriptor.Description = "Configuration of filter rules for IP and TP. [LifeCycleStatus = CANDIDATE!!!]";
        StreamFilterRuleIpTp._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
        StreamFilterRuleIpTp._typeDescriptor.LifeCycleStatus = "candidate";
        StreamFilterRuleIpTp._typeDescriptor.RealizedInterfaceDescriptors.Add(IStreamFilterRuleIpTpHelper.TypeDescriptor);
        StreamFilterRuleIpTp._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        StreamFilterRuleIpTp._typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleIpTpHelper.TypeDescriptor.PropertyDescriptors["DestinationIpv4Address"]);
        StreamFilterRuleIpTp._typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleIpTpHelper.TypeDescriptor.PropertyDescriptors["DestinationIpv6Address"]);
        StreamFilterRuleIpTp._typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleIpTpHelper.TypeDescriptor.PropertyDescriptors["DestinationPorts"]);
        StreamFilterRuleIpTp._typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleIpTpHelper.TypeDescriptor.PropertyDescriptors["SourceIpv4Address"]);
        StreamFilterRuleIpTp._typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleIpTpHelper.TypeDescriptor.PropertyDescriptors["SourceIpv6Address"]);
        StreamFilterRuleIpTp._typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleIpTpHelper.TypeDescriptor.PropertyDescriptors["SourcePorts"]);
      }
      return StreamFilterRuleIpTp._typeDescriptor;
    }
  }

  public override ITypeDescriptor GetTypeDescriptor() => StreamFilterRuleIpTp.TypeDescriptor;

  /// <summary>
  /// The base class is asked first, and its answer wins. Otherwise the name is compared exactly
  /// against the six properties here. An unknown name returns null with found set to false. Asking
  /// for either port collection creates it if needed.
  /// </summary>
  public override object GetPropertyValue(string propertyName, ref bool found)
  {
    object propertyValue = base.GetPropertyValue(propertyName, ref found);
    if (found)
      return propertyValue;
    if (propertyName == "DestinationIpv4Address")
    {
      found = true;
      return (object)this.DestinationIpv4Address;
    }
    if (propertyName == "DestinationIpv6Address")
    {
      found = true;
      return (object)this.DestinationIpv6Address;
    }
    if (propertyName == "DestinationPorts")
    {
      found = true;
      return (object)this.DestinationPorts;
    }
    if (propertyName == "SourceIpv4Address")
    {
      found = true;
      return (object)this.SourceIpv4Address;
    }
    if (propertyName == "SourceIpv6Address")
    {
      found = true;
      return (object)this.SourceIpv6Address;
    }
    if (!(propertyName == "SourcePorts"))
    {
      found = false;
      return (object)null;
    }
    found = true;
    return (object)this.SourcePorts;
  }

  /// <summary>
  /// Returns true once a name is handled by the base class or here, and false for an unknown name.
  /// Address values are converted with as, so a value of another type stores null. They pass
  /// through the setters, so the new child gets this rule as parent.
  /// </summary>
  public override bool SetPropertyValue(string propertyName, object value)
  {
    if (base.SetPropertyValue(propertyName, value))
      return true;
    if (propertyName == "DestinationIpv4Address")
    {
      this.DestinationIpv4Address = value as IStreamFilterIpv4Address;
      return true;
    }
    if (propertyName == "DestinationIpv6Address")
    {
      this.DestinationIpv6Address = value as IStreamFilterIpv6Address;
      return true;
    }
    // The collection is emptied first, so the given items replace the old contents rather than
    // extend them.
    if (propertyName == "DestinationPorts")
    {
      ((ICollection<IStreamFilterPortRange>)this.DestinationPorts).Clear();
      foreach (IStreamFilterPortRange streamFilterPortRange in value as IEnumerable<IStreamFilterPortRange>)
        ((ICollection<IStreamFilterPortRange>)this.DestinationPorts).Add(streamFilterPortRange);
      return true;
    }
    if (propertyName == "SourceIpv4Address")
    {
      this.SourceIpv4Address = value as IStreamFilterIpv4Address;
      return true;
    }
    if (propertyName == "SourceIpv6Address")
    {
      this.SourceIpv6Address = value as IStreamFilterIpv6Address;
      return true;
    }
    if (!(propertyName == "SourcePorts"))
      return false;
    ((ICollection<IStreamFilterPortRange>)this.SourcePorts).Clear();
    foreach (IStreamFilterPortRange streamFilterPortRange in value as IEnumerable<IStreamFilterPortRange>)
      ((ICollection<IStreamFilterPortRange>)this.SourcePorts).Add(streamFilterPortRange);
    return true;
  }

  /// <summary>
  /// Removes one child, or clears all of them when the argument is null. A non-null argument first
  /// has its own children cleared and is flagged deleted. It is then compared by reference against
  /// each slot in turn; the first match is cleared and the method returns. An argument matching no
  /// slot raises ArgumentOutOfRangeException. Port ranges are handed to their collection's own
  /// DeleteChild.
  /// </summary>
  public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
  {
    if (objectToBeDeleted != null)
    {
      objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
      objectToBeDeleted.IsDeleted = true;
    }
    // A null argument clears DestinationIpv4Address here and every other child below.
    if (objectToBeDeleted == null || (object)this.DestinationIpv4Address == (object)objectToBeDeleted)
    {
      this.DestinationIpv4Address = (IStreamFilterIpv4Address)null;
      if (objectToBeDeleted != null) return;
    }
    {
      // The test is inverted. Only a null argument, or a target that is not
      // DestinationIpv6Address, walks the remaining slots inside this block.
      if (objectToBeDeleted == null || (object)this.DestinationIpv6Address != (object)objectToBeDeleted)
      {
        // With a null argument, the collection's DeleteChild is also called with null.
        if (objectToBeDeleted == null || ((ICollection<IStreamFilterPortRange>)this.DestinationPorts).Contains(objectToBeDeleted as IStreamFilterPortRange))
        {
          ((IAutosarObjectBase)this.DestinationPorts).DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || (object)this.SourceIpv4Address == (object)objectToBeDeleted)
        {
          this.SourceIpv4Address = (IStreamFilterIpv4Address)null;
          if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || (object)this.SourceIpv6Address == (object)objectToBeDeleted)
        {
          this.SourceIpv6Address = (IStreamFilterIpv6Address)null;
          if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || ((ICollection<IStreamFilterPortRange>)this.SourcePorts).Contains(objectToBeDeleted as IStreamFilterPortRange))
        {
          ((IAutosarObjectBase)this.SourcePorts).DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        // Only a non-null target that matched none of the slots checked so far gets here.
        if (objectToBeDeleted != null) throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      // Reached when the target is DestinationIpv6Address, or for null after the checks above.
      this.DestinationIpv6Address = (IStreamFilterIpv6Address)null;
    }
  }

  /// <summary>
  /// Writes the base class's elements first, then each set child in the fixed order that
  /// ReadElementsFromXml expects. A null address or an empty port collection produces no element at
  /// all.
  /// </summary>
  public override void WriteElementsAsXml(XmlWriter xmlWriter)
  {
    base.WriteElementsAsXml(xmlWriter);
    if (this.DestinationIpv4Address != null)
    {
      xmlWriter.WriteStartElement("DESTINATION-IPV-4-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
      ((IXmlFormat)this.DestinationIpv4Address).WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }
    if (this.DestinationIpv6Address != null)
    {
      xmlWriter.WriteStartElement("DESTINATION-IPV-6-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
      ((IXmlFormat)this.DestinationIpv6Address).WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }
    if (((ICollection<IStreamFilterPortRange>)this.DestinationPorts).Count > 0)
    {
      xmlWriter.WriteStartElement("DESTINATION-PORTS", XmlFormatHelpers.ArNamespaceUrl);
      // Each item gets its own STREAM-FILTER-PORT-RANGE element inside the collection element. The
      // foreach casts every item to the concrete StreamFilterPortRange class.
      foreach (StreamFilterPortRange streamFilterPortRange in (IEnumerable<IStreamFilterPortRange>) this.DestinationPorts)
      {
        xmlWriter.WriteStartElement("STREAM-FILTER-PORT-RANGE", XmlFormatHelpers.ArNamespaceUrl);
        streamFilterPortRange.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
    }
    if (this.SourceIpv4Address != null)
    {
      xmlWriter.WriteStartElement("SOURCE-IPV-4-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
      ((IXmlFormat)this.SourceIpv4Address).WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }
    if (this.SourceIpv6Address != null)
    {
      xmlWriter.WriteStartElement("SOURCE-IPV-6-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
      ((IXmlFormat)this.SourceIpv6Address).WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }
    // An empty source port list ends the method early, leaving out the element just as for
    // destination ports.
    if (((ICollection<IStreamFilterPortRange>)this.SourcePorts).Count <= 0)
      return;
    xmlWriter.WriteStartElement("SOURCE-PORTS", XmlFormatHelpers.ArNamespaceUrl);
    foreach (StreamFilterPortRange streamFilterPortRange in (IEnumerable<IStreamFilterPortRange>) this.SourcePorts)
    {
      xmlWriter.WriteStartElement("STREAM-FILTER-PORT-RANGE", XmlFormatHelpers.ArNamespaceUrl);
      streamFilterPortRange.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }
    xmlWriter.WriteEndElement();
  }

  /// <summary>
  /// Reads the base class's elements first. Each optional child is then read only if the current
  /// node is that child's start element, in the order the writer uses; an element in another
  /// position is not consumed here. Port ranges read from XML are appended to whatever the
  /// collections already hold.
  /// </summary>
  public override void ReadElementsFromXml(XmlReader xmlReader)
  {
    base.ReadElementsFromXml(xmlReader);
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-IPV-4-ADDRESS")
    {
      // The Create call already assigns a fresh child with this rule as parent. The child then
      // reads its own content, and the following Read moves the reader one node on from where the
      // child stopped.
      this.DestinationIpv4Address = this.CreateDestinationIpv4Address();
      ((IXmlFormat)this.DestinationIpv4Address).ReadFromXml(xmlReader);
      xmlReader.Read();
    }
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-IPV-6-ADDRESS")
    {
      this.DestinationIpv6Address = this.CreateDestinationIpv6Address();
      ((IXmlFormat)this.DestinationIpv6Address).ReadFromXml(xmlReader);
      xmlReader.Read();
    }
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-PORTS")
    {
      // A self-closing DESTINATION-PORTS has no content, so only the final Read is needed to step
      // past it. Otherwise the loop adds one port range per STREAM-FILTER-PORT-RANGE element until
      // the matching end tag, and passes any other node to HandleUnexpectedXmlNode.
      if (!xmlReader.IsEmptyElement)
      {
        xmlReader.Read();
        while (true)
        {
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STREAM-FILTER-PORT-RANGE")
          {
            ((IXmlFormat)this.DestinationPorts.AddNew()).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          else
          {
            if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "DESTINATION-PORTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, (IAutosarObject) this, "DESTINATION-PORTS");
          }
        }
      }
      // Steps past the end tag or the empty element, so the next check sees the following sibling.
      xmlReader.Read();
    }
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-IPV-4-ADDRESS")
    {
      this.SourceIpv4Address = this.CreateSourceIpv4Address();
      ((IXmlFormat)this.SourceIpv4Address).ReadFromXml(xmlReader);
      xmlReader.Read();
    }
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-IPV-6-ADDRESS")
    {
      this.SourceIpv6Address = this.CreateSourceIpv6Address();
      ((IXmlFormat)this.SourceIpv6Address).ReadFromXml(xmlReader);
      xmlReader.Read();
    }
    // Without a SOURCE-PORTS element the method ends here, since it is the last child this class
    // reads.
    if (!(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-PORTS"))
      return;
    if (!xmlReader.IsEmptyElement)
    {
      xmlReader.Read();
      while (true)
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STREAM-FILTER-PORT-RANGE")
        {
          ((IXmlFormat)this.SourcePorts.AddNew()).ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else
        {
          if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "SOURCE-PORTS"))
            break;
          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, (IAutosarObject) this, "SOURCE-PORTS");
        }
      }
    }
    xmlReader.Read();
  }
}
