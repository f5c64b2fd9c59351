/*
 * Represents a reference to a PHM health channel status, storing the target through the base
 * reference plus a Dest tag that names the referenced kind. Target returns the referrable object
 * only while Dest names the status subtype, and setting Target writes both. Dest and an optional
 * blueprint value are serialized as XML attributes. Both are exposed to reflection-style access
 * through the type descriptor and the property accessors.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PhmHealthChannelStatusObjectRef: AutosarObjectRef, IPhmHealthChannelStatusObjectRef
    {

        public PhmHealthChannelStatusObjectRef() { }

        public PhmHealthChannelStatusObjectRef(IAutosarObjectBase parent) : base(parent) { }

        public PhmHealthChannelStatusSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }


        public IPhmHealthChannelStatus Target
        {
            get
            {
                // If Dest holds any other enum value, the getter returns null even when the base
                // reference resolves.
                if (Dest == PhmHealthChannelStatusSubtypesEnum.PHM_HEALTH_CHANNEL_STATUS)
                {
                    return TargetAsReferrable as IPhmHealthChannelStatus;
                }
                return null;
            }
            set
            {
                // Setting a target always sets Dest to the status subtype, including when the
                // value is null.
                TargetAsReferrable = value;
                Dest = PhmHealthChannelStatusSubtypesEnum.PHM_HEALTH_CHANNEL_STATUS;
            }
        }


        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // The reference has no child objects, so a visit covers only this node and
            // CurrentLevel is not touched.
            visitor.Visit(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and shared. Dest's descriptor comes from this type's
                // interface helper, while BlueprintValue's comes from the general reference
                // helper.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PhmHealthChannelStatusObjectRef));
                    _typeDescriptor.XsdName = "PhmHealthChannelStatusObjectRef";
                    _typeDescriptor.QualifiedName = "PhmHealthChannelStatusObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmHealthChannelStatusObjectRefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IPhmHealthChannelStatusObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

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
            // Base properties take precedence; only names unknown to the base are matched against
            // Dest and BlueprintValue.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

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
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "Dest")
            {
                // The value must be a boxed PhmHealthChannelStatusSubtypesEnum. Any other type
                // makes the unboxing cast throw, and null throws as well.
                Dest = (PhmHealthChannelStatusSubtypesEnum)value;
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
            // DEST is always written, unlike BLUEPRINT-VALUE. The enum name has its underscores
            // turned into hyphens, so PHM_HEALTH_CHANNEL_STATUS becomes PHM-HEALTH-CHANNEL-STATUS.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Handles whichever attribute the reader is positioned on, one per call.
            if (xmlReader.LocalName == "DEST")
            {
                PhmHealthChannelStatusSubtypesEnum destValue;
                // Reverses the writer's mapping by turning hyphens back into underscores before
                // parsing. When parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<PhmHealthChannelStatusSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                {
                    Dest = destValue;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }

        private PhmHealthChannelStatusSubtypesEnum _dest;

        /// <summary>
        /// Null means no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;
        
        private static ITypeDescriptor _typeDescriptor;

    }

}
