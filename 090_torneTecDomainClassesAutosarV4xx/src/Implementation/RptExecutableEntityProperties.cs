/*
 * Holds the rapid-prototyping settings for an executable entity invocation: two event-id bounds
 * kept as strings and two optional enums, each paired with a flag that records whether it has been
 * assigned. Setters for the id strings pass the value to a positive-integer check and submit a
 * validator message on failure, but they store the value either way. GetPropertyValue and
 * SetPropertyValue give access by property name, with an unset enum mapped to null and null mapped
 * back to unset. WriteElementsAsXml writes after the base class's elements in the order max id,
 * min id, execution control, service point, and ReadElementsFromXml expects that same order.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Describes the code preparation for rapid prototyping at ExecutableEntity invocation.
  /// </summary>
  public class RptExecutableEntityProperties : AutosarObject, IRptExecutableEntityProperties
  {
    /// <summary>
    /// A null string means the id is absent; WriteElementsAsXml then skips its element.
    /// </summary>
    private string _maxRptEventId;
    private string _minRptEventId;
    /// <summary>
    /// Meaningful only while _hasRptExecutionControl is true; before the first assignment it holds
    /// the enum's default value.
    /// </summary>
    private RptExecutionControlEnum _rptExecutionControl;
    private bool _hasRptExecutionControl;
    private RptServicePointEnum _rptServicePoint;
    private bool _hasRptServicePoint;

    // ===========
    // Constructor
    // ===========
    #region Constructors

    /// <summary>
    /// Creates a new RptExecutableEntityProperties, initializes its properties to their default values and
    /// registers it at the global object manager.
    /// </summary>
    public RptExecutableEntityProperties()
      : base()
    { 
    }

    /// <summary>
    /// Creates a new RptExecutableEntityProperties, initializes its properties to their default values, sets
    /// its parent object and registers it at the global object manager.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object of the new RptExecutableEntityProperties.</param>
    public RptExecutableEntityProperties(IAutosarObjectBase parent)
      : base(parent)
    { 
    }

    #endregion
    #region RptExecutableEntityProperties Members

    /// <summary>
    /// Gets or sets the 'MaxRptEventId' property.
    /// </summary>
    public string MaxRptEventId
    {
      get { return _maxRptEventId; }
      set
      {
        // Invalid input is reported, not rejected: the message goes to the validator and the
        // assignment below still runs. The reported path is the nearest referrable ancestor's
        // ElementPath plus "/.../"; with no such ancestor the ?. gives null and the path is just
        // "/.../".
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxRptEventId", value));
        _maxRptEventId = value;
      }
    }
        
    /// <summary>
    /// Gets or sets the 'MinRptEventId' property.
    /// </summary>
    public string MinRptEventId
    {
      get { return _minRptEventId; }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinRptEventId", value));
        _minRptEventId = value;
      }
    }
        
    /// <summary>
    /// Gets or sets the 'RptExecutionControl' property.
    /// </summary>
    public RptExecutionControlEnum RptExecutionControl
    {
      get
      {
        // Reading before any assignment throws, so callers test HasRptExecutionControl first, as
        // GetPropertyValue and WriteElementsAsXml do.
        if (!HasRptExecutionControl)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'RptExecutableEntityProperties.RptExecutionControl' failed. A value must be assigned first.");
        return _rptExecutionControl;
      }
      set
      { 
        _rptExecutionControl = value;
        // Any assignment marks the value as present, including the enum's default value.
        HasRptExecutionControl = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the optional 'RptExecutionControl' property value is assigned.
    /// </summary>
    public bool HasRptExecutionControl
    {
      get
      {
        return _hasRptExecutionControl;
      }
      set
      {
        // Setting this to false is how the value is cleared; the stored enum stays in the field
        // but the getter hides it. Setting it to true without an assignment exposes whatever the
        // field holds.
        _hasRptExecutionControl = value;
      }
    }
        
    /// <summary>
    /// Gets or sets the 'RptServicePoint' property.
    /// </summary>
    public RptServicePointEnum RptServicePoint
    {
      get
      {
        // Same rule as RptExecutionControl: the getter throws until a value has been assigned.
        if (!HasRptServicePoint)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'RptExecutableEntityProperties.RptServicePoint' failed. A value must be assigned first.");
        return _rptServicePoint;
      }
      set
      { 
        _rptServicePoint = value;
        // Marks RptServicePoint as present, so it is written to XML and returned by
        // GetPropertyValue.
        HasRptServicePoint = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the optional 'RptServicePoint' property value is assigned.
    /// </summary>
    public bool HasRptServicePoint
    {
      get
      {
        return _hasRptServicePoint;
      }
      set
      {
        _hasRptServicePoint = value;
      }
    }
        

    #endregion
    #region Special Members

    /// <summary>
    /// Executes the given IVisitor object for this RptExecutableEntityProperties object.
    /// </summary>
    /// <param name="visitor">The IVisitor object to execute.</param>
    /// <param name="role">The role of this RptExecutableEntityProperties in the surrounding model.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not visited; this class has no child objects, so only the object
      // itself is visited.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }

    /// <summary>
    /// Contains the meta information for the class RptExecutableEntityProperties.
    /// </summary>
      private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Retrieves the singleton meta information object of this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and cached in the static field for every later call.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RptExecutableEntityProperties));
          _typeDescriptor.XsdName = @"RPT-EXECUTABLE-ENTITY-PROPERTIES";
          _typeDescriptor.QualifiedName = "RptExecutableEntityProperties";
          _typeDescriptor.Description = "Describes the code preparation for rapid prototyping at ExecutableEntity invocation.";
            
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRptExecutableEntityPropertiesHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are looked up by name in the interface helper's descriptor, so
          // these keys must match the names registered there.
          _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityPropertiesHelper.TypeDescriptor.PropertyDescriptors["MaxRptEventId"]);
          _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityPropertiesHelper.TypeDescriptor.PropertyDescriptors["MinRptEventId"]);
          _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityPropertiesHelper.TypeDescriptor.PropertyDescriptors["RptExecutionControl"]);
          _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityPropertiesHelper.TypeDescriptor.PropertyDescriptors["RptServicePoint"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the meta information of the RptExecutableEntityProperties object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <inheritdoc />
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so inherited property names are resolved there before the
      // names below are checked.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "MaxRptEventId")
      {
        found = true;
        return this.MaxRptEventId;
      }

      if (propertyName == "MinRptEventId")
      {
        found = true;
        return this.MinRptEventId;
      }

      if (propertyName == "RptExecutionControl")
      {
        found = true;
        // An unset optional enum comes back as a null nullable instead of making the getter throw.
        return this.HasRptExecutionControl ? this.RptExecutionControl : (RptExecutionControlEnum?)null;
      }

      if (propertyName == "RptServicePoint")
      {
        found = true;
        return this.HasRptServicePoint ? this.RptServicePoint : (RptServicePointEnum?)null;
      }

      // found is false only when no name matched, here or in the base class.
      found = false;
      return null;
    }

    /// <inheritdoc />
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles inherited names first; true means the name was handled.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "MaxRptEventId")
      {
        // A value that is not a string becomes null through as, and the setter then checks and
        // stores that null.
        this.MaxRptEventId = value as string;
        return true;
      }

      if (propertyName == "MinRptEventId")
      {
        this.MinRptEventId = value as string;
        return true;
      }

      if (propertyName == "RptExecutionControl")
      {
        // Null clears the flag instead of assigning, mirroring the null that GetPropertyValue
        // returns for an unset value.
        if (value == null)
        {
          this.HasRptExecutionControl = false;
          return true;
        }

        // The value must be a boxed RptExecutionControlEnum or its underlying integer type,
        // otherwise the unboxing cast throws.
        this.RptExecutionControl = (RptExecutionControlEnum)value;
        return true;
      }

      if (propertyName == "RptServicePoint")
      {
        if (value == null)
        {
          this.HasRptServicePoint = false;
          return true;
        }

        this.RptServicePoint = (RptServicePointEnum)value;
        return true;
      }

      // False tells the caller that no property of this name exists on this class or its base.
      return false;
    }

    /// <inheritdoc />
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class's elements come first, the same order in which ReadElementsFromXml consumes
      // them.
      base.WriteElementsAsXml(xmlWriter);

      // Tests the field, not the flag pattern used for the enums: an empty string is still
      // written, as an empty element.
      if (_maxRptEventId != null)
      {
        xmlWriter.WriteStartElement("MAX-RPT-EVENT-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxRptEventId);
        xmlWriter.WriteEndElement();
      }

      if (_minRptEventId != null)
      {
        xmlWriter.WriteStartElement("MIN-RPT-EVENT-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MinRptEventId);
        xmlWriter.WriteEndElement();
      }

      if (this.HasRptExecutionControl)
      {
        xmlWriter.WriteStartElement("RPT-EXECUTION-CONTROL", XmlFormatHelpers.ArNamespaceUrl);
        // The enum member name is written as text, and that name is what TryParseEnum has to
        // accept on reading.
        xmlWriter.WriteString(this.RptExecutionControl.ToString());
        xmlWriter.WriteEndElement();
      }

      if (this.HasRptServicePoint)
      {
        xmlWriter.WriteStartElement("RPT-SERVICE-POINT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.RptServicePoint.ToString());
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc />
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class consumes its own elements first, leaving the reader on the next element.
      base.ReadElementsFromXml(xmlReader);

      // Each block runs only if the current node is that element, so a missing element is skipped;
      // an element that comes out of this order is not read by these blocks.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-RPT-EVENT-ID"))
      {
        // An empty element such as <MAX-RPT-EVENT-ID/> leaves the property unchanged, and the Read
        // below just steps past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the start tag onto the content. ReadContentAsString then leaves the reader
          // on the end tag, and the Read below steps past that end tag.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-RPT-EVENT-ID");
          this.MaxRptEventId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-RPT-EVENT-ID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-RPT-EVENT-ID");
          this.MinRptEventId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RPT-EXECUTION-CONTROL"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RPT-EXECUTION-CONTROL");
          // If parsing fails, the property keeps its previous state, unset when no earlier value
          // was assigned; TryParseEnum also receives this object and the property name.
          if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out RptExecutionControlEnum value, this, "RptExecutionControl"))
          {
            this.RptExecutionControl = value;
          }
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RPT-SERVICE-POINT"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RPT-SERVICE-POINT");
          // Same handling as the execution control: only a successfully parsed value is assigned,
          // which also sets HasRptServicePoint.
          if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out RptServicePointEnum value, this, "RptServicePoint"))
          {
            this.RptServicePoint = value;
          }
        }
        xmlReader.Read();
      }
    }

    #endregion
  }
}
