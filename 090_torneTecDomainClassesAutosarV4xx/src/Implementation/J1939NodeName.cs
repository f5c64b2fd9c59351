/*
 * Carries nine J1939 node name fields as raw strings and maps them to and from child XML elements.
 * Each setter checks its text, as a boolean for ArbitraryAddressCapable and as an integer for the
 * other eight. On failure the setter submits a pattern-constraint message but stores the value
 * anyway, so XML reading, SetPropertyValue and direct assignment all pass through the same checks.
 * WriteElementsAsXml emits the non-null fields in a fixed order, and ReadElementsFromXml tests for
 * the elements in that same order, consuming each match before testing the next. Lookup by name
 * tries the base class before these nine names.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class J1939NodeName : AutosarObject, IJ1939NodeName
  {
    /// <summary>
    /// Every field stays null until set; null means the element is absent, and WriteElementsAsXml
    /// skips it.
    /// </summary>
    private string _arbitraryAddressCapable;

    /// <summary>
    /// Kept as text, so a value that fails the integer check is still held and written back
    /// unchanged.
    /// </summary>
    private string _ecuInstance;

    private string _function;

    private string _functionInstance;

    private string _identitiyNumber;

    private string _industryGroup;

    private string _manufacturerCode;

    private string _vehicleSystem;

    private string _vehicleSystemInstance;

    public J1939NodeName() : base() { }

    public J1939NodeName(IAutosarObjectBase parent) : base(parent) { }

    public string ArbitraryAddressCapable
    {
      get { return this._arbitraryAddressCapable; }
      set
      {
        // A failed boolean check only submits a message and does not throw, so the assignment
        // below always runs.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // The message path comes from the nearest referrable ancestor; without one it is
          // just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"ArbitraryAddressCapable", value));
        }
        this._arbitraryAddressCapable = value;
      }
    }

    public string EcuInstance
    {
      get { return this._ecuInstance; }
      set
      {
        // Same pattern as the other integer fields: CheckIntegerFacets decides, a failure is
        // reported under this property's name with the ancestor path, and the value is kept
        // regardless.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"EcuInstance", value));
        }
        this._ecuInstance = value;
      }
    }

    public string Function
    {
      get { return this._function; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"Function", value));
        }
        this._function = value;
      }
    }

    public string FunctionInstance
    {
      get { return this._functionInstance; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"FunctionInstance", value));
        }
        this._functionInstance = value;
      }
    }

    public string IdentitiyNumber
    {
      get { return this._identitiyNumber; }
      set
      {
        // The name passed to the message uses the same spelling as the property, its descriptor
        // and its XML element, so messages, lookups and XML agree.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"IdentitiyNumber", value));
        }
        this._identitiyNumber = value;
      }
    }

    public string IndustryGroup
    {
      get { return this._industryGroup; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"IndustryGroup", value));
        }
        this._industryGroup = value;
      }
    }

    public string ManufacturerCode
    {
      get { return this._manufacturerCode; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"ManufacturerCode", value));
        }
        this._manufacturerCode = value;
      }
    }

    public string VehicleSystem
    {
      get { return this._vehicleSystem; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"VehicleSystem", value));
        }
        this._vehicleSystem = value;
      }
    }

    public string VehicleSystemInstance
    {
      get { return this._vehicleSystemInstance; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"VehicleSystemInstance", value));
        }
        this._vehicleSystemInstance = value;
      }
    }

    /// <summary>
    /// Deleted objects are skipped entirely, so the visitor never sees them or their values.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted) { return; }
      visitor.Visit(this, role);
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Created on first use and shared by every instance. The nine property descriptors come from
    /// IJ1939NodeNameHelper and are added in the same order that the XML elements are written and
    /// read.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(J1939NodeName));
          _typeDescriptor.XsdName = @"J-1939-NODE-NAME";
          _typeDescriptor.QualifiedName = @"J1939NodeName";
          _typeDescriptor.Description = @"This element contains attributes to configure the J1939NmNode NAME.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor.PropertyDescriptors[@"ArbitraryAddressCapable"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor.PropertyDescriptors[@"EcuInstance"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor.PropertyDescriptors[@"Function"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor.PropertyDescriptors[@"FunctionInstance"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor.PropertyDescriptors[@"IdentitiyNumber"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor.PropertyDescriptors[@"IndustryGroup"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor.PropertyDescriptors[@"ManufacturerCode"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor.PropertyDescriptors[@"VehicleSystem"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor.PropertyDescriptors[@"VehicleSystemInstance"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Names are compared exactly and case-sensitively, so for example "function" falls through to
    /// found = false and a null result.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) { return value; }
      if (propertyName == @"ArbitraryAddressCapable")
      {
        found = true;
        return ArbitraryAddressCapable;
      }
      if (propertyName == @"EcuInstance")
      {
        found = true;
        return EcuInstance;
      }
      if (propertyName == @"Function")
      {
        found = true;
        return Function;
      }
      if (propertyName == @"FunctionInstance")
      {
        found = true;
        return FunctionInstance;
      }
      if (propertyName == @"IdentitiyNumber")
      {
        found = true;
        return IdentitiyNumber;
      }
      if (propertyName == @"IndustryGroup")
      {
        found = true;
        return IndustryGroup;
      }
      if (propertyName == @"ManufacturerCode")
      {
        found = true;
        return ManufacturerCode;
      }
      if (propertyName == @"VehicleSystem")
      {
        found = true;
        return VehicleSystem;
      }
      if (propertyName == @"VehicleSystemInstance")
      {
        found = true;
        return VehicleSystemInstance;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Values are converted with as string, so a non-string such as a boxed int reaches the setter
    /// as null instead of being rejected. The method still returns true whenever the name matches.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      if (propertyName == @"ArbitraryAddressCapable")
      {
        ArbitraryAddressCapable = value as string;
        return true;
      }
      if (propertyName == @"EcuInstance")
      {
        EcuInstance = value as string;
        return true;
      }
      if (propertyName == @"Function")
      {
        Function = value as string;
        return true;
      }
      if (propertyName == @"FunctionInstance")
      {
        FunctionInstance = value as string;
        return true;
      }
      if (propertyName == @"IdentitiyNumber")
      {
        IdentitiyNumber = value as string;
        return true;
      }
      if (propertyName == @"IndustryGroup")
      {
        IndustryGroup = value as string;
        return true;
      }
      if (propertyName == @"ManufacturerCode")
      {
        ManufacturerCode = value as string;
        return true;
      }
      if (propertyName == @"VehicleSystem")
      {
        VehicleSystem = value as string;
        return true;
      }
      if (propertyName == @"VehicleSystemInstance")
      {
        VehicleSystemInstance = value as string;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Base elements are written first, then each field in the AUTOSAR namespace. Only null is
    /// skipped, so an empty string is still written as an element.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (_arbitraryAddressCapable != null)
      {
        xmlWriter.WriteStartElement(@"ARBITRARY-ADDRESS-CAPABLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ArbitraryAddressCapable);
        xmlWriter.WriteEndElement();
      }
      if (_ecuInstance != null)
      {
        xmlWriter.WriteStartElement(@"ECU-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(EcuInstance);
        xmlWriter.WriteEndElement();
      }
      if (_function != null)
      {
        xmlWriter.WriteStartElement(@"FUNCTION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Function);
        xmlWriter.WriteEndElement();
      }
      if (_functionInstance != null)
      {
        xmlWriter.WriteStartElement(@"FUNCTION-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(FunctionInstance);
        xmlWriter.WriteEndElement();
      }
      if (_identitiyNumber != null)
      {
        xmlWriter.WriteStartElement(@"IDENTITIY-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(IdentitiyNumber);
        xmlWriter.WriteEndElement();
      }
      if (_industryGroup != null)
      {
        xmlWriter.WriteStartElement(@"INDUSTRY-GROUP", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(IndustryGroup);
        xmlWriter.WriteEndElement();
      }
      if (_manufacturerCode != null)
      {
        xmlWriter.WriteStartElement(@"MANUFACTURER-CODE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ManufacturerCode);
        xmlWriter.WriteEndElement();
      }
      if (_vehicleSystem != null)
      {
        xmlWriter.WriteStartElement(@"VEHICLE-SYSTEM", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(VehicleSystem);
        xmlWriter.WriteEndElement();
      }
      if (_vehicleSystemInstance != null)
      {
        xmlWriter.WriteStartElement(@"VEHICLE-SYSTEM-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(VehicleSystemInstance);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each block tests the reader's current node and advances past a match, so one call consumes a
    /// run of these elements only while they appear in this order. An element listed before one
    /// that has already been consumed is left on the reader.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Trace for <ARBITRARY-ADDRESS-CAPABLE>true</ARBITRARY-ADDRESS-CAPABLE>: the first Read
      // moves onto the text node, CheckTextNode inspects it, ReadContentAsString returns "true"
      // and leaves the reader on the end tag, and the Read after the block steps past that end
      // tag.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ARBITRARY-ADDRESS-CAPABLE")
      {
        // A self-closing element has no text and no end tag, so the property keeps its previous
        // value and the single Read below moves past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"ARBITRARY-ADDRESS-CAPABLE");
          // Assigning through the property runs the boolean check, so invalid text read from XML
          // is reported the same way as a direct assignment.
          ArbitraryAddressCapable = xmlReader.ReadContentAsString();
        }
        // Needed in both branches, so that the reader is on the following node before the next
        // element test.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECU-INSTANCE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"ECU-INSTANCE");
          // The integer check runs here as well; text such as "3" is stored as the string "3", not
          // converted.
          EcuInstance = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"FUNCTION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"FUNCTION");
          Function = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"FUNCTION-INSTANCE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"FUNCTION-INSTANCE");
          FunctionInstance = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"IDENTITIY-NUMBER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"IDENTITIY-NUMBER");
          IdentitiyNumber = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"INDUSTRY-GROUP")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"INDUSTRY-GROUP");
          IndustryGroup = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MANUFACTURER-CODE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MANUFACTURER-CODE");
          ManufacturerCode = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VEHICLE-SYSTEM")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"VEHICLE-SYSTEM");
          VehicleSystem = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // This is the last test. Any node not consumed above is left on the reader, unread, when the
      // method returns.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VEHICLE-SYSTEM-INSTANCE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"VEHICLE-SYSTEM-INSTANCE");
          VehicleSystemInstance = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}
