/*
 * Represents a reference to a TP address element. The AutosarObjectRef base holds the referenced
 * object, and this class adds the destination kind Dest and an optional blueprint value. The typed
 * Target view exposes the base target only when Dest says TP_ADDRESS, and setting Target sets Dest
 * to match. Both values are written as XML attributes, Dest always and BlueprintValue only when
 * present, and the attribute reader maps them back. A static type descriptor and name-based
 * property access follow the same pattern as the element classes.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TpAddressObjectRef : AutosarObjectRef, ITpAddressObjectRef
    {
        /// <summary>
        /// Holds the enum's default value until a Target assignment or a DEST attribute sets it.
        /// </summary>
        private TpAddressSubtypesEnum _dest;
        private string _blueprintValue;

        public TpAddressObjectRef()
            : base()
        {
        }

        public TpAddressObjectRef(IAutosarObjectBase parent)
            :base(parent)
        {

        }

        public TpAddressSubtypesEnum Dest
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

        public ITpAddress Target
        {
            get
            {
                // Any other Dest value gives null, even when a target object is stored. A stored
                // object that is not an ITpAddress also gives null, through the as cast.
                if (Dest == TpAddressSubtypesEnum.TP_ADDRESS)
                {
                    return TargetAsReferrable as ITpAddress;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Setting the object and Dest together keeps them consistent. Assigning null still
                // sets Dest to TP_ADDRESS.
                TargetAsReferrable = value;
                Dest = TpAddressSubtypesEnum.TP_ADDRESS;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no child objects, so only the reference itself is visited and the
            // visitor level is left unchanged.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built on the first read and cached. The XsdName equals the class name, and the two
        /// property descriptors come from the ITpAddressObjectRef and IRef helpers.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TpAddressObjectRef));
                    _typeDescriptor.XsdName = "TpAddressObjectRef";
                    _typeDescriptor.QualifiedName = "TpAddressObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
            
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpAddressObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITpAddressObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            else if (propertyName == "BlueprintValue")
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
                // This is a direct unboxing cast. A value that is not a boxed
                // TpAddressSubtypesEnum throws instead of being ignored.
                Dest = (TpAddressSubtypesEnum) value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
			base.WriteAttributesAsXml(xmlWriter);

            // DEST is written every time, with the underscores in the enum name turned into
            // hyphens. For example, TP_ADDRESS is written as TP-ADDRESS.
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
            // Handles only the attribute the reader is currently on, after the base class has seen
            // it. Each recognized name returns at once, and unknown names are ignored here.
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
                TpAddressSubtypesEnum value;
                // Hyphens are turned back into underscores before parsing, so TP-ADDRESS becomes
                // TP_ADDRESS. When TryParseEnum fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    this.Dest = value;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
