/*
 * Models a typed reference to a constant specification. Dest records which subtype the referenced
 * element is declared as. Target resolves the referenced object through the base's
 * TargetAsReferrable only when Dest names the constant-specification subtype. In XML, Dest and an
 * optional blueprint value are stored as the attributes DEST and BLUEPRINT-VALUE. Enum names are
 * converted between underscores and hyphens so that they round-trip.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ConstantSpecificationObjectRef : AutosarObjectRef, IConstantSpecificationObjectRef
  {
    #region Local member

    /// <summary>
    /// Holds the enum's zero value until it is set directly, through Target, or from a DEST
    /// attribute.
    /// </summary>
    private ConstantSpecificationSubtypesEnum _dest;
    /// <summary>
    /// Null means no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;

    #endregion

    #region Standard implementation

    public ConstantSpecificationObjectRef()
      : base()
    {
    }

    public ConstantSpecificationObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion
    #region attribute implementation

    public ConstantSpecificationSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    #endregion
    #region IAutosarObjectBase members
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A reference has no child objects, so it only visits itself and leaves the visitor depth
      // unchanged.
      if (IsDeleted) return;
      visitor.Visit(this, role);
    }
    #endregion
    #region IAutosarObjectRef members

    #endregion
    #region IConstantSpecificationObjectRef members

    public IConstantSpecification Target
    {
      get
      {
        // Only the CONSTANT_SPECIFICATION subtype resolves; any other Dest yields null. A resolved
        // object that is not an IConstantSpecification also yields null through the as-cast.
        switch (this.Dest)
        {
          case ConstantSpecificationSubtypesEnum.CONSTANT_SPECIFICATION:
            return TargetAsReferrable as IConstantSpecification;
          default:
            return null;
        }
      }
      set
      {
        // Setting a target always forces Dest to CONSTANT_SPECIFICATION, even when the value is
        // null.
        TargetAsReferrable = value;
        Dest = ConstantSpecificationSubtypesEnum.CONSTANT_SPECIFICATION;
      }
    }
    #endregion
    #region IRef members

    #endregion

    #region IAutosarObject

    static private ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the ITypeDescriptor information of the according MDF element.
    /// </summary>
    /// <value>The ITypeDescriptor informations that are used at runtime.</value>
    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ConstantSpecificationObjectRef));
          // The XSD name is the class name itself and no description is set.
          _typeDescriptor.XsdName = "ConstantSpecificationObjectRef";
          _typeDescriptor.QualifiedName = "ConstantSpecificationObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IConstantSpecificationObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IConstantSpecificationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the ITypeDescriptor information of the according MDF element.
    /// </summary>
    /// <value>The ITypeDescriptor informations that are used at runtime.</value>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are looked up first. Dest and BlueprintValue are checked only when the
      // base has not found the name.
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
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
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Dest")
      {
        // Unboxing cast: a value of another type throws InvalidCastException, and null throws
        // NullReferenceException.
        Dest = (ConstantSpecificationSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A non-string value becomes null and removes the blueprint value.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written. For example, CONSTANT_SPECIFICATION is written as
      // CONSTANT-SPECIFICATION.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue!=null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // Handles the attribute the reader is currently on. Names other than DEST and
      // BLUEPRINT-VALUE are left to the base.
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        ConstantSpecificationSubtypesEnum valueOfDest;
        // Hyphens are turned back into underscores before parsing, so CONSTANT-SPECIFICATION
        // becomes CONSTANT_SPECIFICATION. When parsing fails, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum<ConstantSpecificationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out valueOfDest, this, "Dest")) Dest = valueOfDest;
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
    #endregion
  }
}
