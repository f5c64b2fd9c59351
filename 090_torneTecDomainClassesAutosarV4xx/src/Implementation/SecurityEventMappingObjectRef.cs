/*
 * Acts as a typed pointer to a security-event mapping: it records the kind of destination in Dest
 * and an optional blueprint value, and resolves Target from the inherited TargetAsReferrable only
 * when Dest names a security-event mapping. Dest and BlueprintValue are stored as XML attributes;
 * enum names become hyphenated text on write and are turned back on read. Name-based property
 * access and the type descriptor cover the same two properties.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// SecurityEventMappingObjectRef
  /// </summary>
  public class SecurityEventMappingObjectRef : AutosarObjectRef, ISecurityEventMappingObjectRef
  {
    public SecurityEventMappingObjectRef()
    {
    }

    public SecurityEventMappingObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }


    private SecurityEventMappingSubtypesEnum _dest;
    public SecurityEventMappingSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }
    
    private string _blueprintValue;
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Returns null when Dest is another kind or when the stored target is not an
    /// ISecurityEventMapping.
    /// </summary>
    public ISecurityEventMapping Target
    {
      get
      {
        if (Dest == SecurityEventMappingSubtypesEnum.SECURITY_EVENT_MAPPING)
          return TargetAsReferrable as ISecurityEventMapping;
        return null;
      }
      set
      { 
        // Dest is set even when value is null, so clearing the target still marks the destination
        // kind.
        TargetAsReferrable = value;
        Dest = SecurityEventMappingSubtypesEnum.SECURITY_EVENT_MAPPING;
      }
    }

    /// <summary>
    /// A reference has no children to visit, so the visitor's level is left alone.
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
    /// Shared by all instances and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SecurityEventMappingObjectRef));
          _typeDescriptor.XsdName = "SecurityEventMappingObjectRef";
          _typeDescriptor.QualifiedName = "SecurityEventMappingObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Add the interface descriptions which have been realized by this class.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventMappingObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Add all properties including properties of the inherited type descriptors.
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
    /// Asks the base first; a name neither knows gives found false and null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object o = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return o;
      else
      {
        if (propertyName == "Dest")
        {
          found = true;
          return this.Dest;
        }
        else if (propertyName == "BlueprintValue")
        {
          found = true;
          return this.BlueprintValue;
        }
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      else
      {
        if (propertyName == "Dest")
        {
          // A direct cast: a value that is not this enum throws InvalidCastException, and null
          // throws NullReferenceException.
          Dest = (SecurityEventMappingSubtypesEnum)value;
          return true;
        }
        else if (propertyName == "BlueprintValue")
        {
          BlueprintValue = value as string;
          return true;
        }
      }
      return false;
    }

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written, with underscores in the enum name turned into hyphens, so
      // SECURITY_EVENT_MAPPING becomes "SECURITY-EVENT-MAPPING"; BLUEPRINT-VALUE is left out when
      // null.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Handles the attribute the reader is on at the moment; names other than DEST and
    /// BLUEPRINT-VALUE are left to the base.
    /// </summary>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
     base.ReadAttributesFromXml(xmlReader);
     if (xmlReader.LocalName == "DEST")
      {
       SecurityEventMappingSubtypesEnum dummy;
       // Hyphens are turned back into underscores before parsing; if parsing fails, Dest keeps its
       // previous value.
       if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dummy, this, "Dest"))
          Dest = dummy;
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
 
  } // End of class SecurityEventMappingObjectRef
}
