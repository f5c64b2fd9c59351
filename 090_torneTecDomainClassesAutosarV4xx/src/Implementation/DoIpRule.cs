/*
 * Models one rule as a node in an object tree, holding nine numeric settings as raw strings, and
 * moves them between the object, a name-based property interface and XML. Each setter sends a
 * pattern-constraint message to the shared validator when CheckPositiveIntegerFacets rejects the
 * value, but stores the value anyway. Name-based access and XML both let the base class go first,
 * then handle the nine names here. Writing and reading use the same fixed element order, so
 * written output reads back in one pass. A static type descriptor, built on first use, describes
 * the type and its properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>Configuration of a generic firewall rule [LifeCycleStatus = CANDIDATE!!!]</summary>
  public class DoIpRule : AutosarObject, IDoIpRule
  {  
    /// <summary>
    /// Each field holds the element text exactly as given. Null means absent, and that alone
    /// decides whether WriteElementsAsXml emits the element.
    /// </summary>
    private string _destinationMaxAddress;
    private string _destinationMinAddress;
    private string _inverseProtocolVersion;
    private string _payloadLength;
    private string _payloadType;
    private string _protocolVersion;
    private string _sourceMaxAddress;
    private string _sourceMinAddress;
    private string _udsService;
    
    /// <summary>
    /// Shared by all instances. It stays null until the TypeDescriptor getter first runs, then
    /// holds the cached descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    public DoIpRule()
    {}
    
    public DoIpRule(IAutosarObjectBase parent) : base(parent)
    {}
      
    public string DestinationMaxAddress
    {
      get
      {
        return _destinationMaxAddress;
      }
      set
      {
        // Validation only reports: on a failed check a message is submitted and the assignment
        // below still happens. The reported path is the nearest referrable ancestor's ElementPath
        // plus "/.../". With no such ancestor, ?. yields null, which concatenates as empty, giving
        // "/.../". For example, ancestor path "/Pkg/Rules" gives "/Pkg/Rules/.../", and the
        // message names DestinationMaxAddress and the offending value.
        if (! DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + "..." + "/", "DestinationMaxAddress", value));
        _destinationMaxAddress = value;
      }
    } 
    
    public string DestinationMinAddress
    {
      get
      {
        return _destinationMinAddress;
      }
      set
      {
        // Same report-then-store pattern; only the property name passed to the message differs.
        if (! DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + "..." + "/", "DestinationMinAddress", value));
        _destinationMinAddress = value;
      }
    } 
    
    public string InverseProtocolVersion
    {
      get
      {
        return _inverseProtocolVersion;
      }
      set
      {
        // Each setter checks only its own value. No setter relates one property to another, for
        // example a min address to its max.
        if (! DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + "..." + "/", "InverseProtocolVersion", value));
        _inverseProtocolVersion = value;
      }
    } 
    
    public string PayloadLength
    {
      get
      {
        return _payloadLength;
      }
      set
      {
        // A null value, such as one produced by SetPropertyValue's cast, still passes through the
        // check before being stored.
        if (! DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + "..." + "/", "PayloadLength", value));
        _payloadLength = value;
      }
    } 
    
    public string PayloadType
    {
      get
      {
        return _payloadType;
      }
      set
      {
        if (! DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + "..." + "/", "PayloadType", value));
        _payloadType = value;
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
        if (! DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + "..." + "/", "ProtocolVersion", value));
        _protocolVersion = value;
      }
    } 
    
    public string SourceMaxAddress
    {
      get
      {
        return _sourceMaxAddress;
      }
      set
      {
        if (! DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + "..." + "/", "SourceMaxAddress", value));
        _sourceMaxAddress = value;
      }
    } 
    
    public string SourceMinAddress
    {
      get
      {
        return _sourceMinAddress;
      }
      set
      {
        if (! DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + "..." + "/", "SourceMinAddress", value));
        _sourceMinAddress = value;
      }
    } 
    
    public string UdsService
    {
      get
      {
        return _udsService;
      }
      set
      {
        if (! DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + "..." + "/", "UdsService", value));
        _udsService = value;
      }
    } 
    
    /// <summary>
    /// Deleted objects are skipped entirely, so a visitor walking the tree never receives a rule
    /// with IsDeleted set. The role argument goes through to the visitor unchanged.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if(IsDeleted) return;
      visitor.Visit(this, role);
    }
    
    /// <summary>
    /// 'new' hides the base class's static TypeDescriptor, so which descriptor a static call
    /// returns depends on the type named at the call site.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field; later calls return the same
        // instance.
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DoIpRule));
          _typeDescriptor.XsdName = "DO-IP-RULE";
          _typeDescriptor.QualifiedName = "DoIpRule";
          _typeDescriptor.Description = "Configuration of a generic firewall rule [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          
          // Add info about realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpRuleHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
          // Add property descriptors
          _typeDescriptor.PropertyDescriptors.Add(IDoIpRuleHelper.TypeDescriptor.PropertyDescriptors["DestinationMaxAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpRuleHelper.TypeDescriptor.PropertyDescriptors["DestinationMinAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpRuleHelper.TypeDescriptor.PropertyDescriptors["InverseProtocolVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpRuleHelper.TypeDescriptor.PropertyDescriptors["PayloadLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpRuleHelper.TypeDescriptor.PropertyDescriptors["PayloadType"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpRuleHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpRuleHelper.TypeDescriptor.PropertyDescriptors["SourceMaxAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpRuleHelper.TypeDescriptor.PropertyDescriptors["SourceMinAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpRuleHelper.TypeDescriptor.PropertyDescriptors["UdsService"]);
        
        }
        return _typeDescriptor;
      }
    }
    
    /// <summary>
    /// Returns the static descriptor through a virtual method, so code holding an AutosarObject
    /// reference gets this type's descriptor, not the one hidden by 'new'.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first. A name it knows is answered there and never reaches the
      // switch below; found carries its answer back.
      object obj = base.GetPropertyValue(propertyName, ref found);
      if(found)return obj;
            
      switch(propertyName)
      {
      case "DestinationMaxAddress" :
        found = true;
        return DestinationMaxAddress;
      case "DestinationMinAddress" :
        found = true;
        return DestinationMinAddress;
      case "InverseProtocolVersion" :
        found = true;
        return InverseProtocolVersion;
      case "PayloadLength" :
        found = true;
        return PayloadLength;
      case "PayloadType" :
        found = true;
        return PayloadType;
      case "ProtocolVersion" :
        found = true;
        return ProtocolVersion;
      case "SourceMaxAddress" :
        found = true;
        return SourceMaxAddress;
      case "SourceMinAddress" :
        found = true;
        return SourceMinAddress;
      case "UdsService" :
        found = true;
        return UdsService;
      // Unknown names give found = false and null, so callers can tell a missing property from a
      // property whose value is null.
      default:
        found = false;
        return null;
      }
    }
    
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base again gets first claim; only names it declines fall through to this switch.
      if(base.SetPropertyValue(propertyName,value))return true;
        
      switch(propertyName)
      {
      case "DestinationMaxAddress" :
        // The 'as' cast turns any non-string value into null, which is stored after going through
        // the setter's check. The method returns true because the name was recognised, not because
        // the value was usable.
        DestinationMaxAddress = value as string;
        return true;
      case "DestinationMinAddress" :
        DestinationMinAddress = value as string;
        return true;
      case "InverseProtocolVersion" :
        InverseProtocolVersion = value as string;
        return true;
      case "PayloadLength" :
        PayloadLength = value as string;
        return true;
      case "PayloadType" :
        PayloadType = value as string;
        return true;
      case "ProtocolVersion" :
        ProtocolVersion = value as string;
        return true;
      case "SourceMaxAddress" :
        SourceMaxAddress = value as string;
        return true;
      case "SourceMinAddress" :
        SourceMinAddress = value as string;
        return true;
      case "UdsService" :
        UdsService = value as string;
        return true;
      }
      // False tells the caller that neither this class nor its base knows the name.
      return false;
    }
    
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, then this type's elements in the fixed order that
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      // The test is on the field, not on emptiness: an empty string is still written as an empty
      // element, while null omits it.
      if (_destinationMaxAddress != null)
      {
        // Each element goes in the XmlFormatHelpers.ArNamespaceUrl namespace, and WriteString
        // escapes the text as XML content.
        xmlWriter.WriteStartElement("DESTINATION-MAX-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DestinationMaxAddress);
        xmlWriter.WriteEndElement();
      }
      if (_destinationMinAddress != null)
      {
        xmlWriter.WriteStartElement("DESTINATION-MIN-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DestinationMinAddress);
        xmlWriter.WriteEndElement();
      }
      if (_inverseProtocolVersion != null)
      {
        xmlWriter.WriteStartElement("INVERSE-PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(InverseProtocolVersion);
        xmlWriter.WriteEndElement();
      }
      if (_payloadLength != null)
      {
        xmlWriter.WriteStartElement("PAYLOAD-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PayloadLength);
        xmlWriter.WriteEndElement();
      }
      if (_payloadType != null)
      {
        xmlWriter.WriteStartElement("PAYLOAD-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PayloadType);
        xmlWriter.WriteEndElement();
      }
      if (_protocolVersion != null)
      {
        xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ProtocolVersion);
        xmlWriter.WriteEndElement();
      }
      if (_sourceMaxAddress != null)
      {
        xmlWriter.WriteStartElement("SOURCE-MAX-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SourceMaxAddress);
        xmlWriter.WriteEndElement();
      }
      if (_sourceMinAddress != null)
      {
        xmlWriter.WriteStartElement("SOURCE-MIN-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SourceMinAddress);
        xmlWriter.WriteEndElement();
      }
      if (_udsService != null)
      {
        xmlWriter.WriteStartElement("UDS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UdsService);
        xmlWriter.WriteEndElement();
      }
    }
    
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base has read, each block below tests only the node the reader is on now and
      // consumes it if the name matches. So elements must arrive in the written order; one that is
      // out of order is not read here and stays for the caller.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-MAX-ADDRESS")
      {
        // For an empty element such as <DESTINATION-MAX-ADDRESS/>, the property is not set and
        // keeps its previous value. The Read after this block still steps past the element.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps onto the text child. CheckTextNode gets the element name to report against this
          // object, and ReadContentAsString reads the text and stops on the end tag.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-MAX-ADDRESS");
          DestinationMaxAddress = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the empty element, so the next block sees the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-MIN-ADDRESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-MIN-ADDRESS");
          DestinationMinAddress = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INVERSE-PROTOCOL-VERSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "INVERSE-PROTOCOL-VERSION");
          InverseProtocolVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PAYLOAD-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PAYLOAD-LENGTH");
          PayloadLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PAYLOAD-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PAYLOAD-TYPE");
          PayloadType = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
          ProtocolVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-MAX-ADDRESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-MAX-ADDRESS");
          SourceMaxAddress = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-MIN-ADDRESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-MIN-ADDRESS");
          SourceMinAddress = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDS-SERVICE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDS-SERVICE");
          // Last element of this type. After the Read below, the reader is on whatever follows,
          // for the caller to handle.
          UdsService = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}
