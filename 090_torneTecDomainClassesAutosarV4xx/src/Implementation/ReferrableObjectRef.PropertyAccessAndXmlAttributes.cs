#region Using directives

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of domain class ReferrableObjectRef.
    /// </summary>
    public partial class ReferrableObjectRef : AutosarObjectRef, IReferrableObjectRef
    {
        #region ITypeDescribed implementation

        /// <summary>
        /// Every instance returns the same static descriptor, so reflection-style access sees the
        /// same property set for all ReferrableObjectRef objects.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        } // end of ReferrableObjectRef.GetTypeDescriptor()

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base type is asked first, so a base property wins over one here with the same
            // name. Only when the base reports not found does the switch below run.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
                default:
                    // Unknown names report not found and yield null, so callers must check found
                    // rather than the null return.
                    found = false;
                    return null;
            }
        } // end of ReferrableObjectRef.GetPropertyValue

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // At first let the base type have a try
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Dest":
                    // Unboxing cast: value must be a boxed ReferrableSubtypesEnum. Any other type,
                    // or null, throws here instead of returning false.
                    Dest = (ReferrableSubtypesEnum) value;
                    return true;
                case "BlueprintValue":
                    // A non-string value becomes null through "as", and the call still reports
                    // success.
                    BlueprintValue = value as string;
                    return true;
                default:
                    return false; // No settable property with this name was found
            }
        } // end of ReferrableObjectRef.SetPropertyValue
        #endregion

        #region Xml Serialization/Deserialization

        /// <summary>
        /// Writes the attributes of this object in XML format. For elements
        /// the content part is written by WriteElementsAsXml().
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to be written to.</param>
        public override /*inline*/ void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            {
                // DEST is written unconditionally because Dest is an enum value and always has
                // one, unlike BlueprintValue, which is skipped when null.
                xmlWriter.WriteStartAttribute("DEST");
                // Enum member names use underscores where the XML uses hyphens. A member named X_Y
                // is written as "X-Y", and ReadAttributesFromXml reverses the mapping.
                xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        } // end of ReferrableObjectRef.WriteAttributesAsXml()

        /// <summary>
        /// Reads the relevant attributes of this object from
        /// XML. Pointer to REF attribute will have been evaluated already.
        /// </summary>
        /// <param name="xmlReader">The XmlReader positioned at a child node of
        /// a REF element.</param>
        /// <remarks>Every class's ReadAttributesFromXml() method shall attempt
        /// to read all relevant attributes and leave the XmlReader position
        /// inside the REF element. Any XML content, i.e. attributes not
        /// relevant to this class, will continue to be handled by
        /// ReadElementsFromXml().</remarks>
        public override /*inline*/ void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // The base reads its own attributes first. This switch then handles only DEST and
            // BLUEPRINT-VALUE and ignores every other attribute name.
            base.ReadAttributesFromXml(xmlReader);
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    ReferrableSubtypesEnum parsedDest;
                    // Hyphens are turned back into underscores before parsing, matching the write
                    // side. If parsing fails, Dest keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum<ReferrableSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedDest, this, "Dest"))
                    {
                        this.Dest = parsedDest;
                    }
                    return;
                case "BLUEPRINT-VALUE":
                    this.BlueprintValue = xmlReader.ReadContentAsString();
                    return;
            }
        } // end of ReferrableObjectRef.ReadAttributesFromXml()
        #endregion

    } // end of partial class ReferrableObjectRef
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
