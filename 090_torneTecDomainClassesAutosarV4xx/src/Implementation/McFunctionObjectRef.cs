/*
 * Holds a reference to an MC function, together with a destination kind and an optional blueprint
 * value. The two values can be reached three ways: through typed properties, through name-based
 * get and set methods that ask the base class first, and as XML attributes. The type descriptor is
 * built on first access and then cached in a static field. It records the base type, the realized
 * interfaces and the two extra properties. Target returns the referenced object only while Dest
 * says MC_FUNCTION. Setting Target also sets Dest, so the two stay consistent.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class McFunctionObjectRef : AutosarObjectRef, IMcFunctionObjectRef
    {
        private McFunctionSubtypesEnum _dest;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        public McFunctionObjectRef()
        {
        }

        public McFunctionObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public McFunctionSubtypesEnum Dest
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

        public IMcFunction Target
        {
            get
            {
                // If Dest holds any other kind, the getter returns null even when a target is
                // stored. The "as" cast also yields null when the stored referrable is not an
                // IMcFunction.
                if (Dest == McFunctionSubtypesEnum.MC_FUNCTION)
                {
                    return TargetAsReferrable as IMcFunction;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                // Dest is set after the target so that a later read of Target passes the
                // MC_FUNCTION check and returns the same object.
                Dest = McFunctionSubtypesEnum.MC_FUNCTION;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are not handed to the visitor at all.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first access fills the descriptor. Later calls return the same cached
                // instance with its lists already populated, so the Add calls below are not
                // repeated.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(McFunctionObjectRef));
                    _typeDescriptor.XsdName = "McFunctionObjectRef";
                    _typeDescriptor.QualifiedName = "McFunctionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcFunctionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helpers by name, so
                    // they match the names accepted by GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IMcFunctionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // The base class is asked first, so any property name it knows takes precedence over
            // the names handled here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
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
                // This is an explicit unboxing cast, so a null value throws instead of returning
                // false.
                Dest = (McFunctionSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string is stored as null, which clears BlueprintValue, and
                // the method still reports success.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // The enum name is written with underscores turned into hyphens. For example,
            // MC_FUNCTION is written as "MC-FUNCTION". DEST is always written, even if it was
            // never set.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is omitted when the value is null, so reading the XML back leaves
            // the property null.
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
            // The reader sits on a single attribute. Only DEST and BLUEPRINT-VALUE are handled
            // here, and any other attribute is ignored.
            if (xmlReader.LocalName == "DEST")
            {
                // This reverses the write mapping, turning "MC-FUNCTION" back into MC_FUNCTION. If
                // parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<McFunctionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var value, this, "Dest"))
                {
                    Dest = value;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
