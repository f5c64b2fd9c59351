/*
 * Represents a reference to an application record element, keeping the target kind in Dest and an
 * optional blueprint text beside the target held by the base class. Target returns the base target
 * only while Dest names a record element, and assigning Target sets Dest to match. Both values are
 * written as XML attributes, DEST always and BLUEPRINT-VALUE only when present, and reading maps
 * the text back into the same properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ApplicationRecordElementSubtypesEnum = torneTec.DomainClasses.Autosar.V4xx.ApplicationRecordElementSubtypesEnum;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ApplicationRecordElementObjectRef : AutosarObjectRef, IApplicationRecordElementObjectRef 
    {
        private ApplicationRecordElementSubtypesEnum _dest;
        private string _blueprintValue;

        public ApplicationRecordElementObjectRef() : base()
        {
        }

        public ApplicationRecordElementObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ApplicationRecordElementSubtypesEnum Dest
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

        /// <summary>
        /// Returns null when Dest is any other kind, even if a target is stored, and also when the
        /// stored object is not an IApplicationRecordElement. Setting it, even to null, forces Dest
        /// to APPLICATION_RECORD_ELEMENT.
        /// </summary>
        public IApplicationRecordElement Target
        {
            get
            {
              return Dest == ApplicationRecordElementSubtypesEnum.APPLICATION_RECORD_ELEMENT ? TargetAsReferrable as IApplicationRecordElement : null;
            }
            set
            {
              TargetAsReferrable = value;
              Dest = ApplicationRecordElementSubtypesEnum.APPLICATION_RECORD_ELEMENT;
            }
        }

        /// <summary>
        /// A leaf for visitors: it has no child parts and leaves CurrentLevel unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }

        #region Type Descriptor

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApplicationRecordElementObjectRef));
                    _typeDescriptor.XsdName = "ApplicationRecordElementObjectRef";
                    _typeDescriptor.QualifiedName = "ApplicationRecordElementObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IApplicationRecordElementObjectRefHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IAutosarObjectRefHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IRefHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IAutosarObjectHelper.TypeDescriptor));
                    _typeDescriptor.PropertyDescriptors.Add((IApplicationRecordElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]));
                    _typeDescriptor.PropertyDescriptors.Add((IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]));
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
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return returnValue;

            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// The base class gets the first chance. BlueprintValue converts with as, so a non-string
        /// value stores null and still returns true.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Dest")
            {
        		// This is a direct cast to the enum, so a boxed value of another type throws
        		// InvalidCastException and null throws NullReferenceException. Unlike the string
        		// property, it never quietly stores a default.
        		this.Dest = (ApplicationRecordElementSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
        		this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Dest is written on every call, with its enum name put into XML form by swapping
        /// underscores for hyphens; for example, APPLICATION_RECORD_ELEMENT becomes
        /// APPLICATION-RECORD-ELEMENT.
        /// </summary>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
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

        /// <summary>
        /// Acts on the current node's local name; names other than DEST and BLUEPRINT-VALUE are
        /// ignored here. For DEST the hyphens are swapped back, so APPLICATION-RECORD-ELEMENT
        /// parses as APPLICATION_RECORD_ELEMENT. Dest changes only when TryParseEnum succeeds, so
        /// text that doesn't parse keeps the previous value.
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                ApplicationRecordElementSubtypesEnum destEnumValue;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destEnumValue, this, "Dest"))
                    Dest = destEnumValue;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
