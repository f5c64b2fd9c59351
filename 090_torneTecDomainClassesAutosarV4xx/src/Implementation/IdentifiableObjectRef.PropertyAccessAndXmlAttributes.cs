/*
 * Partial class part that gives IdentifiableObjectRef name-based access and XML attribute handling
 * for its Dest and BlueprintValue properties. Each method defers to the base class first and only
 * handles these two names when the base has not. Dest is converted between enum names and XML text
 * by swapping underscores and hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Xml;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  using torneTec.DomainClasses.Autosar.V4xx.Implementation;
  
  public partial class IdentifiableObjectRef : AutosarObjectRef, IIdentifiableObjectRef
  {
    #region IAutosarObjectBase Members

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    #endregion

    #region IAutosarObject Members

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties win, so a name the base knows never reaches the switch below.
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return retVal;
      }
      
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
      }
      
      // Property not found
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      
      switch (propertyName)
      {
        case "Dest":
          // The direct cast throws when value is null or not this enum, while BlueprintValue's
          // "as" turns a non-string into null.
          Dest = ((IdentifiableSubtypesEnum)value);
          return true;
        case "BlueprintValue":
          BlueprintValue = (value as System.String);
          return true;
      }
      
      // Property not handled here
      return false;
    }
    #endregion

    #region IXmlSerializable Members

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // written before attribute order is switched
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // An enum member named X_Y is written as "X-Y".
      xmlWriter.WriteString(Dest.ToString().Replace('_', '-'));
      xmlWriter.WriteEndAttribute();
      // A null BlueprintValue leaves the attribute out entirely.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // read before attribute order is switched
      base.ReadAttributesFromXml(xmlReader);
      // The reader is positioned on one attribute per call, and names other than these two are
      // ignored.
      switch (xmlReader.LocalName)
      {
        case "DEST":
        {
          IdentifiableSubtypesEnum dest;
          // Hyphens are turned back into underscores. If parsing fails, Dest keeps its previous
          // value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace('-', '_'), out dest, this, "Dest"))
          {
            Dest = dest;
          }
          break;
        }
        case "BLUEPRINT-VALUE":
        {
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
        }
      }
    }
    #endregion
  }
}
