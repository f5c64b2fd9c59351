using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Abstract base class for all references, i.e. all meta-classes have to be sub-types of Reference. This allows expressing the concept of a "polymorphic reference".
    /// </summary>
    public class E2EProfileConfigurationObjectRef : AutosarObjectRef, IE2EProfileConfigurationObjectRef
    {
        public E2EProfileConfigurationObjectRef()
        {
        }
        
        public E2EProfileConfigurationObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }


        // Gets the destination type of the reference.
        public E2EProfileConfigurationSubtypesEnum Dest 
	    { 
            get { return dest; } 
            set { dest = value; }
        }
        private E2EProfileConfigurationSubtypesEnum dest; 


        /// <summary>
        /// Optional attribute to provide the end value for an attribute that has an upper multiplicity star. It is the value used for the substitution of variation-formula in all string values located below this one and its children. Using the languages csrd and srd, the blueprintValue delivers the value for the substitution symbol "bsv"."
        /// </summary>
        public string BlueprintValue
	    { 
            get { return blueprintValue; } 
            set { blueprintValue = value; }
        }
        private string blueprintValue; 
 

        //IE2EProfileConfigurationObjectRef

        // Gets or sets the reference to target which is pointed by the PolymorphicRef.
        // Note that the setter does also set the appropriate destination type.
		public IE2EProfileConfiguration Target
		{
			get
			{
				
                // Gives null whenever Dest names another subtype, even if a target object is
                // stored.
                if(this.Dest == E2EProfileConfigurationSubtypesEnum.E_2_E_PROFILE_CONFIGURATION) 
                    return this.TargetAsReferrable as IE2EProfileConfiguration;

                return null;
			}
			set
			{
				// Dest is set together with the target so the getter returns it; assigning null
				// still sets Dest.
				this.TargetAsReferrable = value;
				this.Dest = E2EProfileConfigurationSubtypesEnum.E_2_E_PROFILE_CONFIGURATION;

			}
		}


        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
        }
		

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
		{
		    get
			{
                // Built lazily without locking; two threads reading first at the same time may
                // each build a descriptor, and the last assignment wins.
                if (_typeDescriptor == null)
			    {
			        _typeDescriptor = new TypeDescriptor(typeof(E2EProfileConfigurationObjectRef)) {XsdName = "E2EProfileConfigurationObjectRef", QualifiedName = "E2EProfileConfigurationObjectRef", BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor, LifeCycleStatus = "valid"};
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IE2EProfileConfigurationObjectRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        /// Base properties are resolved first, so a base property with the same name hides the ones
        /// below.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            switch (propertyName)
            {
                 case "Dest" :
                    found = true;
                    return this.Dest;


                case "BlueprintValue" :
                    found = true;
                    return this.BlueprintValue;
                    

                default:
                    found = false;
                    return null;
            }

        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {                
                case "Dest" :
                    // The direct cast throws when value is null or not this enum type.
                    this.Dest = (E2EProfileConfigurationSubtypesEnum)value;
                    return true;


                case "BlueprintValue" :
                    // A non-string value silently becomes null.
                    this.BlueprintValue = value as string;
                    return true;
                    

                default:
                    return false;
            }
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // This will write any attribute which belongs to Reference and writes dest="POLYMORPHIC-REFERENCE-DEST".
            base.WriteAttributesAsXml(xmlWriter);

            // E2EProfileConfigurationObjectRef's properties:

            // Write attribute DEST.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum literals use underscores where the XML uses hyphens, so
            // E_2_E_PROFILE_CONFIGURATION is written as E-2-E-PROFILE-CONFIGURATION; the read side
            // reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));    // note that restrictions removed hyphens from literals!
            xmlWriter.WriteEndAttribute();   

            // Write attribute BLUEPRINT-VALUE (if existing).
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
            
            
        }


        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // This will read (if existing) any attribute which belongs to Reference and reads dest="POLYMORPHIC-REFERENCE-DEST".
            base.ReadAttributesFromXml(xmlReader);

            // Called once per attribute; the current attribute is matched by local name, and any
            // other name is left to the base reader.
            if(xmlReader.LocalName == "DEST")
            {
                E2EProfileConfigurationSubtypesEnum enumVal;
                // Dest stays unchanged when the text does not parse; the failure is handed to the
                // utility together with this object and the property name.
                if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumVal, this, "Dest"))
                    this.Dest = enumVal;

            }
            else if(xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }

}
