/*
 * Represents a reference to a CanTp channel: Dest records the kind of target, and Target returns
 * the object resolved by the base class only when Dest names a CanTp channel. Dest and
 * BlueprintValue are exposed by name for generic property access and serialized as XML attributes,
 * with underscores in enum names written as hyphens and converted back on reading.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class CanTpChannelObjectRef : AutosarObjectRef, ICanTpChannelObjectRef
    {
        /// <summary>
        /// Holds the enum's default value until set, and is written as the DEST attribute in every
        /// case.
        /// </summary>
        private CanTpChannelSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        public CanTpChannelObjectRef()
        {
        }

        public CanTpChannelObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public CanTpChannelSubtypesEnum Dest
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

        public ICanTpChannel Target
        {
            get
            {
                // Any other Dest value makes the getter return null, even when a target object is
                // attached.
                if (Dest == CanTpChannelSubtypesEnum.CAN_TP_CHANNEL)
                {
                    return this.TargetAsReferrable as ICanTpChannel;
                }
                return null;
            }
            set
            {
                // Assigning a target, including null, forces Dest to CAN_TP_CHANNEL.
                this.TargetAsReferrable = value;
                Dest = CanTpChannelSubtypesEnum.CAN_TP_CHANNEL;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (base.IsDeleted)
            {
                return;
            }
            // A reference has no child objects, so the visit neither changes CurrentLevel nor
            // recurses.
            visitor.Visit<CanTpChannelObjectRef>(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and shared by all references; Dest comes from the
                // channel-reference helper and BlueprintValue from the generic reference helper.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CanTpChannelObjectRef));
                    _typeDescriptor.XsdName = "CanTpChannelObjectRef";
                    _typeDescriptor.QualifiedName = "CanTpChannelObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanTpChannelObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpChannelObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // Base properties win; an unknown name leaves found false and returns null.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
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
                // This unboxing cast throws for null or for a value of an unrelated type, unlike
                // BlueprintValue, where a non-string quietly becomes null.
                Dest = (CanTpChannelSubtypesEnum)value;
                return true;
            }
            if (!(propertyName == "BlueprintValue"))
            {
                return false;
            }
            BlueprintValue = value as string;
            return true;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written unconditionally, so an unset Dest is written from its default value;
            // for CAN_TP_CHANNEL the text is CAN-TP-CHANNEL.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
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
            // Handles only the attribute the reader is positioned on and ignores all other names.
            // If the DEST text does not parse, Dest keeps its previous value.
            if (xmlReader.LocalName == "DEST")
            {
                if (XmlFormatUtilities.TryParseEnum<CanTpChannelSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var enumValue, this, "Dest"))
                {
                    Dest = enumValue;
                }
                return;
            }
            if (!(xmlReader.LocalName == "BLUEPRINT-VALUE"))
            {
                return;
            }
            BlueprintValue = xmlReader.ReadContentAsString();
        }
    }
}
