/*
 * Models a reference to an AclRole. It pairs the target held by the reference base class with a
 * Dest kind and an optional blueprint value, both written as XML attributes. Target returns the
 * stored object only while Dest is ACL_ROLE, and setting Target also sets Dest, which keeps the
 * two consistent. The name-keyed property accessors and the attribute reader and writer cover Dest
 * and BlueprintValue.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class AclRoleObjectRef : AutosarObjectRef, IAclRoleObjectRef   {
		
		/// <summary>
		/// Dest always holds a value, and the attribute writer emits it unconditionally.
		/// </summary>
		private AclRoleSubtypesEnum _dest; // 1		
				
		private string _blueprintValue; // 0..1
                
        private static ITypeDescriptor _typeDescriptor;

        #region constructors

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public AclRoleObjectRef(): base() {
        }
                        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public AclRoleObjectRef(IAutosarObjectBase parent): base(parent) {
        }
                
        #endregion
        		
		public AclRoleSubtypesEnum Dest { 
			get { return _dest; } 
			set { _dest = value; }
		}
		public string BlueprintValue { 
			get { return _blueprintValue; } 
			set { _blueprintValue = value; }
		}
		/// <summary>
		/// This references an AclRole.
		/// </summary>
		public IAclRole Target { 
			get {
				// Any other Dest value yields null even when a target is stored.
				if (Dest == AclRoleSubtypesEnum.ACL_ROLE) return TargetAsReferrable as IAclRole;
				return null;
			}
			set { TargetAsReferrable = value; Dest = AclRoleSubtypesEnum.ACL_ROLE; }
		}

        // non interface members
        
        #region visitor pattern

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no child objects, so no depth bookkeeping is done.
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }
        
        #endregion
        
        #region TypeDescriptor

        /// <summary>
        /// The new modifier hides the base class's static descriptor; this one is built on first
        /// read and then reused.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(AclRoleObjectRef));
                    _typeDescriptor.XsdName = "AclRoleObjectRef";
                    _typeDescriptor.QualifiedName = "AclRoleObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAclRoleObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IAclRoleObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        
        #region get/set property values

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
            switch (propertyName) {
                case "Dest": { 
                    found = true; 
                    return Dest;	
				}

                case "BlueprintValue": { 
                    found = true; 
                    return BlueprintValue;	
				}
			}
			found = false;
			return null;
		}

        public override bool SetPropertyValue(string propertyName, object value)
        {
			if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName) {

                case "Dest": {
                    // This is a direct cast, unlike the as casts elsewhere, so a value that is not
                    // this enum throws instead of being stored.
                    Dest = (AclRoleSubtypesEnum)value;
                    return true;
				}

                case "BlueprintValue": {
                    BlueprintValue = value as string;
                    return true;
				}
			}
            return false;
        }
        #endregion
        
        #region XML format
        
        /// <summary>
        /// Writes all attributes belonging to this instance.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
            base.WriteAttributesAsXml(xmlWriter); // to be done before writing own attributes
			xmlWriter.WriteStartAttribute("DEST");
            // Enum names become attribute text by turning underscores into hyphens, so ACL_ROLE is
            // written as ACL-ROLE, and the reader reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null) {
            	xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
	            xmlWriter.WriteString(BlueprintValue);
	            xmlWriter.WriteEndAttribute();
    	    }
		}

        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            base.ReadAttributesFromXml(xmlReader); // to be done before reading own attributes
            // Handles only the attribute the reader is on; other names fall through with no
            // effect.
            if (xmlReader.LocalName == "DEST") {
                AclRoleSubtypesEnum value; 
                // If the text is not a known enum name, TryParseEnum returns false and Dest keeps
                // its current value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest")) Dest = value; 
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
            	BlueprintValue = xmlReader.ReadContentAsString();
            	return;
            }
            
        }
        #endregion
    }
}
