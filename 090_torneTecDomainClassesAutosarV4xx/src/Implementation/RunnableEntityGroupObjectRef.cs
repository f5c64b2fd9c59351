using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Reference to a runnable entity group. Dest records the kind of element referenced and
  /// BlueprintValue is optional, so both travel as XML attributes beside the reference path kept by
  /// the base class.
  /// </summary>
  public class RunnableEntityGroupObjectRef : AutosarObjectRef, IRunnableEntityGroupObjectRef
  {
    private RunnableEntityGroupSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructs an instance of the <see cref="RunnableEntityGroupObjectRef"/> class.
    /// </summary>
    public RunnableEntityGroupObjectRef()
    {
    }

    /// <summary>
    /// Constructs an instance of the <see cref="RunnableEntityGroupObjectRef"/> class.
    /// </summary>
    /// <param name="parent">Parent element of this object.</param>
    public RunnableEntityGroupObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #region IRunnableEntityGroupObjectRef Members

    /// <summary>
    /// Gets or sets the <see cref="RunnableEntityGroupSubtypesEnum"/> value of the reference.
    /// </summary>
    public RunnableEntityGroupSubtypesEnum Dest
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
    /// Gets or sets the target <see cref="IRunnableEntityGroup"/> of the reference.
    /// </summary>
    public IRunnableEntityGroup Target
    {
      get
      {
        // Target yields null whenever Dest names a different subtype, even if a referrable target
        // is set, so any new subtype added to the enumeration needs its own branch here.
        if (Dest == RunnableEntityGroupSubtypesEnum.RUNNABLE_ENTITY_GROUP)
        {
          return TargetAsReferrable as IRunnableEntityGroup;
        }
        return null;
      }
      set
      {
        ((IRef)this).TargetAsReferrable = value;
        Dest = RunnableEntityGroupSubtypesEnum.RUNNABLE_ENTITY_GROUP;
      }
    }

    #endregion IRunnableEntityGroupObjectRef Members

    #region Overrides of AutosarObject

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">Visitor instance.</param>
    /// <param name="role">Role of this object within its parent element.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped entirely, so a visitor never sees them or anything beneath
      // them.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit<RunnableEntityGroupObjectRef>(this, role);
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
        // Built lazily on first access and cached in a static field. The check is not
        // synchronized, so two threads arriving together could each build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RunnableEntityGroupObjectRef));
          _typeDescriptor.XsdName = "RunnableEntityGroupObjectRef";
          _typeDescriptor.QualifiedName = "RunnableEntityGroupObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus =
            "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRunnableEntityGroupObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Only Dest and BlueprintValue are listed here. They must match the names handled in
          // GetPropertyValue and SetPropertyValue below.
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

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
      // The base class gets the first chance at the name, so a base property with the same name
      // would hide the one defined here.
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
        // This is a direct cast, so a value that is not a RunnableEntityGroupSubtypesEnum throws
        // InvalidCastException. A null value for BlueprintValue, or one of another type, simply
        // clears it.
        this.Dest = (RunnableEntityGroupSubtypesEnum)value;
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
      // Enum member names use underscores and the XML form uses hyphens. For example,
      // RUNNABLE_ENTITY_GROUP is written as RUNNABLE-ENTITY-GROUP. ReadAttributesFromXml reverses
      // this mapping.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      
      // The BLUEPRINT-VALUE attribute is left out when the value is null, but DEST is always
      // written.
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
      // This is called once for each attribute the reader is positioned on, so only the current
      // attribute's name is checked.
      base.ReadAttributesFromXml(xmlReader);

      if (xmlReader.LocalName == "DEST")
      {
        RunnableEntityGroupSubtypesEnum value;
        // If parsing fails, the current Dest is kept. Failures are handed to TryParseEnum along
        // with this object and the property name.
        if (XmlFormatUtilities.TryParseEnum<RunnableEntityGroupSubtypesEnum>(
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
