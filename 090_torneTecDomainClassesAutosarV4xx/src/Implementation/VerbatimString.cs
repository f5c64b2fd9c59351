namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Linq;
  using System.Collections.Generic;
  using System.Xml;
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using Implementation = torneTec.DomainClasses.Autosar.V4xx.Implementation;

  public class VerbatimString : VerbatimStringSimpleObject, IVerbatimString
  {
    private string _blueprintValue;
    
    public VerbatimString() : base() { }
    public VerbatimString(IAutosarObjectBase parent) : base(parent) { }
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
    private string _space;
    private static IList<string> _spaceEnumValues = new string[] {
      "default", 
      "preserve"
    };
    /// <summary>
    /// Default value <c>preserve</c>
    /// </summary>
    [System.ComponentModel.DefaultValue("preserve")]
    public string space
    {
      get
      {
        return _space;
      }
      set
      {
        // Null always passes, so the attribute can be cleared; any other value must be exactly
        // "default" or "preserve" (case-sensitive) unless facet checking is switched off globally,
        // in which case any string is kept.
        if ((FoundationMain.DisableFacetChecking == false) &&
          (value != null) && !_spaceEnumValues.Contains(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property VerbatimString.space is invalid or out of range. Valid values are: {\"default\", \"preserve\"}.");
        }
        _space = value;
      }
    }
  
    /// <summary>
    /// Calls the Accept(VerbatimString) operation of an <see cref="IVisitor"/>. Uses
    /// "this" as the first parameter of the operation.
    /// </summary>
    /// <param name="visitor">
    /// <see cref="IVisitor"/> having a <c>Visit()</c> operation that accepts
    /// an instance of type <see cref="VerbatimString"/> as a parameter.
    /// </param>
    /// <param name="role">
    /// Optional parameter can be used by the visitor to realize different visiting strategies.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped, so visitors never see them, even while they are still
      // attached to their parent.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }
    
    private static ITypeDescriptor _typeDescriptor = null;
    
    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> of class VerbatimString. <see cref="ITypeDescriptor"/> is part of the BFF meta model.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily without locking, so two threads reading it first at the
        // same time may each build one; the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Implementation.VerbatimString));
          _typeDescriptor.XsdName = @"VERBATIM-STRING";
          _typeDescriptor.QualifiedName = @"VerbatimString";
          _typeDescriptor.Description = @"This primitive represents a string in which white-space needs to be preserved.";
          _typeDescriptor.IsPrimitive = true;
          // Chaining to the base descriptor lets generic tools find inherited properties; only the
          // properties declared on this class are added below.
          _typeDescriptor.BaseTypeDescriptor = Implementation.VerbatimStringSimpleObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVerbatimStringSimpleObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IVerbatimStringHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IVerbatimStringHelper.TypeDescriptor.PropertyDescriptors[@"space"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the <see cref="ITypeDescriptor"/> of the corresponding .NET type which is part of the BFF meta model.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so its properties win over a name defined here; found is
      // reset to false only when no class in the chain knows the name.
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return retVal;
      }
      switch (propertyName)
      {
        case @"BlueprintValue":
          found = true;
          return BlueprintValue;
        case @"space":
          found = true;
          return space;
        default:
          found = false;
          return null;
      }
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance; a non-string value becomes null through the as-cast
      // instead of throwing, and for space the value is then run through the setter's range check.
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      switch (propertyName)
      {
        case @"BlueprintValue":
          BlueprintValue = value as string;
          return true;
        case @"space":
          space = value as string;
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Recursively writes the XML representation for attributes and elements of this object instance.
    /// </summary>
    /// <param name="xmlWriter">XML writer that is used for the serialization.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // Both attributes are optional; a null value means the attribute is left out of the output
      // entirely.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
      // The default value of "preserve" only applies through the DefaultValue attribute for tools;
      // the field itself starts as null and nothing is written until a value is set.
      if (space != null)
      {
        // The attribute goes into the reserved XML namespace, so it is written as xml:space and
        // the writer binds the "xml" prefix without an explicit namespace declaration.
        xmlWriter.WriteStartAttribute(@"xml", @"space", @"http://www.w3.org/XML/1998/namespace");
        xmlWriter.WriteString(space);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the attributes of a XML representation of an AUTOSAR element and sets the corresponding attributes of this instance.
    /// </summary>
    /// <param name="xmlReader">XML reader that provides the XML description of an AUTOSAR element.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // This is called once per attribute with the reader positioned on it; the base reader runs
      // first, and each match returns so that only one property is set per call.
      if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
      else if (xmlReader.LocalName == @"space" && !xmlReader.IsDefault)
      {
        space = xmlReader.ReadContentAsString();
        return;
      }
    }
  }
  /// <summary>
  /// Wraps a value of simple type VerbatimStringPlain as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
  /// </summary>
  
  public class VerbatimStringPlainObject : 
        torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, 
        IVerbatimStringPlainObject
  {
    #region Contructors
    public VerbatimStringPlainObject() : base() 
    {
    }
    public VerbatimStringPlainObject(IAutosarObjectBase parent) : base(parent) 
    {
    } 
    #endregion

    private string _value;
    public string Value
    {
      get
      {
        return _value;
      }
      set
      {
        // A value that fails the facet check is still stored below; the failure is only reported
        // to the validator, so reading a document never aborts on a bad value.
        if (DomainClassHelpers.CheckVerbatimStringPlainFacets(value) == false)
        {
          // The message path is built from the nearest referrable ancestor. Without a referrable
          // ancestor the path is just "/.../".
          torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" ,@"Value", value));
        }
        _value = value;
      }
    }

    /// <summary>
    /// Calls the Accept(VerbatimStringPlainObject) operation of an <see cref="IVisitor"/>. Uses
    /// "this" as the first parameter of the operation.
    /// </summary>
    /// <param name="visitor">
    /// <see cref="IVisitor"/> having a <c>Visit()</c> operation that accepts
    /// an instance of type <see cref="VerbatimStringPlainObject"/> as a parameter.
    /// </param>
    /// <param name="role">
    /// Optional parameter can be used by the visitor to realize different visiting strategies.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted wrappers are skipped so that visitors never reach them.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }
    
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> of class VerbatimStringPlainObject. <see cref="ITypeDescriptor"/> is part of the BFF meta model.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily without locking, so concurrent first reads may each build
        // one, and the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Implementation.VerbatimStringPlainObject));
          _typeDescriptor.XsdName = @"VerbatimStringPlainObject";
          _typeDescriptor.QualifiedName = @"VerbatimStringPlain";
          _typeDescriptor.Description = @"This class wraps a value of simple type VerbatimStringPlain as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVerbatimStringPlainObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IVerbatimStringPlainObjectHelper.TypeDescriptor.PropertyDescriptors[@"Value"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the <see cref="ITypeDescriptor"/> of the corresponding .NET type which is part of the BFF meta model.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return retVal;
      }
      switch (propertyName)
      {
        case @"Value":
          found = true;
          return Value;
        default:
          found = false;
          return null;
      }
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      switch (propertyName)
      {
        case @"Value":
          // A non-string value is turned into null instead of throwing, and the facet check in the
          // setter still runs on it.
          Value = value as string;
          return true;
        default:
          return false;
      }
    }

    
    /// <summary>
    /// Recursively writes the XML representation for elements of this object instance.
    /// </summary>
    /// <param name="xmlWriter">XML writer that is used for the serialization.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      
      // Value is written as element text with the usual escaping; a null Value writes no text,
      // which gives an element with empty content.
      xmlWriter.WriteString(Value);
      
    }
    
    

    /// <summary>
    /// Reads the elements of a XML representation of an AUTOSAR element and sets the corresponding attributes and/or elements of this instance.
    /// </summary>
    /// <param name="xmlReader">XML reader that provides the XML description of an AUTOSAR element.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Text and significant white-space nodes are both accepted, so a value made only of blanks,
      // tabs or line breaks is still read into Value instead of being dropped.
      if (xmlReader.NodeType == XmlNodeType.Text ||
			    xmlReader.NodeType == XmlNodeType.SignificantWhitespace)
      {
        // A text node never reports itself as an empty element; this guard only matters when the
        // reader sits on another node kind, so the content is read only from actual character
        // data.
        if (xmlReader.IsEmptyElement == false)
        {
				  Value = xmlReader.ReadContentAsString();
        }
      }
    }
    
    
  }
}
