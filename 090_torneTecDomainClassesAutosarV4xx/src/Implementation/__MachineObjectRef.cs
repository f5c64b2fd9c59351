/*
 * Models a reference that points to a machine, storing its DEST kind and an optional blueprint
 * value on top of the AutosarObjectRef base. Target couples the referenced object with Dest and
 * returns it only for the MACHINE kind. Name-based property access, the lazily built
 * TypeDescriptor and the XML attribute reader and writer all cover the same two properties, Dest
 * and BlueprintValue. Each of these tries the base class before handling them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class MachineObjectRef : AutosarObjectRef, IMachineObjectRef
  {
    private MachineSubtypesEnum _dest;
    private string _blueprintValue;

    public MachineObjectRef()
    {
    }
    public MachineObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    public MachineSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }
    public IMachine Target
    {
      // Returns null when Dest is anything but MACHINE, or when the stored referrable does not
      // implement IMachine.
      get { return (Dest == MachineSubtypesEnum.MACHINE) ? TargetAsReferrable as IMachine : null; }
      // Assigning Target forces Dest to MACHINE, so the getter's kind check passes afterwards.
      set { TargetAsReferrable = value; Dest = MachineSubtypesEnum.MACHINE; }
    }
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Nothing is visited once the reference is marked deleted.
      if(IsDeleted) { return; }
      visitor.Visit(this, role);
    }
    private static ITypeDescriptor _typeDescriptor = null;

    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The first access creates and fills the descriptor, including the Dest and BlueprintValue
        // property descriptors taken from the interface helpers. Later accesses reuse it.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(MachineObjectRef));
          _typeDescriptor.XsdName = "MachineObjectRef";
          _typeDescriptor.QualifiedName = "MachineObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMachineObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IMachineObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
      // The base may claim the name and set found. Only when it does not are Dest and
      // BlueprintValue matched, and any other name ends with found set to false and a null result.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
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
    /// Sets the value of property of the current object.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value to be set.</param>
    /// <returns>true, if the value was set; false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "Dest")
      {
        // The value must be a boxed MachineSubtypesEnum; null or any other type throws on
        // unboxing.
        Dest = (MachineSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // The enum name is written unchanged, for example MACHINE.
      xmlWriter.WriteString(Dest.ToString());
      xmlWriter.WriteEndAttribute();
      // The attribute is omitted when BlueprintValue is null.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        MachineSubtypesEnum enumValue;
        // The attribute text is parsed as-is, with no hyphen-to-underscore mapping. On failure,
        // Dest is left unchanged.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out enumValue, this, "Dest"))
          Dest = enumValue;
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
  }
}
