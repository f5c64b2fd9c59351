/*
 * Models one conditional CAN cluster content element of an AUTOSAR model. It holds string
 * attributes for baudrates, speed and protocol, a lazily created collection of physical channels,
 * an optional bus-off recovery child and an optional variation point. The numeric string setters
 * validate their input and report failures to the shared validator, but they store the value
 * either way. Child setters make this object the child's ParentElement. The element takes part in
 * the framework through short-name lookup, visitor traversal, reflective get and set by property
 * name, child deletion and XML writing and reading, and the reader expects the elements in the
 * same fixed order that the writer emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="ICanClusterConditional"/>
  public class CanClusterConditional : AutosarObject, ICanClusterConditional
  {
    /// <summary>
    /// Raw text of the baudrate. Null means unset, and WriteElementsAsXml then omits the BAUDRATE
    /// element.
    /// </summary>
    private string _baudrate;
    /// <summary>
    /// Null until PhysicalChannels is first read. Every other member reaches it through that
    /// property, so none of them sees the null.
    /// </summary>
    private ICommunicationClusterContent_PhysicalChannelsCollection _physicalChannels;
    private string _protocolName;
    private string _protocolVersion;
    private string _speed;
    private ICanClusterBusOffRecovery _busOffRecovery;
    private string _canFdBaudrate;
    private string _canXlBaudrate;
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Shared by all instances and built on first access to the static TypeDescriptor property.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public CanClusterConditional()
    { }

    /// <summary>
    /// Passes the parent object on to the base class.
    /// </summary>
    public CanClusterConditional(IAutosarObjectBase parent) : base(parent)
    {
    }

    public string Baudrate
    {
      get
      {
        return _baudrate;
      }
      set
      {
        // Checks the text against the positive-unlimited-integer facets. A failure only submits a
        // pattern-constraint message, and the value is stored anyway, so text that fails the check
        // is kept and later written to XML.
        if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
        {
          // The message path uses the nearest referrable ancestor. Without a referrable
          // ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Baudrate", value));
        }
        _baudrate = value;
      }
    }

    public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
    {
      get
      {
        // Passing this to the collection makes this object its owner, and the collection is built
        // only once per instance.
        if (_physicalChannels == null)
        {
          _physicalChannels = new CommunicationClusterContent_PhysicalChannelsCollection(this);
        }
        return _physicalChannels;
      }
    }

    public string ProtocolName
    {
      get
      {
        return _protocolName;
      }
      set
      {
        // Free text with no facet check, unlike the numeric properties.
        _protocolName = value;
      }
    }

    public string ProtocolVersion
    {
      get
      {
        return _protocolVersion;
      }
      set
      {
        _protocolVersion = value;
      }
    }

    public string Speed
    {
      get
      {
        return _speed;
      }
      set
      {
        // Speed uses the integer facet check, not the positive-unlimited check used by the three
        // baudrate properties. As with Baudrate, the value is stored even when the check fails.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Speed", value));
        }
        _speed = value;
      }
    }

    public ICanClusterBusOffRecovery BusOffRecovery
    {
      get
      {
        return _busOffRecovery;
      }
      set
      {
        // The field is replaced before the parent link is set. Assigning null clears the field and
        // leaves the previous child's ParentElement as it was.
        _busOffRecovery = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public string CanFdBaudrate
    {
      get
      {
        return _canFdBaudrate;
      }
      set
      {
        // Same check-then-store pattern as Baudrate, reported under the name CanFdBaudrate.
        if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CanFdBaudrate", value));
        }
        _canFdBaudrate = value;
      }
    }

    public string CanXlBaudrate
    {
      get
      {
        return _canXlBaudrate;
      }
      set
      {
        // Same check-then-store pattern as Baudrate, reported under the name CanXlBaudrate.
        if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CanXlBaudrate", value));
        }
        _canXlBaudrate = value;
      }
    }

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Same pattern as BusOffRecovery: a non-null variation point is re-parented to this
        // object.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Searches the physical channels first and then the variation point. The bus-off recovery
    /// child is not searched. If a channel and an object under the variation point share a short
    /// name, the channel is returned. Null means neither member had a match.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result = PhysicalChannels[shortName];
        if (result != null) return result;
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null) return result;
        }
        return null;
      }
    }

    /// <summary>
    /// Replaces any existing bus-off recovery with a new object from the factory. The setter
    /// parents the new object to this one, and the old child is dropped from this object.
    /// </summary>
    public ICanClusterBusOffRecovery CreateBusOffRecovery()
    {
      this.BusOffRecovery = V4xxMain.Factory.CreateCanClusterBusOffRecovery();
      return this.BusOffRecovery;
    }

    /// <summary>
    /// Replaces any existing variation point with a new factory object, which the setter parents to
    /// this one.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// A deleted object is skipped together with its whole subtree. After this object is visited,
    /// CurrentLevel is raised so that children count one level deeper. For example, if the visitor
    /// arrives here with CurrentLevel 0 and MaxLevel 0, the level becomes 1 and no child is
    /// entered.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;

      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // An empty channel collection is not visited. The role string passed to each child names the
      // member that holds it.
      if (visitor.CurrentLevel <= visitor.MaxLevel && PhysicalChannels.Count > 0)
      {
        ((IAutosarObjectBase)PhysicalChannels).AcceptVisitor(visitor, "PhysicalChannels");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && BusOffRecovery != null)
      {
        ((IAutosarObjectBase)BusOffRecovery).AcceptVisitor(visitor, "BusOffRecovery");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      // Restores the level so that the caller's next sibling is checked at the correct depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Built once and cached. The property descriptors are fetched by name from the interface
    /// helpers' descriptors, so each of these names must exist in those descriptors.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CanClusterConditional));
          _typeDescriptor.XsdName = "CAN-CLUSTER-CONDITIONAL";
          _typeDescriptor.QualifiedName = "CanClusterConditional";
          _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanClusterConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are listed in the same order as the XML elements.
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["Baudrate"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannels"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolName"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["Speed"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor.PropertyDescriptors["BusOffRecovery"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor.PropertyDescriptors["CanFdBaudrate"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor.PropertyDescriptors["CanXlBaudrate"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Every instance returns the same static descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first, so a base property with the same name takes precedence. An
    /// unknown name sets found to false and returns null. Asking for PhysicalChannels creates the
    /// collection if it does not exist yet.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      if (propertyName == "Baudrate") { found = true; return Baudrate; }
      else if (propertyName == "PhysicalChannels") { found = true; return PhysicalChannels; }
      else if (propertyName == "ProtocolName") { found = true; return ProtocolName; }
      else if (propertyName == "ProtocolVersion") { found = true; return ProtocolVersion; }
      else if (propertyName == "Speed") { found = true; return Speed; }
      else if (propertyName == "BusOffRecovery") { found = true; return BusOffRecovery; }
      else if (propertyName == "CanFdBaudrate") { found = true; return CanFdBaudrate; }
      else if (propertyName == "CanXlBaudrate") { found = true; return CanXlBaudrate; }
      else if (propertyName == "VariationPoint") { found = true; return VariationPoint; }

      found = false;
      return null;
    }

    /// <summary>
    /// Returns false for a name that neither the base class nor this class knows. The string
    /// properties use "as", so a value that is not a string is stored as null, and the baudrate and
    /// speed properties still run their checks on it.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Baudrate") { Baudrate = value as System.String; return true; }
      else if (propertyName == "PhysicalChannels")
      {
        // The collection is cleared before the new items are read, so the value must be an
        // enumerable of ICommunicationClusterContent_PhysicalChannel.
        PhysicalChannels.Clear();
        foreach (var e in (value as System.Collections.Generic.IEnumerable<ICommunicationClusterContent_PhysicalChannel>))
        {
          PhysicalChannels.Add(e);
        }
        return true;
      }
      else if (propertyName == "ProtocolName") { ProtocolName = value as System.String; return true; }
      else if (propertyName == "ProtocolVersion") { ProtocolVersion = value as System.String; return true; }
      else if (propertyName == "Speed") { Speed = value as System.String; return true; }
      else if (propertyName == "BusOffRecovery") { BusOffRecovery = value as ICanClusterBusOffRecovery; return true; }
      else if (propertyName == "CanFdBaudrate") { CanFdBaudrate = value as System.String; return true; }
      else if (propertyName == "CanXlBaudrate") { CanXlBaudrate = value as System.String; return true; }
      else if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }

      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null object first has all its own children deleted and is marked IsDeleted, and only
      // then is it looked up among this object's members.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // With null, every branch runs, and the channels, the bus-off recovery and the variation
      // point are all cleared. With a non-null object, the method returns after the first member
      // that holds it.
      if (objectToBeDeleted == null || PhysicalChannels.Contains(objectToBeDeleted as ICommunicationClusterContent_PhysicalChannel))
      {
        ((IAutosarObjectBase)PhysicalChannels).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BusOffRecovery == objectToBeDeleted)
      {
        BusOffRecovery = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
      }
      else
      {
        // Reached only for a non-null object that none of the three members holds.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Writes the base elements first, then each element that is set, in a fixed order that
    /// ReadElementsFromXml relies on. A string element is written only when its field is non-null.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (_baudrate != null)
      {
        xmlWriter.WriteStartElement("BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Baudrate);
        xmlWriter.WriteEndElement();
      }
      // Each item is written inside an element named after its channel interface, in collection
      // order. For channels [CAN, LIN, CAN], the CAN loop writes item 1 and moves on to item 2.
      // The LIN loop writes item 2 and moves on to item 3. The outer loop repeats because
      // isMoveNext is true, and the CAN loop writes item 3. Then MoveNext reports no further item.
      if (PhysicalChannels.Count > 0)
      {
        xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
        var physicalChannelsEnumerator = PhysicalChannels.GetEnumerator();
        var isMoveNext = physicalChannelsEnumerator.MoveNext();
        while (isMoveNext)
        {
          // Reset on each pass, so the outer loop repeats only if an inner loop has just advanced
          // to another item.
          isMoveNext = false;
          while (physicalChannelsEnumerator.Current is ICanPhysicalChannel)
          {
            var value = (ICanPhysicalChannel)physicalChannelsEnumerator.Current;
            xmlWriter.WriteStartElement("CAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)value).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isMoveNext = physicalChannelsEnumerator.MoveNext();
          }
          while (physicalChannelsEnumerator.Current is IEthernetPhysicalChannel)
          {
            var value = (IEthernetPhysicalChannel)physicalChannelsEnumerator.Current;
            xmlWriter.WriteStartElement("ETHERNET-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)value).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isMoveNext = physicalChannelsEnumerator.MoveNext();
          }
          while (physicalChannelsEnumerator.Current is IFlexrayPhysicalChannel)
          {
            var value = (IFlexrayPhysicalChannel)physicalChannelsEnumerator.Current;
            xmlWriter.WriteStartElement("FLEXRAY-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)value).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isMoveNext = physicalChannelsEnumerator.MoveNext();
          }
          while (physicalChannelsEnumerator.Current is ILinPhysicalChannel)
          {
            var value = (ILinPhysicalChannel)physicalChannelsEnumerator.Current;
            xmlWriter.WriteStartElement("LIN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)value).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isMoveNext = physicalChannelsEnumerator.MoveNext();
          }
          while (physicalChannelsEnumerator.Current is ITtcanPhysicalChannel)
          {
            var value = (ITtcanPhysicalChannel)physicalChannelsEnumerator.Current;
            xmlWriter.WriteStartElement("TTCAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)value).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isMoveNext = physicalChannelsEnumerator.MoveNext();
          }
          while (physicalChannelsEnumerator.Current is IUserDefinedPhysicalChannel)
          {
            var value = (IUserDefinedPhysicalChannel)physicalChannelsEnumerator.Current;
            xmlWriter.WriteStartElement("USER-DEFINED-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)value).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isMoveNext = physicalChannelsEnumerator.MoveNext();
          }
        }
        // Closes the PHYSICAL-CHANNELS wrapper once all items are written.
        xmlWriter.WriteEndElement();
      }
      if (_protocolName != null)
      {
        xmlWriter.WriteStartElement("PROTOCOL-NAME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ProtocolName);
        xmlWriter.WriteEndElement();
      }
      if (_protocolVersion != null)
      {
        xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ProtocolVersion);
        xmlWriter.WriteEndElement();
      }
      if (_speed != null)
      {
        xmlWriter.WriteStartElement("SPEED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Speed);
        xmlWriter.WriteEndElement();
      }
      // Child objects write their own content inside a wrapper element that names the member.
      if (BusOffRecovery != null)
      {
        xmlWriter.WriteStartElement("BUS-OFF-RECOVERY", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)BusOffRecovery).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_canFdBaudrate != null)
      {
        xmlWriter.WriteStartElement("CAN-FD-BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.CanFdBaudrate);
        xmlWriter.WriteEndElement();
      }
      if (_canXlBaudrate != null)
      {
        xmlWriter.WriteStartElement("CAN-XL-BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.CanXlBaudrate);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each optional element is read only if the reader is positioned on it after the previous
    /// step. An element that is missing is skipped, and one that appears out of the written order
    /// is left for the caller to handle.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BAUDRATE")
      {
        // For an empty element such as BAUDRATE with no content, the property is left unchanged.
        // Otherwise the reader moves to the text, checks it, and reads it into the setter, which
        // runs validation. ReadContentAsString stops on the end tag, and the Read below moves past
        // it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BAUDRATE");
          Baudrate = (System.String)xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNELS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Each recognised child element adds a new channel of the matching type and lets that
          // channel read itself. The Read after each one moves past it. The loop ends at the
          // closing PHYSICAL-CHANNELS tag, and any other node goes to HandleUnexpectedXmlNode.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL")
            {
              ((IXmlFormat)PhysicalChannels.AddNewCanPhysicalChannel()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL")
            {
              ((IXmlFormat)PhysicalChannels.AddNewEthernetPhysicalChannel()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL")
            {
              ((IXmlFormat)PhysicalChannels.AddNewFlexrayPhysicalChannel()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL")
            {
              ((IXmlFormat)PhysicalChannels.AddNewLinPhysicalChannel()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL")
            {
              ((IXmlFormat)PhysicalChannels.AddNewTtcanPhysicalChannel()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-PHYSICAL-CHANNEL")
            {
              ((IXmlFormat)PhysicalChannels.AddNewUserDefinedPhysicalChannel()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "PHYSICAL-CHANNELS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-CHANNELS");
            }
          }
        }
        // Moves past either the closing tag or the empty PHYSICAL-CHANNELS element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-NAME");
          ProtocolName = (System.String)xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
          ProtocolVersion = (System.String)xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SPEED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SPEED");
          Speed = (System.String)xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BUS-OFF-RECOVERY")
      {
        // CreateBusOffRecovery already assigns the property, so this assignment sets the same
        // object again. There is no empty-element check here: the child reads the element itself.
        BusOffRecovery = this.CreateBusOffRecovery();
        ((IXmlFormat)BusOffRecovery).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CAN-FD-BAUDRATE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-FD-BAUDRATE");
          CanFdBaudrate = (System.String)xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CAN-XL-BAUDRATE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-XL-BAUDRATE");
          CanXlBaudrate = (System.String)xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // As with BUS-OFF-RECOVERY, the new variation point is created, parented and then reads
        // its own element.
        VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
