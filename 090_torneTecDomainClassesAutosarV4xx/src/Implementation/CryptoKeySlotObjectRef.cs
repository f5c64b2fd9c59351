/*
 * Holds a typed reference to a crypto key slot: a Dest kind tag and an optional BlueprintValue, on
 * top of the target handling inherited from AutosarObjectRef. Target yields the resolved object
 * only when Dest names CRYPTO_KEY_SLOT, and setting Target also sets that tag. Dest and
 * BlueprintValue reach generic code through the type descriptor and the by-name accessors. They
 * reach XML as the DEST and BLUEPRINT-VALUE attributes, with underscores in the enum name written
 * as hyphens and turned back on reading.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class CryptoKeySlotObjectRef : AutosarObjectRef, ICryptoKeySlotObjectRef {
        private CryptoKeySlotSubtypesEnum _dest;
        private String _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        public CryptoKeySlotObjectRef() {}

        public CryptoKeySlotObjectRef(IAutosarObjectBase parent) : base(parent) {}

        public CryptoKeySlotSubtypesEnum Dest { get { return _dest; } set { _dest = value; } }
        public String BlueprintValue { get { return _blueprintValue; } set { _blueprintValue = value; } }

        /// <summary>
        /// Get returns null when Dest holds another subtype or when the referrable is not an
        /// ICryptoKeySlot. Set stores the object and forces Dest, so a later get returns it.
        /// </summary>
        public ICryptoKeySlot Target { get { return Dest == CryptoKeySlotSubtypesEnum.CRYPTO_KEY_SLOT ? TargetAsReferrable as ICryptoKeySlot : null; } set { TargetAsReferrable = value; Dest = CryptoKeySlotSubtypesEnum.CRYPTO_KEY_SLOT; } }

        /// <summary>
        /// A deleted reference is skipped, and since it has no child elements only this object is
        /// visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null) {
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Built on first access and then cached in the static field for all instances. It lists
        /// only Dest and BlueprintValue, because inherited properties come through the base
        /// descriptor.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotObjectRef));
                    _typeDescriptor.XsdName = "CryptoKeySlotObjectRef";
                    _typeDescriptor.QualifiedName = "CryptoKeySlotObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base properties are tried first, so a name the base knows never reaches the checks
        /// below.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return propertyValue;
            if (propertyName == "Dest") {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue") {
                found = true;
                return BlueprintValue;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "Dest") {
                // This is an unboxing cast, so value must be a boxed CryptoKeySlotSubtypesEnum;
                // null or any other type makes the cast throw.
                Dest = (CryptoKeySlotSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue") {
                // A value that is not a string is stored as null.
                BlueprintValue = value as String;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is written even if Dest was never assigned, using the enum's default value;
            // CRYPTO_KEY_SLOT, for example, is written as CRYPTO-KEY-SLOT.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST") {
                CryptoKeySlotSubtypesEnum dest;
                // Hyphens become underscores again before parsing, and Dest is assigned only when
                // parsing succeeds, so unrecognised text keeps the previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest")) Dest = dest;
            } else
            if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
