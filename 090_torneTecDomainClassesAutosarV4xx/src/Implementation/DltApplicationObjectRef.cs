/*
 * Represents a reference to a DLT application: Dest names the expected target kind, BlueprintValue
 * carries an optional extra attribute, and the target itself is held by the AutosarObjectRef base.
 * Target reads and writes through the base's TargetAsReferrable and ties Dest to DLT_APPLICATION.
 * Named property access and XML attribute input and output each try the base class first and only
 * then handle Dest and BlueprintValue, so a name the base recognises is never handled here. The
 * static type descriptor is built on first use and shared by every instance.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DltApplicationObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IRef, IDltApplicationObjectRef, IAutosarObjectRef
    {
        private DltApplicationSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        public DltApplicationObjectRef()
        {
        }

        public DltApplicationObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DltApplicationSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Reading yields null unless Dest is DLT_APPLICATION, and also when the base target is not
        /// an IDltApplication; setting always sets Dest as well, so a later read can return the
        /// target.
        /// </summary>
        public IDltApplication Target
        {
            get
            {
                if (Dest == DltApplicationSubtypesEnum.DLT_APPLICATION)
                {
                    return base.TargetAsReferrable as IDltApplication;
                }
                return null;
            }
            set
            {
                base.TargetAsReferrable = (IAutosarReferrableObject)value;
                Dest = DltApplicationSubtypesEnum.DLT_APPLICATION;
            }
        }

        /// <summary>
        /// Deleted references are skipped entirely; otherwise only this object is visited and no
        /// children are visited from here.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (base.IsDeleted)
            {
                return;
            }
            visitor.Visit<DltApplicationObjectRef>(this, role);
        }

        /// <summary>
        /// Built lazily on first access and cached in the static field; the property list adds only
        /// the descriptors for Dest and BlueprintValue, taken from the interface helper
        /// descriptors.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DltApplicationObjectRef));
                    _typeDescriptor.XsdName = "DltApplicationObjectRef";
                    _typeDescriptor.QualifiedName = "DltApplicationObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ICollection<ITypeDescriptor> interfaces = _typeDescriptor.RealizedInterfaceDescriptors;
                    interfaces.Add(IDltApplicationObjectRefHelper.TypeDescriptor);
                    interfaces.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    interfaces.Add(IRefHelper.TypeDescriptor);
                    interfaces.Add(IAutosarObjectHelper.TypeDescriptor);
                    ICollection<IPropertyDescriptor> properties = _typeDescriptor.PropertyDescriptors;
                    properties.Add(IDltApplicationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    properties.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// found reports whether the name was recognised; an unknown name returns null with found
        /// false, which lets a caller tell a missing property from a property whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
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

        /// <summary>
        /// Dest must arrive as a boxed DltApplicationSubtypesEnum, because the unboxing cast throws
        /// for any other value, null included; a non-string BlueprintValue is stored as null.
        /// Returns false only for names that neither this class nor the base handles.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                Dest = (DltApplicationSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names are mapped to XML by turning underscores into hyphens, so DLT_APPLICATION
            // is written as DLT-APPLICATION; ReadAttributesFromXml reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // DEST is always written, BLUEPRINT-VALUE only when a value is set.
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
            // Each call handles the single attribute the reader is on, and the early return after
            // DEST keeps the BLUEPRINT-VALUE check from running on that same attribute.
            if (xmlReader.LocalName == "DEST")
            {
                DltApplicationSubtypesEnum dest;
                // Hyphens become underscores again before parsing, so DLT-APPLICATION parses back
                // to DLT_APPLICATION; when parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<DltApplicationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    Dest = dest;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
