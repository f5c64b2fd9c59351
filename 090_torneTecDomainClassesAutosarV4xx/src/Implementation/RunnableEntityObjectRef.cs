using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Reference to a runnable entity. It has the same shape as the group reference: the Dest subtype
  /// and the optional BlueprintValue are stored as attributes.
  /// </summary>
  public class RunnableEntityObjectRef : AutosarObjectRef, IRunnableEntityObjectRef
  {
    private RunnableEntitySubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructs an instance of the <see cref="RunnableEntityObjectRef"/> class.
    /// </summary>
    public RunnableEntityObjectRef()
    {
    }

    /// <summary>
    /// Constructs an instance of the <see cref="RunnableEntityObjectRef"/> class.
    /// </summary>
    /// <param name="parent">Parent element of this object.</param>
    public RunnableEntityObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #region IRunnableEntityObjectRef Members

    /// <summary>
    /// Gets or sets the <see cref="RunnableEntitySubtypesEnum"/> value of the reference.
    /// </summary>
    public RunnableEntitySubtypesEnum Dest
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
    /// Gets or sets the blueprint value of the reference.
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
    /// Gets or sets the target <see cref="IRunnableEntity"/> of the reference.
    /// </summary>
    public IRunnableEntity Target
    {
      get
      {
        // Target yields null unless Dest is RUNNABLE_ENTITY, even if a referrable target has been
        // set.
        if (Dest == RunnableEntitySubtypesEnum.RUNNABLE_ENTITY)
        {
          return TargetAsReferrable as IRunnableEntity;
        }
        return null;
      }
      set
      {
        ((IRef)this).TargetAsReferrable = value;
        Dest = RunnableEntitySubtypesEnum.RUNNABLE_ENTITY;
      }
    }

    #endregion IRunnableEntityObjectRef Members

    #region Overrides of AutosarObject

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">Visitor instance.</param>
    /// <param name="role">Role of this object within its parent element.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit<RunnableEntityObjectRef>(this, role);
    }

    #endregion Overrides of AutosarObject

    #region IAutosarObject Members

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor">type descriptor</see> of this class.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily and cached statically without locking. The listed properties must match the
        // names handled in GetPropertyValue and SetPropertyValue.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RunnableEntityObjectRef));
          _typeDescriptor.XsdName = "RunnableEntityObjectRef";
          _typeDescriptor.QualifiedName = "RunnableEntityObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus =
            "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRunnableEntityObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets a type descriptor object.
    /// </summary>
    /// <returns>Returns the TypeDescriptor instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets a property value by name.
    /// </summary>
    /// <param name="propertyName">AUTOSAR name of the property.</param>
    /// <returns>Returns the value of the specified property.</returns>
    /// <param name="found">Set to <c>true</c> if the property was found.</param>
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
    /// Sets the property value.
    /// </summary>
    /// <param name="propertyName">AUTOSAR name of the property.</param>
    /// <param name="value">Value of the property</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // This direct cast throws if the value is not a RunnableEntitySubtypesEnum. A
        // BlueprintValue that is not a string becomes null.
        this.Dest = (RunnableEntitySubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        this.BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    #endregion IAutosarObject Members

    #region Implementation of IXmlFormat

    /// <summary>
    /// Writes the current attribue object to the specified <see cref="XmlWriter">XML writer</see>.
    /// </summary>
    /// <param name="xmlWriter">The instance of the <see cref="XmlWriter">XML writer.</see></param>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      
      xmlWriter.WriteStartAttribute("DEST");
      // Underscores in the enum name become hyphens in XML. For example, RUNNABLE_ENTITY is
      // written as RUNNABLE-ENTITY. DEST is always written, and BLUEPRINT-VALUE only when it is
      // not null.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
      
    }

    /// <summary>
    /// Reads a attribute object from the specified <see cref="XmlReader">XML reader</see>.
    /// </summary>
    /// <param name="xmlReader">The instance of the <see cref="XmlReader">XML reader.</see></param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      if (xmlReader.LocalName == "DEST")
      {
        RunnableEntitySubtypesEnum value;
        // Hyphens are turned back into underscores before parsing. On failure, Dest keeps its
        // previous value.
        if (XmlFormatUtilities.TryParseEnum<RunnableEntitySubtypesEnum>(
          xmlReader.ReadContentAsString().Replace("-", "_"),
          out value,
          this,
          "Dest"))
        {
          Dest = value;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion Implementation of IXmlFormat
  }
}
