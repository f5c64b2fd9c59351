using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This is the default implementation of the interface ICanTpNodeObjectRef. Check there for more information.
  /// </summary>
  public class CanTpNodeObjectRef : AutosarObjectRef, ICanTpNodeObjectRef
  {
    /// <summary>
    /// 
    /// </summary>
    public CanTpNodeObjectRef()
    {
    }

    /// <summary>
    /// 
    /// </summary>
    public CanTpNodeObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Holds the subtype named by the DEST attribute; the getter of Target checks it before
    /// returning the resolved object.
    /// </summary>
    CanTpNodeSubtypesEnum _dest;
    /// <summary>
    /// Gets/sets the value of the Dest-Attribute.
    /// </summary>
    public CanTpNodeSubtypesEnum Dest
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

    string _blueprintValue;
    /// <summary>
    /// Gets/sets the value of the Blueprint Value-Attribute.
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
    /// Typed view of the referenced object, available only while Dest names CAN_TP_NODE; any other
    /// subtype yields null even if a target is resolved.
    /// </summary>
    public ICanTpNode Target
    {
      get
      {
        // A target of another subtype, or one that is not an ICanTpNode, reads as null here rather
        // than throwing.
        if (Dest == CanTpNodeSubtypesEnum.CAN_TP_NODE)
          return base.TargetAsReferrable as ICanTpNode;
        return null;
      }
      set
      {
        // The cast fails at run time for an ICanTpNode that does not also implement
        // IAutosarReferrableObject.
        base.TargetAsReferrable = (IAutosarReferrableObject)value;
        // Setting the target also fixes Dest, so a later read of Target passes the subtype check.
        Dest = CanTpNodeSubtypesEnum.CAN_TP_NODE;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // This element has been logically deleted. It should not be visited.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }

    static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Returns the type descriptior of this AUTOSAR element type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built lazily on first access and then cached in a static field; the check and
          // assignment are not synchronized across threads.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CanTpNodeObjectRef));
          _typeDescriptor.XsdName = "CanTpNodeObjectRef";
          _typeDescriptor.QualifiedName = "CanTpNodeObjectRef";
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanTpNodeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Only the properties this class adds are listed here; inherited ones come through the
          // base type descriptor.
          _typeDescriptor.PropertyDescriptors.Add(ICanTpNodeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
    /// The base class is asked first, so a base property with the same name wins over the cases
    /// below.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // load properties from base class
      object baseResult = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return baseResult;

      switch (propertyName)
      {
        case "Dest":
          {
            found = true;
            return this.Dest;
          }
        case "BlueprintValue":
          {
            found = true;
            return this.BlueprintValue;
          }
      }

      // The property has not been found
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // set properties from base class. Returns true if the property has been set.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      // if the property hasn't been set within the base class, it is handled within this class.
      switch (propertyName)
      {
        case "Dest":
          {
            // A value that is not a CanTpNodeSubtypesEnum makes this cast throw, and a null value
            // throws as well.
            this.Dest = (CanTpNodeSubtypesEnum)value;
            return true;
          }
        case "BlueprintValue":
          {
            // A value that is not a string is stored as null, which then suppresses the attribute
            // when writing XML.
            this.BlueprintValue = value as string;
            return true;
          }
      }
      // The property has not been set
      return false;
    }

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Call base class implementation 
      base.WriteAttributesAsXml(xmlWriter);

      // DEST is always written, even when Dest was never set, so the default enum value appears in
      // the output.
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores where the XML form uses hyphens, e.g. CAN_TP_NODE is written as
      // CAN-TP-NODE; reading reverses this.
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
      // Call base class implementation 
      base.ReadAttributesFromXml(xmlReader);

      // Called once per attribute; names not handled here are left to the base implementation.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          {
            CanTpNodeSubtypesEnum dest;
            // An unparsable value is reported through TryParseEnum against this object and leaves
            // Dest unchanged.
            if (XmlFormatUtilities.TryParseEnum<CanTpNodeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest,
              this, "Dest"))
            {
              this.Dest = dest;
            }
            return;
          }
        case "BLUEPRINT-VALUE":
          {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
          }
      }
    }
  }
}
