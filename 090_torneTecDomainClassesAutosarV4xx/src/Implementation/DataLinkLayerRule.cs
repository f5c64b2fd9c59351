/*
 * Holds one data-link-layer filter rule as seven optional string values and moves them between the
 * object model, a generic name-based property interface and AUTOSAR XML. Each setter runs a format
 * check and reports a failure to the shared validator, but stores the value either way, so text
 * that fails the check is kept and written back out. GetPropertyValue and SetPropertyValue defer
 * to the base class first, then match names exactly and route writes through the same checking
 * setters. WriteElementsAsXml and ReadElementsFromXml share one fixed element order, and reading
 * depends on it because each element is tested only once, in sequence. The static type descriptor
 * is built on first access and reused afterwards.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class DataLinkLayerRule: AutosarObject, IDataLinkLayerRule
  {
    /// <summary>
    /// Values are kept as raw text and are never parsed into numbers or byte arrays; null means the
    /// element is absent, and absent elements are skipped when writing.
    /// </summary>
    private string _destinationMacAddress;
    private string _destinationMacAddressMask;
    private string _etherType;
    private string _sourceMacAddress;
    private string _sourceMacAddressMask;
    private string _vlanId;
    private string _vlanPriority;

    public DataLinkLayerRule() {}


    /// <summary>
    /// The parent goes to the AutosarObject constructor, which gives the setters an ancestor chain
    /// for building the error path in validation messages.
    /// </summary>
    public DataLinkLayerRule(IAutosarObjectBase parent) : base(parent) {}

    public string DestinationMacAddress
    { 
      get { return _destinationMacAddress; }
      set
      {
        // A failed check only submits a message; the assignment below still runs, so no value is
        // ever rejected here.
        if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
        {
          // The path is taken from the nearest referrable ancestor. Without a referrable ancestor
          // the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(
            this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              $"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../" , 
              "DestinationMacAddress", 
              value,
              null));
        }
        _destinationMacAddress = value;
      }
    }

    public string DestinationMacAddressMask
    { 
      get { return _destinationMacAddressMask; }
      set
      {
        // Masks go through the same check as the addresses themselves.
        if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
        {
          // Example: with a nearest referrable ancestor whose ElementPath is "/Pkg/Cfg", the
          // reported path is "/Pkg/Cfg/.../", and the property name passed next tells which member
          // failed.
          FoundationMain.Validator.SubmitMessage(
            this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              $"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../" , 
              "DestinationMacAddressMask", 
              value,
              null));
        }
        _destinationMacAddressMask = value;
      }
    }

    public string EtherType
    { 
      get { return _etherType; }
      set
      {
        // EtherType, VlanId and VlanPriority use the positive-integer check instead of the
        // MAC-address check, although all three are still stored as strings.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              $"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../" , 
              "EtherType", 
              value,
              null));
        }
        _etherType = value;
      }
    }

    public string SourceMacAddress
    { 
      get { return _sourceMacAddress; }
      set
      {
        if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              $"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../" , 
              "SourceMacAddress", 
              value,
              null));
        }
        _sourceMacAddress = value;
      }
    }

    public string SourceMacAddressMask
    { 
      get { return _sourceMacAddressMask; }
      set
      {
        if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              $"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../" , 
              "SourceMacAddressMask", 
              value,
              null));
        }
        _sourceMacAddressMask = value;
      }
    }

    public string VlanId
    { 
      get { return _vlanId; }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              $"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../" , 
              "VlanId", 
              value,
              null));
        }
        _vlanId = value;
      }
    }

    public string VlanPriority
    { 
      get { return _vlanPriority; }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              $"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../" , 
              "VlanPriority", 
              value,
              null));
        }
        _vlanPriority = value;
      }
    }

    /// <summary>
    /// Invokes the Visit operation on the supplied visitor in a typed manner.
    /// </summary>
    /// <param name="visitor">The visitor that is to visit this object.</param>
    /// <param name="role">A role name that indicates in which role the visitor is supposed to visit this object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects return before the visitor is called, so a traversal never visits them.
      if (IsDeleted) { return; }
      // The type argument lets the visitor pick an overload for this concrete class rather than a
      // generic AutosarObject handler.
      visitor.Visit<DataLinkLayerRule>(this, role);
    }
    /// <summary>
    /// Shared by all instances; null until TypeDescriptor is first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets a type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is assembled once; every later read returns the cached instance with its
        // collections already filled.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DataLinkLayerRule));
          _typeDescriptor.XsdName = "DATA-LINK-LAYER-RULE";
          _typeDescriptor.QualifiedName = "DataLinkLayerRule";
          _typeDescriptor.Description = "Configuration of filter rules on the DataLink layer [LifeCycleStatus = CANDIDATE!!!]";
          // Linking the base descriptor lets inherited properties be found through this type's
          // descriptor chain.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataLinkLayerRuleHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helper's descriptor by name, so
          // these keys must match the names registered there.
          _typeDescriptor.PropertyDescriptors.Add(IDataLinkLayerRuleHelper.TypeDescriptor.PropertyDescriptors["DestinationMacAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataLinkLayerRuleHelper.TypeDescriptor.PropertyDescriptors["DestinationMacAddressMask"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataLinkLayerRuleHelper.TypeDescriptor.PropertyDescriptors["EtherType"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataLinkLayerRuleHelper.TypeDescriptor.PropertyDescriptors["SourceMacAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataLinkLayerRuleHelper.TypeDescriptor.PropertyDescriptors["SourceMacAddressMask"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataLinkLayerRuleHelper.TypeDescriptor.PropertyDescriptors["VlanId"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataLinkLayerRuleHelper.TypeDescriptor.PropertyDescriptors["VlanPriority"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for this AUTOSAR DomainClasses object.
    /// </summary>
    /// <returns>The type descriptor for this AUTOSAR DomainClasses object.</returns>
    public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;
    /// <summary>
    /// Returns the value through the normal getter and signals through found whether the name was
    /// recognised, so a null return can still mean a known property that is unset.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      // Base properties win: a name the base class recognises is never matched against the members
      // below.
      if (found) { return baseValue; }
      // Names compare case-sensitively; "vlanid" falls through to found = false. Example: "VlanId"
      // is not claimed by the base, matches here, and returns the current VlanId text with found
      // set to true.
      if (propertyName == "DestinationMacAddress")
      {
        found = true;
        return DestinationMacAddress;
      }
      if (propertyName == "DestinationMacAddressMask")
      {
        found = true;
        return DestinationMacAddressMask;
      }
      if (propertyName == "EtherType")
      {
        found = true;
        return EtherType;
      }
      if (propertyName == "SourceMacAddress")
      {
        found = true;
        return SourceMacAddress;
      }
      if (propertyName == "SourceMacAddressMask")
      {
        found = true;
        return SourceMacAddressMask;
      }
      if (propertyName == "VlanId")
      {
        found = true;
        return VlanId;
      }
      if (propertyName == "VlanPriority")
      {
        found = true;
        return VlanPriority;
      }
      // Reached for any unknown name; found is reset so callers can tell "no such property" from a
      // null value.
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true when the name was handled, by the base or here, and false for an unknown name,
    /// which leaves the object unchanged.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      if (propertyName == "DestinationMacAddress")
      {
        // Non-string values become null through the as cast; for example the integer 42 passed for
        // "VlanId" reaches the setter as null rather than "42".
        DestinationMacAddress = value as string;
        return true;
      }
      if (propertyName == "DestinationMacAddressMask")
      {
        DestinationMacAddressMask = value as string;
        return true;
      }
      if (propertyName == "EtherType")
      {
        EtherType = value as string;
        return true;
      }
      if (propertyName == "SourceMacAddress")
      {
        SourceMacAddress = value as string;
        return true;
      }
      if (propertyName == "SourceMacAddressMask")
      {
        SourceMacAddressMask = value as string;
        return true;
      }
      if (propertyName == "VlanId")
      {
        VlanId = value as string;
        return true;
      }
      if (propertyName == "VlanPriority")
      {
        VlanPriority = value as string;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Writes XML elements of this AUTOSAR element.
    /// </summary>
    /// <param name="xmlWriter">The XML writer this element is written to.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, then these seven in the same order ReadElementsFromXml
      // expects them.
      base.WriteElementsAsXml(xmlWriter);
      // The backing field decides whether the element exists, so an unset property produces no
      // empty element; a set empty string does produce one.
      if (_destinationMacAddress != null) {
        xmlWriter.WriteStartElement("DESTINATION-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DestinationMacAddress);
        xmlWriter.WriteEndElement();
      }
      if (_destinationMacAddressMask != null) {
        xmlWriter.WriteStartElement("DESTINATION-MAC-ADDRESS-MASK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DestinationMacAddressMask);
        xmlWriter.WriteEndElement();
      }
      if (_etherType != null) {
        xmlWriter.WriteStartElement("ETHER-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(EtherType);
        xmlWriter.WriteEndElement();
      }
      if (_sourceMacAddress != null) {
        xmlWriter.WriteStartElement("SOURCE-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SourceMacAddress);
        xmlWriter.WriteEndElement();
      }
      if (_sourceMacAddressMask != null) {
        xmlWriter.WriteStartElement("SOURCE-MAC-ADDRESS-MASK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SourceMacAddressMask);
        xmlWriter.WriteEndElement();
      }
      if (_vlanId != null) {
        xmlWriter.WriteStartElement("VLAN-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(VlanId);
        xmlWriter.WriteEndElement();
      }
      if (_vlanPriority != null) {
        xmlWriter.WriteStartElement("VLAN-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(VlanPriority);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads XML elements of this AUTOSAR element.
    /// </summary>
    /// <param name="xmlReader">The XML reader this element is read from.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reads its own elements first, leaving the reader on the next node for the checks
      // below, mirroring the write order.
      base.ReadElementsFromXml(xmlReader);
      // Each element is tested once in a fixed sequence; one that appears out of this order is not
      // consumed here and stays under the reader for the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-MAC-ADDRESS")
      {
        // For a self-closing element such as <DESTINATION-MAC-ADDRESS/> the property is left
        // unchanged, not set to an empty string.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the start tag onto the content node that CheckTextNode inspects.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-MAC-ADDRESS");
          // Reads the text up to the end tag and leaves the reader there; example:
          // <DESTINATION-MAC-ADDRESS>text</DESTINATION-MAC-ADDRESS> assigns "text" through the
          // checking setter.
          DestinationMacAddress = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the whole element when it was empty, so the next check
        // starts on the following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-MAC-ADDRESS-MASK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-MAC-ADDRESS-MASK");
          DestinationMacAddressMask = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHER-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ETHER-TYPE");
          EtherType = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-MAC-ADDRESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-MAC-ADDRESS");
          SourceMacAddress = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-MAC-ADDRESS-MASK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-MAC-ADDRESS-MASK");
          SourceMacAddressMask = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VLAN-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "VLAN-ID");
          // Goes through the setter, so a VLAN-ID text that fails the positive-integer check is
          // reported while loading but still kept.
          VlanId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // When VLAN-PRIORITY is missing, the reader stays on whatever node follows, and the caller
      // continues from there.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VLAN-PRIORITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "VLAN-PRIORITY");
          VlanPriority = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}
