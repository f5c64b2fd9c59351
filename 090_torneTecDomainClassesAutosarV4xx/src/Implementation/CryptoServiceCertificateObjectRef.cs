using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference to a CryptoServiceCertificate.
    /// </summary>
    public class CryptoServiceCertificateObjectRef : AutosarObjectRef, ICryptoServiceCertificateObjectRef, IXmlFormat
    {
        /// <summary>
        /// Defaults to the first enum member when no DEST attribute is read.
        /// </summary>
        private CryptoServiceCertificateSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public CryptoServiceCertificateObjectRef() : 
                base()
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The new object's parent.</param>
        public CryptoServiceCertificateObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        public CryptoServiceCertificateSubtypesEnum Dest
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

        public ICryptoServiceCertificate Target
        {
            get
            {
                // A target is returned only when Dest names the certificate subtype; otherwise
                // this returns null even if a referrable target is set.
                if ((Dest == CryptoServiceCertificateSubtypesEnum.CRYPTO_SERVICE_CERTIFICATE))
                {
                    return (TargetAsReferrable as ICryptoServiceCertificate);
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                // Assigning a target always sets Dest to the certificate subtype, including when
                // the value assigned is null.
                Dest = CryptoServiceCertificateSubtypesEnum.CRYPTO_SERVICE_CERTIFICATE;
            }
        }
        
        /// <summary>
        /// Implements the visitor pattern.
        /// </summary>
        /// <param name="visitor">Visitor to accept.</param>
        /// <param name="role">Role of the element to be visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not visited; it has no child elements to visit.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        
        /// <summary>
        /// Type descriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Create CryptoServiceCertificateObjectRef type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(CryptoServiceCertificateObjectRef));
                    _typeDescriptor.XsdName = "CryptoServiceCertificateObjectRef";
                    _typeDescriptor.QualifiedName = "CryptoServiceCertificateObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Dest comes from this reference's interface helper, while BlueprintValue
                    // comes from the general reference helper.
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceCertificateObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor describing the type of this instance.
        /// </summary>
        /// <returns>This instance's type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the property with the given property name.
        /// </summary>
        /// <param name="propertyName">Name of a property.</param>
        /// <param name="found">Parameter which shows whether the property was found.</param> 
        /// <returns>The value of the requested property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object valueFromBase = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return valueFromBase;
            }
            else if ((propertyName == "Dest"))
            {
                found = true;
                return Dest;
            }
            else if ((propertyName == "BlueprintValue"))
            {
                found = true;
                return BlueprintValue;
            }
            else
            {
                found = false;
                return null;
            }
        }
        
        /// <summary>
        /// Sets the value of a named property.
        /// </summary>
        /// <param name="propertyName">Name of a property.</param> 
        /// <param name="value">The new value of the given property.</param> 
        /// <returns>True, if a property with the given name could be found; otherwise, false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if ((propertyName == "Dest"))
            {
                // An unboxing cast: null or a value of another type throws instead of being
                // ignored.
                Dest = ((CryptoServiceCertificateSubtypesEnum)(value));
                return true;
            }
            else if ((propertyName == "BlueprintValue"))
            {
                BlueprintValue = (value as string);
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Method is called by SaveXml in order to write attributes of object in XML format.
        /// </summary>
        /// <param name="xmlWriter">Xml writer instance.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when no target was ever set, so the default enum value
            // appears in the output.
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in the enum name become hyphens in the attribute text;
            // ReadAttributesFromXml reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if ((BlueprintValue != null))
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// Reads xml attribute.
        /// </summary>
        /// <param name="xmlReader">The xml reader instance.</param>
        /// <exception cref="AutosarXmlIncompleteAttributeValueException">If value conversion from xml failed.</exception>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute. Each branch returns after handling its attribute; any
            // other attribute is left to the base class.
            if ((xmlReader.LocalName == "DEST"))
            {
                CryptoServiceCertificateSubtypesEnum val;
                // If the value fails to parse, TryParseEnum reports it and Dest keeps its previous
                // value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
                {
                    Dest = val;
                }
                return;
            }
            else if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
