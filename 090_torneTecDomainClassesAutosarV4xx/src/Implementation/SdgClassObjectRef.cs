/*
 * A reference whose target kind is recorded in the Dest enum, with an optional BlueprintValue
 * string, exposed through typed properties, generic by-name property access and XML attribute
 * reading and writing. Target only yields an object while Dest is SDG_CLASS, and assigning Target
 * forces Dest to that value. By-name get and set defer to the base reference class first and
 * handle Dest and BlueprintValue only when the base does not know the name. In XML the enum name
 * appears with hyphens in place of underscores, and reading reverses that substitution before
 * parsing.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   // use the following alias for better readability
    using SdgClassObjectRefBase = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef;

    // This class provides a concrete implementation of the meta-class SdgClassObjectRef.
    public class SdgClassObjectRef : SdgClassObjectRefBase, ISdgClassObjectRef
    {
        // enumerated attribute
        private SdgClassSubtypesEnum _dest;

        // attribute values
        private string _blueprintValue;

        public SdgClassObjectRef()
        {
        }
        public SdgClassObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        // implement ISdgClassObjectRef.Dest
        public SdgClassSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        // implement ISdgClassObjectRef.BlueprintValue
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }
        // implement ISdgClassObjectRef.Target
        public ISdgClass Target
        {
            // Returns null whenever Dest names another subtype, even if TargetAsReferrable is set;
            // the `as` cast also yields null if the stored target is not an ISdgClass.
            get { return Dest == SdgClassSubtypesEnum.SDG_CLASS ? this.TargetAsReferrable as ISdgClass : null; }
            set
            {
                // The target is stored before Dest is set, so reading Target right after
                // assignment returns the same object; assigning null still sets Dest to SDG_CLASS.
                this.TargetAsReferrable = value;
                Dest = SdgClassSubtypesEnum.SDG_CLASS;
            }
        }

        // This method accepts a caller implementing the IVisitor interface
        // and calls the method corresponding to the current type.
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {   // ignore deleted objects
            // Deleted references are not reported to the visitor at all.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }

        // Type descriptor, created on first request
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        // Implement IAUtosarObject.TypeDescriptor
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first access and cached in a static field, so every instance
                // returns the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SdgClassObjectRef))
                    {
                        XsdName = "SdgClassObjectRef",
                        QualifiedName = "SdgClassObjectRef",
                        BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgClassObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest is described by the ISdgClassObjectRef helper, while BlueprintValue
                    // reuses the descriptor from the IRef helper.
                    _typeDescriptor.PropertyDescriptors.Add(ISdgClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        // Implement IAutosarObject.GetTypeDescriptor
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        // implement IAutosarObject.GetPropertyValue
        // This method returns the value of property. The property is identified by qualified name.
        public override object GetPropertyValue(string propertyName, ref bool found)
        {   // check whether the requested property is defined at a super type
            // Names the base class handles take precedence, so the switch below only sees names
            // the base did not resolve.
            object res = base.GetPropertyValue(propertyName, ref found);

            if (found)
                return res;

            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
                default:
                    break;
            }
            // An unknown name resets found to false and returns null.
            found = false;
            return null;
        }

        // implement IAutosarObject.SetPropertyValue
        // This method sets the value of property. The property is identified by qualified name.
        public override bool SetPropertyValue(string propertyName, object value)
        {   // check whether the requested property is defined at a super type
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {   // Standard properties are handled using meta-interface helper
                case "Dest":
                    // The unboxing cast requires a boxed SdgClassSubtypesEnum; a value of any
                    // other type throws instead of returning false.
                    Dest = (SdgClassSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // A non-string value becomes null through `as`, which clears BlueprintValue
                    // rather than failing.
                    BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }


        // implement IXmlFormat.WriteAttributesAsXml
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is written even when Dest holds its default value; for example SDG_CLASS is
            // written as "SDG-CLASS".
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null BlueprintValue omits the attribute entirely.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        // implement IXmlFormat.ReadAttributesFromXml
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Only the attribute the reader currently sits on is handled here; any name other than
            // DEST or BLUEPRINT-VALUE is left to the base and otherwise ignored.
            if (xmlReader.LocalName == "DEST")
            {
                SdgClassSubtypesEnum dest;
                // Hyphens are turned back into underscores, so "SDG-CLASS" parses as SDG_CLASS; if
                // parsing fails, Dest keeps its previous value.
                if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<SdgClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                    Dest = dest;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
