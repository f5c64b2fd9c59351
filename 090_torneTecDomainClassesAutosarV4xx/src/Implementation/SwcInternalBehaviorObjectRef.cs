namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  [global::System.CodeDom.Compiler.GeneratedCode("M2.ModelGenerator", "")]
  public class SwcInternalBehaviorObjectRef : 
      global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef,
      ISwcInternalBehaviorObjectRef
  {
    /// <summary>
    /// Member for attribute 'Dest'
    /// </summary>
    private SwcInternalBehaviorSubtypesEnum _dest;

    /// <summary>
    /// Member for attribute 'BlueprintValue'
    /// </summary>
    private string _blueprintValue;


    /// <summary>
    /// Constructs an empty instance of class 'SwcInternalBehaviorObjectRef'
    /// </summary>
    public SwcInternalBehaviorObjectRef() 
    {
    }
    /// <summary>
    /// Constructs an initialized instance of class 'SwcInternalBehaviorObjectRef' with a reference to the parent element
    /// </summary>
    public SwcInternalBehaviorObjectRef(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) :
            base(parent)
    {
    }

    /// <summary>
    /// Gets or sets the value of the 'Dest' attribute
    /// </summary>
    public SwcInternalBehaviorSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// Gets or sets the value of the 'BlueprintValue' attribute
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }


    /// <summary>
    /// Resolved target reference for 'Target' of acceptable type 'SwcInternalBehavior'
    /// </summary>
    public global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior Target
    {
      get
      {
        // Target is non-null only when Dest names this subtype and the resolved referrable has the
        // matching interface. Otherwise it is null, even if TargetAsReferrable is set.
        return (this.Dest == SwcInternalBehaviorSubtypesEnum.SWC_INTERNAL_BEHAVIOR) ? this.TargetAsReferrable as global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior : null;
      }
      set
      {
        // Setting Target also sets Dest, so that a later read passes the Dest check above.
        this.TargetAsReferrable = value;
        this.Dest = SwcInternalBehaviorSubtypesEnum.SWC_INTERNAL_BEHAVIOR;
      }
    }

    /// <summary>
    /// Visitor design pattern: Calls the {v}'.Visit()' method for a concrete instance of this type.
    /// </summary>
    /// <param name="visitor">A visitor.</param>
    /// <param name="role">An optional informational parameter.</param>
    public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // Deleted references are skipped entirely, so visitors never see them.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit<SwcInternalBehaviorObjectRef>(this, role);
    }

    /// <summary>
    /// The TypeDescriptor for the meta class SwcInternalBehaviorObjectRef.
    /// </summary>
    public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy creation is not locked, so concurrent first reads may each build a descriptor. The
        // last write wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwcInternalBehaviorObjectRef));
          _typeDescriptor.XsdName = "SwcInternalBehaviorObjectRef";
          _typeDescriptor.QualifiedName = "SwcInternalBehaviorObjectRef";
          _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Interface and property descriptors are registered once, on first access, and reflect
          // Dest and BlueprintValue.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcInternalBehaviorObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcInternalBehaviorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the <see cref="global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> for this class
    /// </summary>
    public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the specified property
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence, and only names the base class does not know fall through
      // to this switch.
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      switch (propertyName)
      {
        case "Dest":
        found = true;
        return this.Dest;
        case "BlueprintValue":
        found = true;
        return this.BlueprintValue;
      }
      // Unknown names reset found to false and return null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the specified property
    /// </summary>
    /// <remarks>No type checks or casts are performed</remarks>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "Dest":
        // This is an unchecked cast, so a value of the wrong type throws InvalidCastException.
        // BlueprintValue uses "as" instead and becomes null on a type mismatch.
        this.Dest = (SwcInternalBehaviorSubtypesEnum)value;
        return true;
        case "BlueprintValue":
        this.BlueprintValue = value as string;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Writes the xml attributes of this instance using the <paramref name="xmlWriter"/>
    /// </summary>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Call base type implementation (if any)
      base.WriteAttributesAsXml(xmlWriter);

      // Write DEST
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written. Enum names use underscores where XML uses hyphens, and the read
      // path reverses this mapping.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Write BLUEPRINT-VALUE
      if (this.BlueprintValue != null)
      {
        // BLUEPRINT-VALUE is omitted when null. An empty string is still written.
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the xml attribute named <c>xmlReader.LocalName</c> from <paramref name="xmlReader"/> into an instance field
    /// </summary>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      // Call base type implementation (if any)
      base.ReadAttributesFromXml(xmlReader);

      // Read DEST
      if (xmlReader.LocalName == "DEST")
      {
        // If parsing fails, Dest keeps its previous value. Failure handling is left to
        // TryParseEnum, which receives this object and the property name.
        SwcInternalBehaviorSubtypesEnum tmpEnumDest;
        // Hyphens from XML are turned back into underscores so that the text matches the enum
        // member names.
        if(torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<SwcInternalBehaviorSubtypesEnum>(
                xmlReader.ReadContentAsString().Replace("-", "_"), out tmpEnumDest, this, "Dest"))
        {
          this.Dest = tmpEnumDest;
        }
        // Returning here stops one attribute from reaching the other branch. Unknown attribute
        // names are ignored.
        return;
      }
      // Read BLUEPRINT-VALUE
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The text is stored exactly as read. Only attributes that are present overwrite the
        // current value.
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    /// <summary>
    /// Type descriptor instance.
    /// </summary>
    private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
  }
}
