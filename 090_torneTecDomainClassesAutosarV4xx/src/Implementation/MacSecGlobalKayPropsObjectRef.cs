/*
 * Holds a typed reference to a MacSecGlobalKayProps element; the referenced object itself is kept
 * by the AutosarObjectRef base. Dest records which subtype the reference points at, and
 * BlueprintValue holds an optional string. Both travel as XML attributes: DEST is always written,
 * BLUEPRINT-VALUE only when it is set, and enum names are mapped between underscores and hyphens.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class MacSecGlobalKayPropsObjectRef : AutosarObjectRef, IMacSecGlobalKayPropsObjectRef
  {
    /// <summary>
    /// The target subtype; Target resolves only while this equals MAC_SEC_GLOBAL_KAY_PROPS.
    /// </summary>
    private MacSecGlobalKayPropsSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    public MacSecGlobalKayPropsObjectRef()
    {
    }

    public MacSecGlobalKayPropsObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    public MacSecGlobalKayPropsSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Typed view of the base's referenced object. The getter returns null unless Dest names the
    /// MacSecGlobalKayProps subtype, and also when the referenced object is not an
    /// IMacSecGlobalKayProps. The setter stores the object and forces Dest to that subtype, so the
    /// two stay in step.
    /// </summary>
    public IMacSecGlobalKayProps Target
    {
      get
      {
        if (Dest == MacSecGlobalKayPropsSubtypesEnum.MAC_SEC_GLOBAL_KAY_PROPS)
        {
          return TargetAsReferrable as IMacSecGlobalKayProps;
        }
        else
        {
          return null;
        }
      }
      set
      {
        TargetAsReferrable = value;
        Dest = MacSecGlobalKayPropsSubtypesEnum.MAC_SEC_GLOBAL_KAY_PROPS;
      }
    }

    /// <summary>
    /// A reference has no children, so visiting stops at this node. Deleted references are not
    /// visited at all.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    /// <summary>
    /// Built lazily and cached. Its two property descriptors come by name from the reference
    /// interface helper (Dest) and the generic ref helper (BlueprintValue).
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (MacSecGlobalKayPropsObjectRef));
          _typeDescriptor.XsdName = "MacSecGlobalKayPropsObjectRef";
          _typeDescriptor.QualifiedName = "MacSecGlobalKayPropsObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecGlobalKayPropsObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IMacSecGlobalKayPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return MacSecGlobalKayPropsObjectRef.TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object res = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return res;
      } // if (found)

      if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      } // if (propertyName == "Dest")
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      } // if (propertyName == "BlueprintValue")

      found = false;
      return null;
    }

    /// <summary>
    /// Tries the base first. Dest needs a boxed MacSecGlobalKayPropsSubtypesEnum, because the
    /// unboxing cast throws for any other type or for null. BlueprintValue takes a string, and any
    /// other value becomes null.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Dest")
      {
        Dest = (MacSecGlobalKayPropsSubtypesEnum)value;
        return true;
      } // if (propertyName == "Dest")
      if (propertyName == "BlueprintValue")
      {
        BlueprintValue = value as string;
        return true;
      } // if (propertyName == "BlueprintValue")

      return false;
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is written even if Dest was never assigned. Underscores become hyphens, so
      // MAC_SEC_GLOBAL_KAY_PROPS is written as MAC-SEC-GLOBAL-KAY-PROPS.
      xmlWriter.WriteStartAttribute("DEST"); xmlWriter.WriteString(Dest.ToString().Replace("_", "-")); xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE"); xmlWriter.WriteString(BlueprintValue); xmlWriter.WriteEndAttribute();
      }

    } // WriteAttributesAsXml

    /// <summary>
    /// Expects the reader on a single attribute, which it matches by LocalName. For DEST it
    /// reverses the hyphen mapping and keeps the current Dest when TryParseEnum fails. Attribute
    /// names other than these two are left to the base and are otherwise ignored here.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        MacSecGlobalKayPropsSubtypesEnum destVal;
        if (XmlFormatUtilities.TryParseEnum<MacSecGlobalKayPropsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destVal, this, "Dest"))
        {
          Dest = destVal;
        }
        return;
      }

      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }

    } // ReadAttributesFromXml
  }
}
