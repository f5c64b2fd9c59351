/*
 * Provides a reference from an AUTOSAR object to an ECUC query, with two attributes: Dest, which
 * records the kind of the referenced object, and BlueprintValue. The Target property reads and
 * writes the underlying referrable through the base class, gated by Dest. Named property access
 * and XML attribute I/O ask the base class first and only then handle these two attributes. A
 * static type descriptor is built lazily and describes the class for reflective use.
 */
using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class EcucQueryObjectRef : AutosarObjectRef, IEcucQueryObjectRef
  {
    /// <summary>
    /// Holds the kind of the referenced object; Target checks it on reads, and setting Target
    /// overwrites it.
    /// </summary>
    private EcucQuerySubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;
    public EcucQueryObjectRef()
    {
    }
    public EcucQueryObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    public EcucQuerySubtypesEnum Dest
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
    public IEcucQuery Target
    {
      get
      {
        // Returns null whenever Dest is anything other than ECUC_QUERY, even if TargetAsReferrable
        // is set.
        if ((Dest == EcucQuerySubtypesEnum.ECUC_QUERY))
        {
          return TargetAsReferrable as IEcucQuery;
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Dest is forced to ECUC_QUERY so the getter returns this target afterwards; a value that
        // does not implement IAutosarReferrableObject makes the cast throw.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        Dest = EcucQuerySubtypesEnum.ECUC_QUERY;
      }
    }
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are never passed to the visitor.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and cached in a static field shared by every instance; only the
        // Dest and BlueprintValue property descriptors are added here, the others come through
        // BaseTypeDescriptor.
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcucQueryObjectRef));
          _typeDescriptor.XsdName = "EcucQueryObjectRef";
          _typeDescriptor.QualifiedName = "EcucQueryObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucQueryObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IEcucQueryObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    public override Object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so any name it knows shadows the two local ones; unknown
      // names end with found false and null.
      Object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      else if ((propertyName == "Dest"))
      {
        found = true;
        return Dest;
      }
      else if ((propertyName == "BlueprintValue"))
      {
        found = true;
        return BlueprintValue;
      }
      else
      {
        found = false;
        return null;
      }
    }
    public override bool SetPropertyValue(string propertyName, Object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else if ((propertyName == "Dest"))
      {
        // The value must be a boxed EcucQuerySubtypesEnum; any other value, null included, makes
        // the unboxing cast throw.
        Dest = (EcucQuerySubtypesEnum)value;
        return true;
      }
      else if ((propertyName == "BlueprintValue"))
      {
        // A non-string value becomes null, which later leaves BLUEPRINT-VALUE out of the XML.
        BlueprintValue = value as string;
        return true;
      }
      else
      {
        return false;
      }
    }
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, using the enum name with underscores turned into hyphens, so
      // ECUC_QUERY is written as ECUC-QUERY.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if ((BlueprintValue != null))
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // The reader is expected to sit on a single attribute; after the base class has had its
      // turn, only DEST or BLUEPRINT-VALUE are consumed here.
      if ((xmlReader.LocalName == "DEST"))
      {
        EcucQuerySubtypesEnum enumValue;
        // Hyphens are turned back into underscores to match the enum names; if parsing fails, Dest
        // keeps its previous value.
        if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
        {
          Dest = enumValue;
        }
        return;
      }
      if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
  }
}
