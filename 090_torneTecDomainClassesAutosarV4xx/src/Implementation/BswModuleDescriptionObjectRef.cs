/*
 * Holds a typed reference to a BSW module description, adding to the base reference a
 * destination-kind enum and a blueprint value. The referenced object is stored through the base
 * class. Target only exposes it while Dest names the module-description subtype, and setting
 * Target forces Dest to that subtype. Generic property access and XML attribute I/O ask the base
 * class first, then handle Dest and BlueprintValue. The enum is converted between underscores in
 * code and hyphens in XML. A static type descriptor, built on first use, lists the realized
 * interfaces and both attributes.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswModuleDescriptionObjectRef : AutosarObjectRef, IBswModuleDescriptionObjectRef
  {
    public BswModuleDescriptionObjectRef()
      : base()
    {
    }

    public BswModuleDescriptionObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region Attribute properties

    /// <summary>
    /// Dest decides whether Target returns the stored object, so changing it alone can hide or
    /// reveal the target.
    /// </summary>
    private BswModuleDescriptionSubtypesEnum _dest;
    public BswModuleDescriptionSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    private String _blueprintValue;
    public String BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    #endregion

    #region Referenced objects and object collections

    /// <summary>
    /// Returns null whenever Dest is not BSW_MODULE_DESCRIPTION, even if a target is stored. The
    /// 'as' cast also yields null when the stored object does not implement IBswModuleDescription.
    /// </summary>
    public IBswModuleDescription Target
    {
      get
      {
        switch (Dest)
        {
          case BswModuleDescriptionSubtypesEnum.BSW_MODULE_DESCRIPTION:
            return TargetAsReferrable as IBswModuleDescription;
          default:
            return null;
        }
      }
      set
      {
        base.TargetAsReferrable = value;
        // Dest is overwritten on every set, including when the value is null.
        Dest = BswModuleDescriptionSubtypesEnum.BSW_MODULE_DESCRIPTION;
      }
    }

    #endregion


    /// <summary>
    /// A deleted reference is not visited, and a reference has no children to visit.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    #region IAutosarObject implementation

    /// <summary>
    /// Built once on the first read and then cached in the static field, so every instance shares
    /// the same descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswModuleDescriptionObjectRef));
          _typeDescriptor.XsdName = "BswModuleDescriptionObjectRef";
          _typeDescriptor.QualifiedName = "BswModuleDescriptionObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleDescriptionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IBswModuleDescriptionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
    /// The base class is consulted first, so a base property with the same name wins. An unknown
    /// name ends with found false and a null result.
    /// </summary>
    public override object GetPropertyValue(String propertyName, ref Boolean found)
    {
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return obj;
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

    /// <summary>
    /// A Dest value that is not this enum type makes the cast throw. A BlueprintValue that is not a
    /// string is stored as null through 'as'.
    /// </summary>
    public override bool SetPropertyValue(String propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        Dest = (BswModuleDescriptionSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        BlueprintValue = value as String;
        return true;
      }

      return false;
    }
    /// <summary>
    /// DEST is always written, with underscores turned into hyphens: BSW_MODULE_DESCRIPTION becomes
    /// BSW-MODULE-DESCRIPTION. BLUEPRINT-VALUE is left out when it is null.
    /// </summary>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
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
    /// Acts on the attribute the reader is positioned on, after the base class has had its turn.
    /// Names it does not recognise are ignored.
    /// </summary>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      if (xmlReader.LocalName == "DEST")
      {
        BswModuleDescriptionSubtypesEnum dest;
        // Hyphens are turned back into underscores before parsing. If parsing fails, Dest keeps
        // its previous value.
        if (XmlFormatUtilities.TryParseEnum<BswModuleDescriptionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
        {
          this.Dest = dest;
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
