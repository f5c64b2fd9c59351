/*
 * Represents a reference to a MAC security key-agreement participant, carrying the referenced
 * subtype in Dest and an optional blueprint value. Target resolves through the inherited
 * TargetAsReferrable but returns a result only while Dest names the participant subtype, and
 * setting Target resets Dest to that subtype. Both properties are reachable by name through the
 * shared type descriptor after the base class has had its turn. They are stored as the DEST and
 * BLUEPRINT-VALUE XML attributes, with enum underscores written as hyphens and turned back into
 * underscores on reading.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary />
    public class MacSecKayParticipantObjectRef : AutosarObjectRef, IMacSecKayParticipantObjectRef
    {
        /// <summary>
        /// Defaults to the participant subtype, so a fresh reference resolves Target without Dest
        /// ever being set.
        /// </summary>
        private MacSecKayParticipantSubtypesEnum _dest = MacSecKayParticipantSubtypesEnum.MAC_SEC_KAY_PARTICIPANT;
        /// <summary>
        /// While this is null no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;
        /// <summary>
        /// Created on the first read of TypeDescriptor and then shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary />
        public MacSecKayParticipantObjectRef()
        {
        }

        /// <summary />
        public MacSecKayParticipantObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary />
        public MacSecKayParticipantSubtypesEnum Dest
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

        /// <summary />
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
        #region IMacSecKayParticipantObjectRef Members

        #region Target
        /// <summary />
        public IMacSecKayParticipant Target
        {
            get
            {
                // If Dest holds another subtype, for example one read from a DEST attribute, this
                // getter returns null whatever TargetAsReferrable holds.
                if (Dest == MacSecKayParticipantSubtypesEnum.MAC_SEC_KAY_PARTICIPANT)
                {
                    return TargetAsReferrable as IMacSecKayParticipant;
                }
                return null;
            }
            set
            {
                // Any assignment, including null, resets Dest to the participant subtype.
                TargetAsReferrable = value;
                Dest = MacSecKayParticipantSubtypesEnum.MAC_SEC_KAY_PARTICIPANT;
            }
        }
        #endregion

        #endregion

        /// <summary />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            // The reference has no children of its own here, so it neither changes CurrentLevel
            // nor recurses.
            visitor.Visit(this, role);
        }

        /// <summary />
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MacSecKayParticipantObjectRef));
                    _typeDescriptor.XsdName = "MacSecKayParticipantObjectRef";
                    _typeDescriptor.QualifiedName = "MacSecKayParticipantObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecKayParticipantObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Dest is described by this type's interface helper and BlueprintValue by the
                    // generic reference helper; the looked-up names must match those descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecKayParticipantObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence; Dest comes back as the boxed enum value.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return propertyValue;

            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            found = false;
            return null;
        }

        /// <summary />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // The direct cast unboxes the value: null throws a NullReferenceException and a
                // boxed value of an unrelated type throws an InvalidCastException, instead of
                // returning false.
                Dest = (MacSecKayParticipantSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null through the as cast, which drops the attribute
                // on the next write.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        /// <summary />
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written. Example: MAC_SEC_KAY_PARTICIPANT is written as
            // "MAC-SEC-KAY-PARTICIPANT".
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

        /// <summary />
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Each call handles the one attribute the reader is on, chosen by its local name;
            // other names are left to the base.
            if (xmlReader.LocalName == "DEST")
            {
                // Hyphens are mapped back to underscores before parsing, reversing the write; when
                // parsing fails Dest keeps its previous value.
                if (Foundation.XmlFormatUtilities.TryParseEnum<MacSecKayParticipantSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out MacSecKayParticipantSubtypesEnum value, this, "Dest"))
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
