using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The class represents a short name path which points a VariableDataPrototype.
  /// </summary>
  public class VariableDataPrototypeObjectRef: AutosarObjectRef, IVariableDataPrototypeObjectRef
  {
    #region Construction

    /// <summary>
    /// Default constructor. Initializes a new instance of the <see cref="VariableDataPrototypeObjectRef"/> class.
    /// </summary>
    public VariableDataPrototypeObjectRef()
    {
    }

    /// <summary>
    /// Parameterized constructor. Initializes a new instance of the <see cref="VariableDataPrototypeObjectRef"/> class.
    /// </summary>
    public VariableDataPrototypeObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties and Methods

    /// <summary>
    /// VariableDataPrototype
    /// </summary>
    public VariableDataPrototypeSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }

    /// <summary>
    /// Target element as an IVariableDataPrototype object.
    /// </summary>
    public IVariableDataPrototype Target
    {
      get
      {
        // Target is returned only when Dest names the VariableDataPrototype subtype; any other
        // Dest value yields null even if a referrable is set.
        if (Dest == VariableDataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE)
          return TargetAsReferrable as IVariableDataPrototype;
        else
          return null;
      }
      set
      {
        // Setting Target always forces Dest to the VariableDataPrototype subtype, including when
        // the value is null.
        TargetAsReferrable = value;
        Dest = VariableDataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE;
      }
    }

    /// <summary>
    /// String used as substitute value if the reference can not be resolved, e.g. because of a selection dependency
    /// </summary>
    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      set
      {
        _blueprintValue = value;
      }
    }

    #endregion

    #region IVisitableObject members

    /// <summary>
    /// This method is implemented according to the visitor pattern
    /// refer to http://en.wikipedia.org/wiki/Visitor_pattern.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role with which this object participates in an aggregation
    /// relation. Optional, only provide if known.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }

    #endregion

    #region ITypeDescriptorProvider implementation

    /// <summary>
    /// Describes the type represented by the implementing class in the context
    /// of AUTOSAR meta-model.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
        _typeDescriptor = new TypeDescriptor(typeof(VariableDataPrototypeObjectRef));
        _typeDescriptor.XsdName = "VariableDataPrototypeObjectRef";
        _typeDescriptor.QualifiedName = "VariableDataPrototypeObjectRef";
        _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "valid";
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.PropertyDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
        _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Describes the type represented by the implementing class in the context
    /// of AUTOSAR meta-model.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IAutosarObject implementation

    /// <summary>
    /// Returns the property value of the given property name.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="found">Indicates whether property with given name was found.</param>
    /// <returns>Value of the given property</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnValue;
      }
      if (propertyName == "Dest")
      {
        found = true;
        return this.Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return this.BlueprintValue;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property value of the given property name to the given value.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="value">New value to be set to the property.</param>
    /// <returns>True, if property value is set to the given value, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // Direct cast: a null or differently typed value throws instead of returning false.
        this.Dest = (VariableDataPrototypeSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A value that is not a string becomes null, which then suppresses the BLUEPRINT-VALUE
        // attribute on write.
        this.BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    #endregion

    #region IFormattable members
    /// <summary>
    /// Write element attributes as XML code using the provided XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter that defines the output.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // write the content of inherited attributes
      base.WriteAttributesAsXml(xmlWriter);

      // write out the attribute Dest
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while the XML form uses hyphens; reading reverses this.
      // Example: VARIABLE_DATA_PROTOTYPE is written as VARIABLE-DATA-PROTOTYPE. DEST is always
      // written, even if Dest was never set.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // write out the attribute BlueprintValue
      if(this.BlueprintValue!=null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Parse element attributes in XML format. Given XmlReader is expected to be positioned onto the parent element.
    /// </summary>
    /// <param name="xmlReader">XmlReader to be reader from.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // handle inherited attributes
      base.ReadAttributesFromXml(xmlReader);

      // handle Dest
      if (xmlReader.LocalName == "DEST")
      {
        VariableDataPrototypeSubtypesEnum value;
        // An unparsable value leaves Dest unchanged; the helper receives this object and the
        // property name, presumably for reporting.
        if (XmlFormatUtilities.TryParseEnum<VariableDataPrototypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          this.Dest = value;
        // Each call handles one attribute at the reader's current position; the return stops it
        // from matching another name.
        return;
      }

      // handle BlueprintValue
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The value is kept as read, with no hyphen conversion.
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion

    private VariableDataPrototypeSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;
  }
}
