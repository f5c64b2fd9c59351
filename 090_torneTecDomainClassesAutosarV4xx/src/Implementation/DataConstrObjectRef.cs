namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  

  public class DataConstrObjectRef : AutosarObjectRef, IDataConstrObjectRef
  {
    public DataConstrObjectRef()
    {
    }
    
    public DataConstrObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }
    
    private DataConstrSubtypesEnum _dest;
    
    public DataConstrSubtypesEnum Dest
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
    
    private string _blueprintValue;
    
    /// <summary>
    /// If BLUEPRINT is used, all harmonizing references should have the same blueprintValue. It shall be BPKEY if it is not an explicit reference to an instance (Ref:type=instanceRef).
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
    /// The target is returned only while Dest names DATA_CONSTR; with any other Dest value the
    /// getter gives null even if a referrable object is set.
    /// </summary>
    public IDataConstr Target
    {
      get
      {
        if (Dest == DataConstrSubtypesEnum.DATA_CONSTR)
          return TargetAsReferrable as IDataConstr;
        else
          return null;
      }
      // Setting the target also sets Dest, so a reference built in code writes the right DEST
      // attribute.
      set
      {
        this.TargetAsReferrable = value;
        this.Dest=DataConstrSubtypesEnum.DATA_CONSTR;
      }
    }
    
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A reference has no child elements, so only the reference itself is visited.
      if (IsDeleted) return;
      visitor.Visit(this, role);
    }
    
    #region Type Descriptor
    
    private static ITypeDescriptor _typeDescriptor;
    
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DataConstrObjectRef));
          _typeDescriptor.XsdName = "DataConstrObjectRef";
          _typeDescriptor.QualifiedName = "DataConstrObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataConstrObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          //Add inherited properties.
          _typeDescriptor.PropertyDescriptors.Add(IDataConstrObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    /// <summary>
    /// Gets the value of the given property.</summary>
    /// <param name="propertyName">Name of the property to get the value of.</param>
    /// <returns>Value of requested property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      //Initialize property value container with value from base implementation and check for
      //successful retrieval inside.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found == true)
      {
        return result;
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
    /// Sets the given property to the given value.</summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">New value of the property to set.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // A direct cast, so a null or non-enum value throws instead of returning false.
        this.Dest = (DataConstrSubtypesEnum)value;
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

    /// <summary>
    /// Writes all child XML attributes for this instance.</summary>
    /// <param name="xmlWriter">Xml Writer writing the content.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written, even when no target was set, and then carries the enum's default
      // value.
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores where the XML uses hyphens, so DATA_CONSTR is written as
      // DATA-CONSTR.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    
    /// <summary>
    /// Read all child XML attributes from the current reader position.</summary>
    /// <param name="xmlReader">Xml Reader.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once per attribute with the reader positioned on it; names other than these two are
      // left to the base class.
      if (xmlReader.LocalName == "DEST")
      {
        DataConstrSubtypesEnum newChild;
        // Turns hyphens back into underscores to match the enum names; if parsing fails, Dest
        // keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out newChild, this, "Dest"))
        {
          this.Dest = newChild;
        }
        return;
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
  }
}
