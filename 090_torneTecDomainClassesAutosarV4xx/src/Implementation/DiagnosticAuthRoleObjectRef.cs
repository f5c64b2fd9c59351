/*
 * Represents a typed reference to a diagnostic authentication role. It adds a destination kind and
 * an optional blueprint value to the inherited reference state. The Target property reads and
 * writes the inherited referrable target, but exposes it only when the destination kind names an
 * authentication role. Both fields are stored as XML attributes: the kind is always written and
 * the blueprint value only when set. On reading, one attribute is handled per call.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    [Serializable()]
    public class DiagnosticAuthRoleObjectRef : AutosarObjectRef, IDiagnosticAuthRoleObjectRef
    {
        #region Constructors

        public DiagnosticAuthRoleObjectRef() : 
                base()
        {
        }

        public DiagnosticAuthRoleObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion
                
        #region IDiagnosticAuthRoleObjectRef specific methods
        
        private DiagnosticAuthRoleSubtypesEnum _dest;
        /// <summary>
        /// Holds the enum's default zero value until it is set directly, read from XML, or forced
        /// by assigning Target.
        /// </summary>
        public DiagnosticAuthRoleSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value;  }
        }

        // BlueprintValue
        private string _blueprintValue;
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value;  }
        }

        /// <summary>
        /// The getter returns null unless Dest is DIAGNOSTIC_AUTH_ROLE, and also when the stored
        /// target does not implement IDiagnosticAuthRole. The setter stores the target first and
        /// then forces Dest, so even assigning null marks the reference as pointing at an
        /// authentication role.
        /// </summary>
        public IDiagnosticAuthRole Target
        {
            get
            {
                if (this.Dest == DiagnosticAuthRoleSubtypesEnum.DIAGNOSTIC_AUTH_ROLE)
                {
                    return this.TargetAsReferrable as IDiagnosticAuthRole;
                }

                return null;
            }
            set
            {
                this.TargetAsReferrable = value;
                this.Dest = DiagnosticAuthRoleSubtypesEnum.DIAGNOSTIC_AUTH_ROLE;
            }
        }

        #endregion

        #region IDiagnosticAuthRoleObjectRef AcceptVisitor
        
        /// <summary>
        /// Only the reference itself is visited; nothing below it is traversed, so the visitor's
        /// level is left untouched.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion
        
        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor 
        {
            get 
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticAuthRoleObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticAuthRoleObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticAuthRoleObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthRoleObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthRoleObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                    
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticAuthRoleObjectRef.TypeDescriptor;
        }

        #endregion TypeDescriptor

        #region PropertyAccess

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Check if the property is found in a base class.
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }

            // Check if the property is implemented in the current class.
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
        /// Returns true when the base or this class handles the name. BlueprintValue converts with
        /// as, so a non-string value stores null.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Check if the property is implemented in a base class.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Check if the property is implemented in the current class.
            if (propertyName == "Dest")
            {
                // Dest is unboxed with a direct cast, so an unrelated value type throws
                // InvalidCastException and null throws NullReferenceException instead of returning
                // false.
                this.Dest = (DiagnosticAuthRoleSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        #endregion

        #region IXmlFormat
        
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // The enum name becomes the attribute text with underscores turned into hyphens; for
            // example, DIAGNOSTIC_AUTH_ROLE is written as DIAGNOSTIC-AUTH-ROLE. DEST is written
            // even if Dest was never assigned.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Handles only the attribute the reader is currently positioned on, so it runs once per
        /// attribute. Names not matched here store nothing in this class.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticAuthRoleSubtypesEnum parsed;
                // Hyphens are turned back into underscores before parsing. If TryParseEnum fails,
                // Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<DiagnosticAuthRoleSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsed, this, "Dest"))
                {
                    this.Dest = parsed;
                }
                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion IXmlFormat
    }
}
