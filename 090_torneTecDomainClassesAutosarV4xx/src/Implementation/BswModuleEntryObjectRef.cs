/*
 * Models a reference to a BSW module entry, together with a destination kind and an optional
 * blueprint value, on top of the target handling that AutosarObjectRef provides. The typed Target
 * property filters the base's TargetAsReferrable by Dest. Generic property access by name checks
 * the base class first and then falls back to Dest and BlueprintValue. XML serialization writes
 * and reads these two values as the DEST and BLUEPRINT-VALUE attributes, turning enum underscores
 * into hyphens and back. Type metadata is built once, on first use, and then cached in a static
 * field.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswModuleEntryObjectRef : AutosarObjectRef, IBswModuleEntryObjectRef
  {
    /// <summary>
    /// Kind of element the reference points to; it is always written as the DEST attribute, even
    /// when it was never set.
    /// </summary>
    private BswModuleEntrySubtypesEnum _dest;
    /// <summary>
    /// When null, no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;
    public BswModuleEntryObjectRef()
    {
    }

    public BswModuleEntryObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public BswModuleEntrySubtypesEnum Dest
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
    /// The getter returns the base target only while Dest is BSW_MODULE_ENTRY, and the `as` cast
    /// also yields null when the stored referrable is not an IBswModuleEntry.
    /// </summary>
    public IBswModuleEntry Target
    {
      get
      {
        if (Dest == BswModuleEntrySubtypesEnum.BSW_MODULE_ENTRY)
          return TargetAsReferrable as IBswModuleEntry;
        else
          return null;
      }
      set
      {
        // The setter forces Dest so that the getter returns the new target; assigning null still
        // sets Dest.
        TargetAsReferrable = value;
        Dest = BswModuleEntrySubtypesEnum.BSW_MODULE_ENTRY;
      }
    }

    /// <summary>
    /// A deleted reference is skipped, and since it has no child objects, nothing further is
    /// visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      visitor.Visit<BswModuleEntryObjectRef>(this, role);
    }

    /// <summary>
    /// Built lazily and cached; the property descriptors are taken from the interface helpers'
    /// descriptors instead of being created here.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (BswModuleEntryObjectRef));
          _typeDescriptor.XsdName = "BswModuleEntryObjectRef";
          _typeDescriptor.QualifiedName = "BswModuleEntryObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntryObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor) IBswModuleEntryObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor) IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base is asked first, so inherited property names take precedence over Dest and
    /// BlueprintValue; an unknown name returns null with found set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return obj;
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return (object) Dest;
        case "BlueprintValue":
          found = true;
          return (object) BlueprintValue;
        default:
          found = false;
          return (object) null;
      }
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "Dest":
          // The direct cast requires value to be a boxed BswModuleEntrySubtypesEnum; any other
          // type makes it throw.
          Dest = (BswModuleEntrySubtypesEnum) value;
          return true;
        case "BlueprintValue":
          // A value that is not a string becomes null here, which later suppresses the attribute
          // on write.
          BlueprintValue = value as string;
          return true;
        default:
          return false;
      }
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Example: BSW_MODULE_ENTRY is written as "BSW-MODULE-ENTRY"; the reader reverses the
      // replacement.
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
      // Handles only the attribute the reader is currently on, after the base had its turn; names
      // other than DEST and BLUEPRINT-VALUE are ignored.
      if (xmlReader.LocalName == "DEST")
      {
        BswModuleEntrySubtypesEnum result;
        // When parsing fails, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum<BswModuleEntrySubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, (IAutosarObjectBase) this, "Dest"))
          Dest = result;
      }
      else
      {
        if (!(xmlReader.LocalName == "BLUEPRINT-VALUE"))
          return;
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
  }
}
