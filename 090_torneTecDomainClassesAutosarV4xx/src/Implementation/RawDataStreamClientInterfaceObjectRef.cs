/*
 * Holds a typed reference to a raw data stream client interface: a destination subtype and an
 * optional blueprint value on top of the base reference. The target is resolved through the base
 * TargetAsReferrable, but only when the subtype matches. A static type descriptor, built on first
 * use, and the name-keyed GetPropertyValue/SetPropertyValue pair expose the same two properties by
 * name, and each asks the base class first. The XML methods write and read Dest and BlueprintValue
 * as attributes, turning enum underscores into hyphens on write and back on read.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RawDataStreamClientInterfaceObjectRef
             : AutosarObjectRef, IRawDataStreamClientInterfaceObjectRef

    {
        /// <summary>
        /// Destination subtype. The Target getter resolves only when this equals
        /// RAW_DATA_STREAM_CLIENT_INTERFACE, and the writer emits it as the DEST attribute
        /// unconditionally.
        /// </summary>
        private RawDataStreamClientInterfaceSubtypesEnum _dest;
        private string _blueprintValue;

        public RawDataStreamClientInterfaceObjectRef() : base()
        {
        }

        public RawDataStreamClientInterfaceObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public RawDataStreamClientInterfaceSubtypesEnum Dest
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
        /// Returns null when Dest is any other subtype, or when the resolved referrable does not
        /// implement IRawDataStreamClientInterface. The setter stores the referrable first and then
        /// forces Dest to the matching subtype, even when the value is null.
        /// </summary>
        public IRawDataStreamClientInterface Target
        {
            get
            {
                if (Dest == RawDataStreamClientInterfaceSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE)
                {
                    var target = TargetAsReferrable;
                    return target as IRawDataStreamClientInterface;
                }
                return null;
            }

            set
            {
                TargetAsReferrable = value;
                Dest = RawDataStreamClientInterfaceSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE;
            }
        }


        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not reported to the visitor.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Built on first access and cached in the static field, so all instances share one
        /// descriptor. The Dest and BlueprintValue property descriptors are looked up by name in
        /// the interface helper descriptors rather than created here.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RawDataStreamClientInterfaceObjectRef));
                    _typeDescriptor.XsdName = "RawDataStreamClientInterfaceObjectRef";
                    _typeDescriptor.QualifiedName = "RawDataStreamClientInterfaceObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamClientInterfaceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamClientInterfaceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // Base properties take precedence: a name the base class knows is answered there and
            // never reaches the checks below. An unknown name ends with found set to false and a
            // null result.
            var value = base.GetPropertyValue(propertyName, ref found);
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

            if (propertyName == ("Dest"))
            {
                // The unboxing cast throws if value is null or not this enum type. BlueprintValue
                // below is handled differently: a non-string value simply becomes null.
                Dest = (RawDataStreamClientInterfaceSubtypesEnum)value;
                return true;
            }

            if (propertyName == ("BlueprintValue"))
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
            // Enum names become hyphenated text, so RAW_DATA_STREAM_CLIENT_INTERFACE is written as
            // RAW-DATA-STREAM-CLIENT-INTERFACE. ReadAttributesFromXml reverses the change.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();


            // A null value leaves the attribute out, while an empty string is still written as an
            // empty attribute.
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

            // Acts on the attribute the reader is positioned on, after the base class has had its
            // turn. Attribute names matched by neither branch are ignored.
            if (xmlReader.LocalName == ("DEST"))
            {
                RawDataStreamClientInterfaceSubtypesEnum enumValueDest;
                // Hyphens go back to underscores before parsing. If parsing fails, Dest keeps its
                // previous value.
                if (XmlFormatUtilities.TryParseEnum<RawDataStreamClientInterfaceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValueDest, this, "Dest"))
                {
                    Dest = enumValueDest;
                }

                return;
            }

            if (xmlReader.LocalName == ("BLUEPRINT-VALUE"))
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
