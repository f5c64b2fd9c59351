using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements relation to <c>V4xx::AutosarDataPrototype</c> in role of type <c>AutosarDataPrototypeSubtypesEnum</c>.
  /// </summary>
  public class AutosarDataPrototypeObjectRef : AutosarObjectRef, IAutosarDataPrototypeObjectRef
  {
    #region Fields

    /// <summary>
    /// Holds property value for reference role <c>Dest</c>.
    /// </summary>
    private AutosarDataPrototypeSubtypesEnum _dest;

    /// <summary>
    /// Holds property value for reference role <c>BlueprintValue</c>.
    /// </summary>
    private string _blueprintValue;

    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors and Destructor

    /// <summary>
    /// Creates a new instance of the AutosarDataPrototypeObjectRef class.
    /// </summary>
    public AutosarDataPrototypeObjectRef()
    {
    }

    /// <summary>
    /// Creates a new instance of the AutosarDataPrototypeObjectRef class using a specified parent object.
    /// </summary>
    /// <param name="parent">The parent of the new object. The specified parent must be of an appropriate type or null,
    /// otherwise an <c>InvalidParentException</c> is thrown.</param>
    public AutosarDataPrototypeObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region IAutosarDataPrototypeObjectRef implementation

    #region Getters/Setters

    public AutosarDataPrototypeSubtypesEnum Dest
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
    /// Gets or sets string value for reference role <c>BlueprintValue</c>.<br/>
    /// The blueprint of a referenced element described in the same manner, e.g. incorporating variation
    /// points. If no real blueprint exists the attribute is empty. Only useful when compared to the
    /// referenced object.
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

    /// <summary>
    /// Gets or sets attribute <c>Target</c> referenced by this ObjectRef.
    /// </summary>
    public IAutosarDataPrototype Target
    {
      get
      {
        // Every listed subtype yields the same cast; an enum value outside the list gives null
        // even if a target is set.
        switch (Dest)
        {
        case AutosarDataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE:
          return TargetAsReferrable as IAutosarDataPrototype;
        case AutosarDataPrototypeSubtypesEnum.AUTOSAR_DATA_PROTOTYPE:
          return TargetAsReferrable as IAutosarDataPrototype;
        case AutosarDataPrototypeSubtypesEnum.FIELD:
          return TargetAsReferrable as IAutosarDataPrototype;
        case AutosarDataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE:
          return TargetAsReferrable as IAutosarDataPrototype;
        case AutosarDataPrototypeSubtypesEnum.PERSISTENCY_DATA_ELEMENT:
          return TargetAsReferrable as IAutosarDataPrototype;
        case AutosarDataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE:
          return TargetAsReferrable as IAutosarDataPrototype;
        default:
          return null;
        }
      }
      set
      {
        // The target is stored before the type check; a null value clears it and keeps Dest.
        TargetAsReferrable = value;
        if (value is IArgumentDataPrototype)
        {
          Dest = AutosarDataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE;
        }
        else if (value is IField)
        {
          Dest = AutosarDataPrototypeSubtypesEnum.FIELD;
        }
        else if (value is IParameterDataPrototype)
        {
          Dest = AutosarDataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
        }
        else if (value is IPersistencyDataElement)
        {
          Dest = AutosarDataPrototypeSubtypesEnum.PERSISTENCY_DATA_ELEMENT;
        }
        else if (value is IVariableDataPrototype)
        {
          Dest = AutosarDataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE;
        }
        else if (value != null)
        {
          Dest = AutosarDataPrototypeSubtypesEnum.AUTOSAR_DATA_PROTOTYPE;
        }
        else
        {
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
        }
      }
    }
    
    /// <summary>
    /// Gets or sets the reference as <c>ArgumentDataPrototype</c>.
    /// </summary>
    public IArgumentDataPrototype TargetAsArgumentDataPrototype
    {
      get
      {
        return Target as IArgumentDataPrototype;
      }
      set
      {
        Target = value;
      }
    }
    
    /// <summary>
    /// Gets or sets the reference as <c>Field</c>.
    /// </summary>
    public IField TargetAsField
    {
      get
      {
        return Target as IField;
      }
      set
      {
        Target = value;
      }
    }
    
    /// <summary>
    /// Gets or sets the reference as <c>ParameterDataPrototype</c>.
    /// </summary>
    public IParameterDataPrototype TargetAsParameterDataPrototype
    {
      get
      {
        return Target as IParameterDataPrototype;
      }
      set
      {
        Target = value;
      }
    }
    
    /// <summary>
    /// Gets or sets the reference as <c>PersistencyDataElement</c>.
    /// </summary>
    public IPersistencyDataElement TargetAsPersistencyDataElement
    {
      get
      {
        return Target as IPersistencyDataElement;
      }
      set
      {
        Target = value;
      }
    }
    
    /// <summary>
    /// Gets or sets the reference as <c>VariableDataPrototype</c>.
    /// </summary>
    public IVariableDataPrototype TargetAsVariableDataPrototype
    {
      get
      {
        return Target as IVariableDataPrototype;
      }
      set
      {
        Target = value;
      }
    }

    #endregion

    #endregion

    #region Visitor

    /// <summary>
    /// <para>Accepts an <b>IVisitor</b> object and starts a <b>leaf based Traversal</b>.</para>
    /// <para>Visit() method of visitor object is called from appropriate Visit X() method,
    /// where X is a concrete class implementing an <b>IAutosarObject</b> interface.</para>
    /// <para>Conform to GoF Design Pattern "<b>Visitor</b>".</para>
    /// <para>(see: Erich Gamma et al., "Design Patterns", Addison Wesley, 1995).</para>
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    #endregion

    #region Meta-Model

    /// <summary>
    /// Returns the type descriptor of this class. A type descriptor contains all meta data about
    /// a class, such as the list of attributes, list of links, base type, realized interfaces, etc.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(AutosarDataPrototypeObjectRef))
          {
            XsdName = "AutosarDataPrototypeObjectRef",
            QualifiedName = "AutosarDataPrototypeObjectRef",
            Description = "Object reference class. Valid target types are:     ArgumentDataPrototype     Field     ParameterDataPrototype     PersistencyDataElement     VariableDataPrototype",
            BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
            LifeCycleStatus = "valid",
          };
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Dest")
      {
        // An unboxing cast: a value that is not this enum type throws instead of being ignored.
        Dest = (AutosarDataPrototypeSubtypesEnum) value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        BlueprintValue = value as string;
        return true;
      }

      return false;
    }

    #endregion

    #region ReadWrite

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while XML uses hyphens, for example VARIABLE_DATA_PROTOTYPE is
      // written as VARIABLE-DATA-PROTOTYPE; the reader reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // DEST is always written, but BLUEPRINT-VALUE only when set, so an unset value stays null
      // after a round trip.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      if (xmlReader.LocalName == "DEST")
      {
        AutosarDataPrototypeSubtypesEnum result;
        // Dest is changed only if the text parses; on failure it keeps its previous value and the
        // helper is told which property failed.
        if (XmlFormatUtilities.TryParseEnum<AutosarDataPrototypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "Dest"))
        {
          Dest = result;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion
  }
}
