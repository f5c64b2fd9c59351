using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ClassImplementation

  /// <remarks>
  ///<para>
  /// Please use the corresponding <see cref="IImplementationDataTypeElementObjectRef"/> interface whenever possible.
  /// </para>
  /// <para>
  /// For more information about the torneTec Autosar Domain API, please have a look at
  /// <see cref="T:torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>. 
  /// <see cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarObject"/> provides a sample implementation that needs
  /// to be set up by the user.
  /// </para>
  /// </remarks>
  public partial class ImplementationDataTypeElementObjectRef : AutosarObjectRef, IAutosarObject, IImplementationDataTypeElementObjectRef
  {
    #region Member Variables

    ImplementationDataTypeElementSubtypesEnum _dest;
    string _blueprintValue;

    #endregion

    #region Constructor

    /// <summary>
    /// Public constructor for <see cref="ImplementationDataTypeElementObjectRef" />. This constructor can be used by generic functions
    /// that create autosar objects.
    /// </summary>
    /// <remarks>
    /// Spawning new objects via a constructor is not the recommended way to create objects. Objects that are spawned via
    /// a constructor do not contain all information and might therefore cause problems when used in functions of
    /// the torneTec Autosar Domain API. .NET users should use the static 'Create' method of the respective interface, which
    /// can be obtained by using casts.
    /// </remarks>
    public ImplementationDataTypeElementObjectRef()
      : base()
    {
    }

    /// <summary>
    /// Public constructor for <see cref="ImplementationDataTypeElementObjectRef" />. This constructor can be used by generic functions
    /// that create autosar objects.
    /// </summary>
    /// <remarks>
    /// Spawning new objects via a constructor is not the recommended way to create objects. Objects that are spawned via
    /// a constructor do not contain all information and might therefore cause problems when used in functions of
    /// the torneTec Autosar Domain API. .NET users should use the static 'Create' method of the respective interface, which
    /// can be obtained by using casts.
    /// </remarks>
  	/// <param name="parent">Declares the context in which the AUTOSAR object is created.</param>
    public ImplementationDataTypeElementObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion


    #region Attributes

    public ImplementationDataTypeElementSubtypesEnum Dest
    {
      get
      {
        // Dest selects which kind of element the target is expected to be; Target returns an
        // object only for the one kind tested below.
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }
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

    #region AttributeLinkedObjects

    ///<summary>
    /// <para>This attribute references the actual target the base data type object that this object instance refers to.</para>
    /// </summary>
    ///<value>The value interpretation is described under <see cref="Dest"/>.</value>
    public IImplementationDataTypeElement Target
    {
      get
      {
        // For any other Dest value, Target is null even when a referrable target is set.
        if (Dest == ImplementationDataTypeElementSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT)
          return this.TargetAsReferrable as IImplementationDataTypeElement;
        else return null;
      }
      set
      {
        // Setting Target always sets Dest as well, so the two stay consistent.
        this.TargetAsReferrable = value;
        Dest = ImplementationDataTypeElementSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT;
      }
    }

    #endregion
    #region Operations

    /// <summary>
    ///      This operation is for triggering the visitor pattern using the given visitor.
    /// </summary>  
    /// <param name="visitor">the visitor performing some operation on the Autosar object.</param>
    /// <param name="role">the role of this object in the containing object.</param>
    /// <remarks>For details see http://en.wikipedia.org/wiki/Visitor_pattern.</remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);
    }
    #endregion

    #region TypeDescriptor
    static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The <see cref="ITypeDescriptor"/> for the <see cref="IImplementationDataTypeElementObjectRef"/> type.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ImplementationDataTypeElementObjectRef));
          _typeDescriptor.XsdName = @"ImplementationDataTypeElementObjectRef";
          _typeDescriptor.QualifiedName = @"ImplementationDataTypeElementObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        } 
        return _typeDescriptor; 
      }
    }
    /// <summary>
    /// Returns the type descriptor of the object.
    /// </summary>
    /// <returns> The type descriptor of the object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion


    /// <summary>
    /// Returns the value of the property <paramref name="propertyName" />. This function is used to access
    /// properties without using the type information of the object.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Returns true if the property was found.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value;
      // The base lookup runs first, and a property found there is returned unchanged.
      value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      #region Attributes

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
      #endregion

      #region AttributeLinkedObjects

      #endregion

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property <paramref name="propertyName" />. This function is used to set the
    /// property without using the explicit type of the object.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new property value.</param>
    /// <returns>Returns true if the property was found.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // use special handling because in this case it is attempted to set the value 
      // of a (unknown) base property
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      #region Attributes

      if (propertyName == "Dest")
      {
        // This is a direct cast, so a null value or a value of another type throws instead of
        // being ignored.
        this.Dest = (ImplementationDataTypeElementSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        this.BlueprintValue = value as string;
        return true;
      }
      #endregion

      #region AttributeLinkedObjects

      #endregion

      return false;
    }

    /// <summary>
    /// Writes the attributes of the AUTOSAR object using the given <see cref="XmlWriter"/>.
    /// </summary>
    /// <param name="xmlWriter">The given xml writer.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      #region Attributes
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, even when no target is set. Underscores in the enum name become
      // hyphens, so IMPLEMENTATION_DATA_TYPE_ELEMENT is written as
      // IMPLEMENTATION-DATA-TYPE-ELEMENT.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is written only when it has been set.
      if (this._blueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
      #endregion
    }

    /// <summary>
    /// Reads an attribute using the given <see cref="XmlReader"/>.
    /// </summary>
    /// <param name="xmlReader">The xml reader that provides the data source.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      #region Attributes
      // This runs once per attribute, with the reader positioned on it; hyphens are turned back
      // into underscores to reverse the mapping used when writing.
      if (xmlReader.LocalName == @"DEST")
      {
        ImplementationDataTypeElementSubtypesEnum enumValue;
        // If parsing fails, Dest keeps its previous value; the failure is reported through the
        // utility, which is given this object and the property name.
        if (XmlFormatUtilities.TryParseEnum<
          ImplementationDataTypeElementSubtypesEnum>(
          xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, 
          this, "Dest"))
          this.Dest = enumValue;
        return;
      }
      if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
      #endregion
    }

  }
  #endregion ClassImplementation
}
