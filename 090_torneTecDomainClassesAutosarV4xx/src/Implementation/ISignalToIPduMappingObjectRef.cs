/*
 * Represents a reference to an ISignalToIPduMapping, made of a DEST subtype enum and an optional
 * blueprint value. The base class holds the referenced object as TargetAsReferrable. Target
 * returns that object only when Dest names the mapping subtype, and setting Target updates Dest to
 * match. Values can be read and written by property name and written as DEST and BLUEPRINT-VALUE
 * XML attributes. Reading back handles one attribute per call.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ISignalToIPduMappingObjectRef : AutosarObjectRef, IISignalToIPduMappingObjectRef
  {
    #region constructor
    #region kdecorator_constructor
    public ISignalToIPduMappingObjectRef()
    {
    }

    public ISignalToIPduMappingObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent): base(parent)
    {
    }
    #endregion

    #endregion

    #region IIRef Members

    /// <summary>
    /// Dest is a plain enum with no "set" flag, so a new instance holds the enum's default value.
    /// </summary>
    public ISignalToIPduMappingSubtypesEnum Dest { get => _dest;
      set
      {
        _dest = value;
      }
    }
    private ISignalToIPduMappingSubtypesEnum _dest;

    /// <summary>
    /// A null value means no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    public string BlueprintValue { get => _blueprintValue;
      set
      {
        _blueprintValue = value;
      }
    }
    private string _blueprintValue;

    public IISignalToIPduMapping Target
    {
      get
      {
        // If Dest names any other subtype, the getter returns null even when a referrable is
        // stored.
        if (Dest == ISignalToIPduMappingSubtypesEnum.I_SIGNAL_TO_I_PDU_MAPPING)
          return TargetAsReferrable as IISignalToIPduMapping;
        return null;
      }
      set
      {
        // Assigning null still sets Dest to the mapping subtype.
        this.TargetAsReferrable = value;
        Dest = ISignalToIPduMappingSubtypesEnum.I_SIGNAL_TO_I_PDU_MAPPING;
      }
    }
    #endregion

    #region IAutosarObjectBase Members

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    #region kdecorator_typedescriptor
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once and then shared. Dest comes from the interface helper's descriptor and
        // BlueprintValue from the IRef helper's, so both can be reached by generic property
        // access.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ISignalToIPduMappingObjectRef));
          _typeDescriptor.XsdName = "ISignalToIPduMappingObjectRef";
          _typeDescriptor.QualifiedName = "ISignalToIPduMappingObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalToIPduMappingObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IISignalToIPduMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }
    private static ITypeDescriptor _typeDescriptor;

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return ISignalToIPduMappingObjectRef.TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object propertyValue = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return propertyValue; // property of base class hit, return value
      }

      // Base class properties win. Both names here report found, even when BlueprintValue is null.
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
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        // property of base class hit, we're done
        return true;
      }

      if (propertyName == "Dest")
      {
        // Unboxing cast: the value must be a boxed ISignalToIPduMappingSubtypesEnum, otherwise the
        // cast throws, including for null.
        Dest = (ISignalToIPduMappingSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // The as-cast turns a value that is not a string into null, which clears BlueprintValue
        // instead of throwing.
        BlueprintValue = value as string;
        return true;
      }

      return false;
    }

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      // DEST is always written, with underscores turned into hyphens, so the default subtype
      // appears even if Dest was never assigned.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Each call handles the one attribute the reader is on. A matching branch consumes its value
      // and returns, and other attributes are ignored here after the base class has seen them.
      if (xmlReader.LocalName == "DEST")
      {
        // Hyphens are turned back into underscores to match enum member names. If parsing fails,
        // Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum<ISignalToIPduMappingSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out ISignalToIPduMappingSubtypesEnum localComment, this, "Dest"))
          Dest = localComment;
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // Taken as written, with no hyphen mapping, matching how it is written out.
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion
    #endregion
  }
}
