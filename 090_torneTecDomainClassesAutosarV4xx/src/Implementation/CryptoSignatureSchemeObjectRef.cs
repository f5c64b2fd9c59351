/*
 * Represents a typed reference to a crypto signature scheme. It stores a destination kind (Dest)
 * and an optional blueprint value, and both are written to and read from XML attributes rather
 * than elements. Target gives a typed view over the base class's referenced object, but it only
 * yields a result when Dest names the crypto signature scheme kind. Name-based property access
 * defers to the base class first, and the static type descriptor is built once on first access.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CryptoSignatureSchemeObjectRef : AutosarObjectRef, ICryptoSignatureSchemeObjectRef
	{

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Starts at the enum's default value until it is assigned or read from a DEST attribute.
        /// </summary>
        private CryptoSignatureSchemeSubtypesEnum _dest;
        private string _blueprintValue;

        public CryptoSignatureSchemeObjectRef()
        {
        }

        public CryptoSignatureSchemeObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Specifies the type of the instance that the referenced instance shall have.
        /// </summary>
        public CryptoSignatureSchemeSubtypesEnum Dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }

		/// <lower>0</lower>
		/// <upper>1</upper>
		/// <kind>EnvString</kind>
		/// <ordered>true</ordered>
		/// <aggregation>Composite</aggregation>
        public string BlueprintValue
        {
            get { return this._blueprintValue; }
            set { this._blueprintValue = value; }
        }

        /// <summary>
        /// The getter returns null when Dest is any other kind, or when the referenced object does
        /// not implement ICryptoSignatureScheme. The setter always sets Dest to the crypto
        /// signature scheme kind, even when the value assigned is null.
        /// </summary>
        public ICryptoSignatureScheme Target
        {
            get
            {
                if (this.Dest == CryptoSignatureSchemeSubtypesEnum.CRYPTO_SIGNATURE_SCHEME)
                    return this.TargetAsReferrable as ICryptoSignatureScheme;
                return null;
            }
            set
            {
                this.TargetAsReferrable = value;
                this.Dest = CryptoSignatureSchemeSubtypesEnum.CRYPTO_SIGNATURE_SCHEME;
            }
        }

	    /// <summary>
	    /// References are treated as leaves: only the reference itself is visited, and the visitor
	    /// level is left unchanged.
	    /// </summary>
	    public override void AcceptVisitor(IVisitor visitor, string role = null)
	    {
            if (this.IsDeleted)
                return;
	        visitor.Visit(this, role);
	    }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (CryptoSignatureSchemeObjectRef._typeDescriptor == null)
                {
                    CryptoSignatureSchemeObjectRef._typeDescriptor = new TypeDescriptor(typeof(CryptoSignatureSchemeObjectRef));
                    CryptoSignatureSchemeObjectRef._typeDescriptor.XsdName = "CryptoSignatureSchemeObjectRef";
                    CryptoSignatureSchemeObjectRef._typeDescriptor.QualifiedName = "CryptoSignatureSchemeObjectRef";
                    CryptoSignatureSchemeObjectRef._typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    CryptoSignatureSchemeObjectRef._typeDescriptor.LifeCycleStatus = "valid";
                    CryptoSignatureSchemeObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoSignatureSchemeObjectRefHelper.TypeDescriptor);
                    CryptoSignatureSchemeObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    CryptoSignatureSchemeObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    CryptoSignatureSchemeObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    CryptoSignatureSchemeObjectRef._typeDescriptor.PropertyDescriptors.Add(ICryptoSignatureSchemeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    CryptoSignatureSchemeObjectRef._typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                
                return CryptoSignatureSchemeObjectRef._typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return CryptoSignatureSchemeObjectRef.TypeDescriptor;
        }

	    public override object GetPropertyValue(string propertyName, ref bool found)
	    {
	        object propertyValue = base.GetPropertyValue(propertyName, ref found);
	        if (found)
	            return propertyValue;
	            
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

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
                
        	if (propertyName == "Dest")
        	{
        		// This is an unboxing cast, unlike the as conversions elsewhere. A null value
        		// throws NullReferenceException, and a value of another type throws
        		// InvalidCastException.
        		this.Dest = (CryptoSignatureSchemeSubtypesEnum) value;
                return true;
        	}
        	
        	if (propertyName == "BlueprintValue")
        	{
                this.BlueprintValue =  value as string;
                return true;
        	}
        	
        	return false;
        }

        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
            // DEST is written even when Dest was never set. Underscores become hyphens, so
            // CRYPTO_SIGNATURE_SCHEME is written as CRYPTO-SIGNATURE-SCHEME.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

        }

        /// <summary>
        /// Handles whichever attribute the reader is positioned on, then returns. It reverses the
        /// writer's mapping by turning hyphens back into underscores before parsing.
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);


            if (xmlReader.LocalName == "DEST")
            {
                CryptoSignatureSchemeSubtypesEnum destValue; 
                // If parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<CryptoSignatureSchemeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                {
                    this.Dest = destValue;
                }
                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The text is stored as is, without any check.
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
            
        }

	}
}
