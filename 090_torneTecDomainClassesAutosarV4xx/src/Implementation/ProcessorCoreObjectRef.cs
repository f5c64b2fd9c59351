namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Linq;

  /// <summary>
  /// <para>AUTOSAR 4.x class ProcessorCoreObjectRef.</para>
  /// </summary>
  public class ProcessorCoreObjectRef : AutosarObjectRef, IProcessorCoreObjectRef
  {
    #region Fields
    /// <summary>
    /// Derivation of the stored AUTOSAR</summary>
    private ProcessorCoreSubtypesEnum _dest;
    /// <summary>
    /// Value of the associated blueprint</summary>
    private string _blueprintValue;
    #endregion
    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="ProcessorCoreObjectRef"/> class.
    /// </summary>
    public ProcessorCoreObjectRef()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="ProcessorCoreObjectRef"/> class.
    /// </summary>
    /// <param name="parent">IAutosarObject</param>
    public ProcessorCoreObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion
    #region Methods
    #region Interface IProcessorCoreObjectRef
    /// <summary>
    /// <para>Derivation of the stored AUTOSAR</para>
    /// </summary>
    public ProcessorCoreSubtypesEnum Dest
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
    /// <para>Value of the associated blueprint</para>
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
    /// <para>Target of the reference. This Target shall not be used for containment!</para>
    /// </summary>
    public new IProcessorCore Target
    {
      get
      {
        // The stored target is returned only when Dest marks it as a processor core; any other
        // Dest yields null even if a referrable is stored.
        if (Dest == ProcessorCoreSubtypesEnum.PROCESSOR_CORE)
        {
          return base.TargetAsReferrable as IProcessorCore;
        }
        return null;
      }
      set
      {
        // Setting the target also fixes Dest, so a value written here is always readable back
        // through the getter.
        base.TargetAsReferrable = value;
        Dest = ProcessorCoreSubtypesEnum.PROCESSOR_CORE;
      }
    }
    #endregion
    #endregion
    #region IAutosarObject members
    /// <summary>
    /// <para>Accepts a Visitor. See GoF Design Patterns</para>
    /// </summary>
    /// <param name="visitor">Being visited AUTOSAR.</param>
    /// <param name="role">The role that this element plays in an aggregation relationship.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted elements are skipped so a traversal never reaches them.
      if (IsDeleted)
      {
        return;       // We don´t call the Visit function of anything that has been deleted.
      }
      visitor.Visit(this, role);
    }
    /// <summary>
    /// <para>The type descriptor of this AUTOSAR data type.</para>
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access and cached in the static field; the check is not
        // synchronized, so concurrent first calls may each build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ProcessorCoreObjectRef))
          {
            XsdName = "ProcessorCoreObjectRef",
            QualifiedName = "ProcessorCoreObjectRef",
            BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
            LifeCycleStatus = "valid",
          };
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IProcessorCoreObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers so their names match the
          // "Dest" and "BlueprintValue" cases in the property accessors.
          _typeDescriptor.PropertyDescriptors.Add(IProcessorCoreObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    } //TypeDescriptor
    /// <summary>
    /// <para>Gets the type descriptor for this Instance.</para>
    /// </summary>
    /// <returns></returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return ProcessorCoreObjectRef.TypeDescriptor;
    }
    /// <summary>
    /// <para>Gets the value of the property specified by the given name.</para>
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="found">Indicates whether a property with the given name exists.</param>
    /// <returns>Property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name takes precedence over
      // the cases below.
      object theValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return theValue;
      }
      switch (propertyName)
      {
        case "Dest":
          {
            found = true;
            return this.Dest;
          }
        case "BlueprintValue":
          {
            found = true;
            return this.BlueprintValue;
          }
        default:
          {
            found = false; // Property not found
            return null;
          }
      }
    }
    /// <summary>
    /// <para>Sets the value of the property specified by the given name.</para>
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="value">Property value. This value shall be of an acceptable type for the property</param>
    /// <returns>True if successfully set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties win here too, keeping set and get lookups consistent.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "Dest":
          {
            // The unboxing cast throws if the value is not a ProcessorCoreSubtypesEnum, including
            // when it is null.
            this.Dest = (ProcessorCoreSubtypesEnum)value;
            return true;
          }
        case "BlueprintValue":
          {
            // A value that is not a string is stored as null instead of throwing.
            this.BlueprintValue = value as string;
            return true;
          }
        default:
          {
            return false; // Property not found
          }
      }
    }
    #endregion
    #region IAutosarObject additional members
    #region IXmlFormat members
    /// <summary>
    /// <para>Writes the XML attributes of this element.</para>
    /// </summary>
    /// <param name="xmlWriter">Target for writing this elements XML representation.</param>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written, even when Dest still holds its default enum value, whereas
      // BLUEPRINT-VALUE is left out when null.
      xmlWriter.WriteStartAttribute("DEST");
      // The enum names use underscores where the XML form uses hyphens, so they are swapped here
      // and swapped back when reading; e.g. PROCESSOR_CORE is written as "PROCESSOR-CORE".
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    /// <summary>
    /// <para>Reads and sets the attributes from the specified XML.</para>
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once per attribute, so only the attribute at the reader's current position is
      // handled; names not matched here fall through silently after the base has seen them.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          {
            ProcessorCoreSubtypesEnum enumValue;
            // Hyphens are turned back into underscores before parsing so the text matches the enum
            // member names; if parsing fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
            {
              this.Dest = enumValue;
            }
            break;
          }
        case "BLUEPRINT-VALUE":
          {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            break;
          }
      }
    }
    #endregion
    #endregion
    /// <remarks>For internal use only.</remarks>
    private static ITypeDescriptor _typeDescriptor = null;
  } //class ProcessorCoreObjectRef
  /// <summary>
  /// <para>Implementation of all methods of the smart collection interface. The collection assigns itself as parent for a newly added element.</para>
  /// </summary>
  public class ProcessorCoreObjectRefCollection : AutosarObjectCollection<IProcessorCoreObjectRef>, IProcessorCoreObjectRefCollection
  {
    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="ProcessorCoreObjectRefCollection"/> class.
    /// </summary>
    public ProcessorCoreObjectRefCollection()
      : base()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="ProcessorCoreObjectRefCollection"/> class.
    /// </summary>
    /// <param name="parent">Parent AUTOSAR element</param>
    public ProcessorCoreObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion
    #region Methods
    public void Add(IProcessorCoreObjectRef item)
    {
      base.Add(item);
      // The collection makes itself the parent after adding; a null item would be passed to the
      // base before this line dereferences it.
      item.ParentElement = this;
    }
    public IProcessorCoreObjectRef AddNew()
    {
      IProcessorCoreObjectRef obj = new ProcessorCoreObjectRef();

      // Routed through Add so the new element gets this collection as its parent.
      this.Add(obj);
      return obj;
    }
    public void Insert(int index, IProcessorCoreObjectRef item)
    {
      base.Insert(index, item);
      // Insert sets the parent the same way Add does, so both paths keep elements owned by this
      // collection.
      item.ParentElement = this;
    }
    #endregion
    #region ISortableCollection members
    /// <summary>
    /// Explicit implementation forwards the non-generic sort interface to this collection's own
    /// Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
    #endregion
  } //ProcessorCoreObjectRefCollection
} //namespace
