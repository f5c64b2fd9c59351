/*
 * Holds the settings of one provided event group in an AUTOSAR model. It keeps two object
 * references that are created on first read and four strings that are checked against value
 * patterns when set but stored even when the check fails. Other code can read and set the six
 * properties by name through a type descriptor that is built once and shared by every instance.
 * The class also walks its children for visitors under a depth limit, deletes children, and writes
 * and reads its XML elements in one fixed order. The base class handles its own elements first in
 * each of these steps.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The meta-class represents the ability to configure ServiceInstance related communication settings on the provided side for each EventGroup separately.
  /// </summary>
  [Serializable]
  public class SomeipProvidedEventGroup : AutosarIdentifiableObject, ISomeipProvidedEventGroup
  {
    #region Instance Fields

    /// <summary>
    /// Stays null until the EventGroupRef getter first reads it, which creates the reference with
    /// this object as its owner.
    /// </summary>
    ISomeipEventGroupObjectRef _eventGroupRef;
    /// <summary>
    /// A null string means the matching XML element is left out when writing; any other value, even
    /// an empty string, is written.
    /// </summary>
    string _eventMulticastUdpPort;
    string _ipv4MulticastIpAddress;
    string _ipv6MulticastIpAddress;
    string _multicastThreshold;
    ISomeipSdServerEventGroupTimingConfigObjectRef _sdServerEventGroupTimingConfigRef;

    #endregion

    #region Constructors
    public SomeipProvidedEventGroup()
    {
    }

    public SomeipProvidedEventGroup(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public SomeipProvidedEventGroup(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region ISomeipProvidedEventGroup Members

    /// <summary>
    /// Never returns null, because the first read creates an empty reference and later reads return
    /// that same instance. There is no setter, and SetPropertyValue throws for this name.
    /// </summary>
    public ISomeipEventGroupObjectRef EventGroupRef
    {
      get
      {
        if (_eventGroupRef == null)
        {
          _eventGroupRef = new SomeipEventGroupObjectRef(this);
        }
        return _eventGroupRef;
      }
    }

    public string EventMulticastUdpPort
    {
      get
      {
        return _eventMulticastUdpPort;
      }
      set
      {
        // A failed check does not block the assignment: the validator is sent a pattern-constraint
        // message, then the text is stored anyway, so a value such as "abc" is kept and later
        // written to XML.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "EventMulticastUdpPort", value, null));
        }
        _eventMulticastUdpPort = value;
      }
    }

    public string Ipv4MulticastIpAddress
    {
      get
      {
        return _ipv4MulticastIpAddress;
      }
      set
      {
        // Same report-then-store pattern as the port, here using the IPv4 address check.
        if (DomainClassHelpers.CheckIp4AddressStringFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Ipv4MulticastIpAddress", value, null));
        }
        _ipv4MulticastIpAddress = value;
      }
    }

    public string Ipv6MulticastIpAddress
    {
      get
      {
        return _ipv6MulticastIpAddress;
      }
      set
      {
        // Same report-then-store pattern, using the IPv6 address check.
        if (DomainClassHelpers.CheckIp6AddressStringFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Ipv6MulticastIpAddress", value, null));
        }
        _ipv6MulticastIpAddress = value;
      }
    }

    public string MulticastThreshold
    {
      get
      {
        return _multicastThreshold;
      }
      set
      {
        // Uses the same positive-integer check as the multicast UDP port, and keeps failing values
        // the same way.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MulticastThreshold", value, null));
        }
        _multicastThreshold = value;
      }
    }

    /// <summary>
    /// Created on first read with this object as owner, just like EventGroupRef, so it is never
    /// null for callers.
    /// </summary>
    public ISomeipSdServerEventGroupTimingConfigObjectRef SdServerEventGroupTimingConfigRef
    {
      get
      {
        if (_sdServerEventGroupTimingConfigRef == null)
        {
          _sdServerEventGroupTimingConfigRef = new SomeipSdServerEventGroupTimingConfigObjectRef(this);
        }
        return _sdServerEventGroupTimingConfigRef;
      }
    }

    /// <summary>
    /// Searches the description, admin data, introduction and annotations in that order and returns
    /// the first non-null match. It returns null when none of them knows the name. The two
    /// references and the string fields are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject ret;

        if (Desc != null)
        {
          ret = ((IAutosarObject)Desc)[shortName];
          if (ret != null)
            return ret;
        }

        if (AdminData != null)
        {
          ret = ((IAutosarObject)AdminData)[shortName];
          if (ret != null)
            return ret;
        }

        if (Introduction != null)
        {
          ret = ((IAutosarObject)Introduction)[shortName];
          if (ret != null)
            return ret;
        }

        // Unlike the three steps above, Annotations is used without a null check, so this code
        // relies on it always being set.
        ret = Annotations[shortName];
        if (ret != null)
          return ret;
        return null;
      }
    }

    #endregion

    /// <summary>
    /// A deleted object is skipped together with all its children. Otherwise the visitor sees this
    /// object first, then CurrentLevel is raised for the children. Each child is visited only while
    /// CurrentLevel &lt;= MaxLevel. For example, with MaxLevel 0 the level becomes 1 and no child
    /// is visited. The final decrement restores the level so siblings are visited at the same
    /// depth.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted == true)
        return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
          LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
          Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
          AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
          Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
          Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Reading EventGroupRef here creates it if it is missing, so this check always passes and
        // the reference is always offered to the visitor within the depth limit.
        if (EventGroupRef != null)
          (EventGroupRef as IAutosarObjectBase).AcceptVisitor(visitor, "EventGroupRef"); // Object-reference property
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (SdServerEventGroupTimingConfigRef != null)
          (SdServerEventGroupTimingConfigRef as IAutosarObjectBase).AcceptVisitor(visitor, "SdServerEventGroupTimingConfigRef"); // Object-reference property
      }
      visitor.CurrentLevel--;
    }

    #region TypeDescriptor support

    /// <summary>
    /// Static, so one descriptor serves every instance. It is built on the first read of
    /// TypeDescriptor and reused after that.
    /// </summary>
    [NonSerialized]
    static ITypeDescriptor _typeDescriptor;
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Create TypeDescriptor on demand, works better with assemblies that are loaded through reflection
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SomeipProvidedEventGroup));
          _typeDescriptor.XsdName = "SOMEIP-PROVIDED-EVENT-GROUP";
          _typeDescriptor.QualifiedName = "SomeipProvidedEventGroup";
          _typeDescriptor.Description = @"The meta-class represents the ability to configure ServiceInstance related communication settings on the provided side for each EventGroup separately.";
          // Chaining to the base descriptor lets lookups reach the inherited properties as well as
          // the six local ones.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipProvidedEventGroupHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Each property descriptor is looked up by name in the interface helper's descriptor, so
          // these names must match the entries there.
          _typeDescriptor.PropertyDescriptors.Add(ISomeipProvidedEventGroupHelper.TypeDescriptor.PropertyDescriptors["EventGroupRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipProvidedEventGroupHelper.TypeDescriptor.PropertyDescriptors["EventMulticastUdpPort"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipProvidedEventGroupHelper.TypeDescriptor.PropertyDescriptors["Ipv4MulticastIpAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipProvidedEventGroupHelper.TypeDescriptor.PropertyDescriptors["Ipv6MulticastIpAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipProvidedEventGroupHelper.TypeDescriptor.PropertyDescriptors["MulticastThreshold"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipProvidedEventGroupHelper.TypeDescriptor.PropertyDescriptors["SdServerEventGroupTimingConfigRef"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Base-class properties come first: when the base reports found, its value is returned
    /// unchanged. Otherwise the name is compared, case-sensitively, with the six local properties.
    /// An unknown name sets found to false and returns null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found == true)
        return value;
      if (propertyName == "EventGroupRef")
      {
        found = true;
        // Returning EventGroupRef creates the reference if it does not exist yet.
        return EventGroupRef;
      }
      if (propertyName == "EventMulticastUdpPort")
      {
        found = true;
        return EventMulticastUdpPort;
      }
      if (propertyName == "Ipv4MulticastIpAddress")
      {
        found = true;
        return Ipv4MulticastIpAddress;
      }
      if (propertyName == "Ipv6MulticastIpAddress")
      {
        found = true;
        return Ipv6MulticastIpAddress;
      }
      if (propertyName == "MulticastThreshold")
      {
        found = true;
        return MulticastThreshold;
      }
      if (propertyName == "SdServerEventGroupTimingConfigRef")
      {
        found = true;
        return SdServerEventGroupTimingConfigRef;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true when the base class or one of the four string properties takes the name, and
    /// false for an unknown name. The two reference names throw, because those properties have no
    /// setter.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value) == true)
        return true;
      if (propertyName == "EventGroupRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipProvidedEventGroup.EventGroupRef' is readonly.");
      }
      // Any value that is not a string becomes null through the as cast. That clears the property
      // so its element is no longer written, and the setter's pattern check still runs.
      if (propertyName == "EventMulticastUdpPort")
      {
        // Handle basic string and string enum properties
        EventMulticastUdpPort = value as string;
        return true;
      }
      if (propertyName == "Ipv4MulticastIpAddress")
      {
        // Handle basic string and string enum properties
        Ipv4MulticastIpAddress = value as string;
        return true;
      }
      if (propertyName == "Ipv6MulticastIpAddress")
      {
        // Handle basic string and string enum properties
        Ipv6MulticastIpAddress = value as string;
        return true;
      }
      if (propertyName == "MulticastThreshold")
      {
        // Handle basic string and string enum properties
        MulticastThreshold = value as string;
        return true;
      }
      if (propertyName == "SdServerEventGroupTimingConfigRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipProvidedEventGroup.SdServerEventGroupTimingConfigRef' is readonly.");
      }
      return false;
    }

    #endregion // TypeDescriptor support

    #region IXmlFormat Members

    /// <summary>
    /// A non-null child first gets its own DeleteChild(null) call and is marked deleted, even
    /// before it is known to belong here. It is then removed from the first slot that holds it. The
    /// two references and the string fields are never touched here.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null); // clear possible back-references
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only for a non-null object found in none of the slots; that object has already
      // been marked deleted above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the base elements first, then the local elements in the fixed order that
    /// ReadElementsFromXml expects.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // A reference is written only when it has a target path. A reference created by an earlier
      // read but never pointed anywhere produces no element.
      if (EventGroupRef != null && !String.IsNullOrEmpty(EventGroupRef.TargetPath))
      {
        xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
        (EventGroupRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Checks the field, not the property, so an empty string still produces an empty element
      // while null produces none.
      if (_eventMulticastUdpPort != null)
      {
        xmlWriter.WriteStartElement("EVENT-MULTICAST-UDP-PORT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(EventMulticastUdpPort);
        xmlWriter.WriteEndElement();
      }
      if (_ipv4MulticastIpAddress != null)
      {
        xmlWriter.WriteStartElement("IPV-4-MULTICAST-IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Ipv4MulticastIpAddress);
        xmlWriter.WriteEndElement();
      }
      if (_ipv6MulticastIpAddress != null)
      {
        xmlWriter.WriteStartElement("IPV-6-MULTICAST-IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Ipv6MulticastIpAddress);
        xmlWriter.WriteEndElement();
      }
      if (_multicastThreshold != null)
      {
        xmlWriter.WriteStartElement("MULTICAST-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MulticastThreshold);
        xmlWriter.WriteEndElement();
      }
      if (SdServerEventGroupTimingConfigRef != null && !String.IsNullOrEmpty(SdServerEventGroupTimingConfigRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
        (SdServerEventGroupTimingConfigRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader to rest on the first local child after the base class has read its own
    /// elements. Each element is optional and accepted at most once, and only in the written order.
    /// An element that appears out of order is not consumed here and is left on the reader.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REF")
      {
        (EventGroupRef as IXmlFormat).ReadFromXml(xmlReader);
        // Moves the reader once more after the reference has been read, so the next check looks at
        // the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EVENT-MULTICAST-UDP-PORT")
      {
        // A self-closing element such as <MULTICAST-THRESHOLD/> has no text, so the property keeps
        // its earlier value and the Read below moves past it.
        if (xmlReader.IsEmptyElement == false)
        {
          // Moves onto the text content. ReadContentAsString then stops on the end tag, and the
          // outer Read moves past that tag.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-MULTICAST-UDP-PORT");
          // Assigning through the property runs the same pattern check as a normal set, so bad
          // text in the file is reported and still stored.
          EventMulticastUdpPort = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IPV-4-MULTICAST-IP-ADDRESS")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-4-MULTICAST-IP-ADDRESS");
          Ipv4MulticastIpAddress = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IPV-6-MULTICAST-IP-ADDRESS")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-6-MULTICAST-IP-ADDRESS");
          Ipv6MulticastIpAddress = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-THRESHOLD")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MULTICAST-THRESHOLD");
          MulticastThreshold = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF")
      {
        (SdServerEventGroupTimingConfigRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
}
