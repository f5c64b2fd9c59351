/*
 * Represents a typed reference to a security event context data element. It holds a destination
 * subtype tag and an optional blueprint value on top of the base AutosarObjectRef. Target reads
 * through the base TargetAsReferrable only while Dest names the data element subtype, and writing
 * Target stores the referrable and sets Dest to that subtype. Name-based property access and the
 * XML attribute methods always let the base class act first and only then handle DEST and
 * BLUEPRINT-VALUE, mapping enum underscores to hyphens on write and back on read. The type
 * descriptor is built on first access and cached in a static field shared by all instances.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SecurityEventContextDataElementObjectRef : AutosarObjectRef, ISecurityEventContextDataElementObjectRef
    {
        /// <summary>
        /// Starts at the enum's default value, so a reference that never had Target set still
        /// reports and serializes that default as its subtype.
        /// </summary>
        private SecurityEventContextDataElementSubtypesEnum _dest = default(SecurityEventContextDataElementSubtypesEnum);
        private string _blueprintValue = default(string);

        /// <summary>
        /// Null until the TypeDescriptor getter first runs; every later call returns the same
        /// instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public SecurityEventContextDataElementObjectRef()
        {
        }

        public SecurityEventContextDataElementObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public SecurityEventContextDataElementSubtypesEnum Dest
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
        /// The getter returns null whenever Dest holds any other subtype, even if the base class
        /// holds a referrable object.
        /// </summary>
        public ISecurityEventContextDataElement Target
        {
            get
            {
                if (this.Dest == SecurityEventContextDataElementSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_ELEMENT)
                    return this.TargetAsReferrable as ISecurityEventContextDataElement;
                return null;
            }
            set
            {
                // Writing null still sets Dest to the data element subtype, so only the stored
                // target is cleared.
                this.TargetAsReferrable = value;
                this.Dest = SecurityEventContextDataElementSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_ELEMENT;
            }
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // References marked deleted are skipped entirely, so a visitor never receives them.
            if (IsDeleted)
               return;

            visitor.Visit(this, role);
        }
        
        /// <summary>
        /// Hides the base class's static descriptor; the first call links it to AutosarObjectRef's
        /// descriptor, lists the realized interfaces, and registers the two properties.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SecurityEventContextDataElementObjectRef));
                    _typeDescriptor.XsdName = "SecurityEventContextDataElementObjectRef";
                    _typeDescriptor.QualifiedName = "SecurityEventContextDataElementObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

                                        _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextDataElementObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // These property descriptors are not created here but looked up by name in the
                    // interface helpers' descriptors, so the names must match the keys registered
                    // there.
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextDataElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class gets the first chance to resolve the name; found is set true here only
        /// for "Dest" or "BlueprintValue", and any other name yields found false and null.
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

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Dest")
            {
                // The value must be a boxed SecurityEventContextDataElementSubtypesEnum; any other
                // type, or null, makes the unboxing cast throw.
                Dest = (SecurityEventContextDataElementSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string becomes null instead of throwing, and true is still
                // returned.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #region XML Format methods

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even at the default subtype; a name such as
            // SECURITY_EVENT_CONTEXT_DATA_ELEMENT is written as
            // SECURITY-EVENT-CONTEXT-DATA-ELEMENT.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attribute is omitted only for null, so an empty string is still written as an
            // empty BLUEPRINT-VALUE.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Acts only on the attribute the reader is positioned on, chosen by LocalName; after the
        /// base call, any other attribute name does nothing here.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // read attributes
            if (xmlReader.LocalName == "DEST")
            {
                SecurityEventContextDataElementSubtypesEnum tempEnum;
                // Hyphens are turned back into underscores to reverse the write mapping; if
                // parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<SecurityEventContextDataElementSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnum, this, "Dest"))
                    this.Dest = tempEnum;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        
        #endregion XML Format methods
    }
}
