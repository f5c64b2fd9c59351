/*
 * A reference to a hardware element that carries two XML attributes: DEST, which names the
 * referenced type, and an optional BLUEPRINT-VALUE. Target gives typed access to the referenced
 * object only while Dest is HW_ELEMENT. On write, underscores in the enum name become hyphens, and
 * on read hyphens are turned back before the name is parsed. The visitor sees only this object,
 * since it has no child elements.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>This meta-class represents the HW_ELEMENT_OBJECT_REF element class.</summary>
  public class HwElementObjectRef : AutosarObjectRef, IHwElementObjectRef
  {
    private HwElementSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    public HwElementObjectRef()
    {
    }

    public HwElementObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>The XML attribute DEST that names the type of the referenced element.</summary>
    public HwElementSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>The optional XML attribute BLUEPRINT-VALUE.</summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>Provides typed access to the referenced object.</summary>
    public IHwElement Target
    {
      // Returns null when Dest holds any other value, or when the stored target is not an
      // IHwElement.
      get { return Dest == HwElementSubtypesEnum.HW_ELEMENT ? TargetAsReferrable as IHwElement : null; }
      set
      {
        TargetAsReferrable = value;
        // Setting Target always forces Dest to HW_ELEMENT, even when the value is null.
        Dest = HwElementSubtypesEnum.HW_ELEMENT;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      // With no children to visit, the visitor level is left unchanged.
      visitor.Visit(this, role);
    }

    /// <summary>The meta-class of this element.</summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(HwElementObjectRef));
          _typeDescriptor.XsdName = "HwElementObjectRef";
          _typeDescriptor.QualifiedName = "HwElementObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwElementObjectRefHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var baseInvocation = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseInvocation;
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

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // A direct cast: a value that is not a boxed HwElementSubtypesEnum throws instead of being
        // ignored.
        Dest = (HwElementSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written; for example HW_ELEMENT becomes "HW-ELEMENT".
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Handles only the attribute the reader is currently on; the return after DEST skips the
      // BLUEPRINT-VALUE check.
      if (xmlReader.LocalName == "DEST")
      {
        HwElementSubtypesEnum value;
        // Turns "HW-ELEMENT" back into HW_ELEMENT before parsing; when parsing fails, Dest keeps
        // its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
        {
          Dest = value;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
  }
}
