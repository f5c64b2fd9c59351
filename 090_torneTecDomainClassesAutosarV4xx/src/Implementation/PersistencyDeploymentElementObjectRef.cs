namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Using directives

  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;


  #endregion

  /// <summary>
  /// Object reference class. Valid target types are:
  ///     PersistencyFile
  ///     PersistencyKeyValuePair
  /// </summary>

  public class PersistencyDeploymentElementObjectRef: AutosarObjectRef, IPersistencyDeploymentElementObjectRef
 {
    #region Constructors

    /// <summary>
    /// Parameterless constructor.
    /// </summary>
    public PersistencyDeploymentElementObjectRef(): base() 
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public PersistencyDeploymentElementObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion

    #region Values

    
    #region Dest support

private PersistencyDeploymentElementSubtypesEnum _dest;

    /// <summary>
    /// Dest with public get / set access.
    /// </summary>
    public PersistencyDeploymentElementSubtypesEnum Dest
    {
      get { return _dest; }
      set
      {
        _dest = value;
      }
    }
    #endregion

    #region BlueprintValue support

private string _blueprintValue;

    /// <summary>
    /// BlueprintValue with public get / set access.
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set
      {
        _blueprintValue = value;
      }
    }
    #endregion

    #endregion

    #region Reference support

    /// <summary>
    /// Gets or sets the reference target (abstract type).
    /// </summary>
    public IPersistencyDeploymentElement Target
    {
      get
      {
        // The linked object is returned only when Dest is one of the two concrete kinds or the
        // enum's default. Any other Dest value yields null even if a target is linked.
        if (Dest == PersistencyDeploymentElementSubtypesEnum.PERSISTENCY_FILE)
        {
          return TargetAsReferrable as IPersistencyDeploymentElement;
        }
        else if (Dest == PersistencyDeploymentElementSubtypesEnum.PERSISTENCY_KEY_VALUE_PAIR)
        {
          return TargetAsReferrable as IPersistencyDeploymentElement;
        }
        else if (Dest == default(PersistencyDeploymentElementSubtypesEnum))
        {
          return TargetAsReferrable as IPersistencyDeploymentElement;
        }
        return null;
      }

      set
      {
        // internal target link
        TargetAsReferrable = (IAutosarReferrableObject)value;
        // internal type information
        if (value is IPersistencyFile)
        {
          Dest = PersistencyDeploymentElementSubtypesEnum.PERSISTENCY_FILE;

          return;
        }
        if (value is IPersistencyKeyValuePair)
        {
          Dest = PersistencyDeploymentElementSubtypesEnum.PERSISTENCY_KEY_VALUE_PAIR;

          return;
        }
        if (value != null)
        {
          // Any other non-null deployment element is recorded under the abstract kind rather than
          // a concrete subtype.
          Dest = PersistencyDeploymentElementSubtypesEnum.PERSISTENCY_DEPLOYMENT_ELEMENT;

          return;
        }
        // Assigning the link comes first, so the target is already replaced when the type checks
        // below run.
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    #region TargetAsPersistencyFile support

    /// <summary>
    /// PersistencyFile reference target with public get and set access.
    /// </summary>
    public IPersistencyFile TargetAsPersistencyFile
    {
      get
      {
        // Returns null when the target is a key-value pair or another kind.
        return Target as IPersistencyFile;
      }

      set
      {
        // This goes through Target so that Dest is updated to match the new object.
        Target = value;
      }
    }
    #endregion

    #region TargetAsPersistencyKeyValuePair support

    /// <summary>
    /// PersistencyKeyValuePair reference target with public get and set access.
    /// </summary>
    public IPersistencyKeyValuePair TargetAsPersistencyKeyValuePair
    {
      get
      {
        // Returns null when the target is a file or another kind.
        return Target as IPersistencyKeyValuePair;
      }

      set
      {
        Target = value;
      }
    }
    #endregion

    #endregion

    #region AcceptVisitor support

    /// <summary>
    /// Visitor pattern support. Calls back unless the object is deleted.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is skipped entirely, so the visitor never sees it.
      if (this.IsDeleted)
      {
        return; // robustness
      }
      visitor.Visit(this, role);
    }

    #endregion

    #region Metamodel support

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once on first access and then cached for all instances.
        if (null == _typeDescriptor)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PersistencyDeploymentElementObjectRef));
          _typeDescriptor.XsdName = "PersistencyDeploymentElementObjectRef";
          _typeDescriptor.QualifiedName = "PersistencyDeploymentElementObjectRef";
          _typeDescriptor.Description = @"Object reference class. Valid target types are:     PersistencyFile     PersistencyKeyValuePair";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // realized interfaces (excluding inherited ones):
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentElementObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // own attributes (excluding inherited ones):
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    #region GetTypeDescriptor support

    /// <summary>
    /// Gets the type descriptor for this type.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion
    #region GetPropertyValue support

    /// <summary>
    /// Gets the value of a property.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are resolved first, so a base property of the same name takes
      // precedence over these.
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
      // Resets found so that callers see an unknown name as not found.
      found = false;
      return null;
    }
    #endregion
    #region SetPropertyValue support

    /// <summary>
    /// Sets the value of a property.
    /// This method can be used e.g. to unset the value of an optional property.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are tried first, and only unhandled names fall through to this class.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // The value must be a boxed PersistencyDeploymentElementSubtypesEnum. A null or any other
        // type makes the cast throw.
        Dest = (PersistencyDeploymentElementSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A non-string value is stored as null, which unsets the optional attribute.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }
    #endregion

    #region WriteAttributesAsXml support

    /// <summary>
    /// See base class.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written, even when Dest holds the enum's default value.
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names become hyphenated XML tokens, for example PERSISTENCY_KEY_VALUE_PAIR is written
      // as PERSISTENCY-KEY-VALUE-PAIR. ReadAttributesFromXml reverses this, so the two
      // replacements must stay in step.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // A null BlueprintValue writes no attribute, so reading back leaves the property at null.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    #endregion

    #region ReadAttributesFromXml support

    /// <summary>
    /// See base class.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Each call handles the single attribute the reader is positioned on, after the base class
      // has had its turn.
      if (xmlReader.LocalName == "DEST")
      {
        PersistencyDeploymentElementSubtypesEnum value;
        // If the text does not parse as an enum name, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out value, this, "Dest"))
        {
          Dest = value;
        }
        // Returning here stops the DEST content from being read a second time by the checks below.
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }

    }

    #endregion
    #endregion

   } // end of class PersistencyDeploymentElementObjectRef
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
