/*
 * Models a reference from an AUTOSAR DLT description to an ECU: the inherited target plus a DEST
 * subtype and an optional blueprint value. Target exposes the referenced object only while Dest is
 * DLT_ECU, and assigning Target also sets Dest to DLT_ECU. Property access by name and XML
 * attribute reading and writing each let the base class act first, then handle Dest and
 * BlueprintValue here. The type descriptor is built once on first access and shared by all
 * instances.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference to an Ecu in the AUTOSAR dlt description.
    /// </summary>
    public class DltEcuObjectRef : AutosarObjectRef, IDltEcuObjectRef
    {
        /// <summary>
        /// Holds the enum's default (zero) value until Dest is assigned or read from XML.
        /// </summary>
        private DltEcuSubtypesEnum _dest;
        private string _blueprintValue;

        public DltEcuObjectRef()
        {
        }

        public DltEcuObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IDltEcuObjectRef implementation

        public DltEcuSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }
        public IDltEcu Target
        {
            // Yields null when Dest is any other subtype or the stored target is not an IDltEcu,
            // so a target stored under another DEST stays hidden here.
            get { return Dest == DltEcuSubtypesEnum.DLT_ECU ? TargetAsReferrable as IDltEcu : null; }
            set
            {
                // The cast throws InvalidCastException if the value does not implement
                // IAutosarReferrableObject; null passes, and Dest is still set to DLT_ECU.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                Dest = DltEcuSubtypesEnum.DLT_ECU;
            }
        }
        #endregion

        #region IAutosarObject implementation

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, so the visitor never receives them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        #endregion

        #region type descriptor information

        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field, so later calls return the
                // same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DltEcuObjectRef));
                    _typeDescriptor.XsdName = "DltEcuObjectRef";
                    _typeDescriptor.QualifiedName = "DltEcuObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDltEcuObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only the two properties declared here are listed; inherited ones are reached
                    // through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IDltEcuObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence over the cases below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            else if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            else
            {
                // Unknown names report not found and return null.
                found = false;
                return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                    // Unboxing throws if the value is not a boxed DltEcuSubtypesEnum, and a null
                    // value throws NullReferenceException.
                    Dest =(DltEcuSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // Non-string values silently become null instead of failing.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #region IXmlFormat implementation

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML uses hyphens, so DLT_ECU is written as
            // "DLT-ECU".
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // BLUEPRINT-VALUE is omitted when null, whereas DEST is always written.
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

            // Checks only the attribute the reader is currently on; hyphens are turned back into
            // underscores, so "DLT-ECU" parses to DLT_ECU.
            if (xmlReader.LocalName == "DEST")
            {
                DltEcuSubtypesEnum parsedValue;
                if (XmlFormatUtilities.TryParseEnum<DltEcuSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "Dest"))
                {
                    // If parsing fails, Dest keeps its previous value.
                    Dest = parsedValue;
                }
                return;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
