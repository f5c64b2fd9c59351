/*
 * Holds a typed reference to a diagnostic data identifier set, made of a target kind (Dest) and an
 * optional blueprint value on top of the base reference object. Target gives a typed view of the
 * base's referrable target, but only while Dest names the identifier-set kind; assigning Target
 * sets Dest to match. A lazily built static type descriptor lists the two own properties, and
 * GetPropertyValue and SetPropertyValue give name-based access that asks the base class first. XML
 * output writes DEST and BLUEPRINT-VALUE attributes, turning enum underscores into hyphens, and
 * XML input reverses that conversion.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticDataIdentifierSetObjectRef : AutosarObjectRef, IRef, IDiagnosticDataIdentifierSetObjectRef
    {
        /// <summary>
        /// One descriptor shared by every instance; it is built on the first read of TypeDescriptor
        /// and reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors

        public DiagnosticDataIdentifierSetObjectRef()
            : base()
        {
        }

        public DiagnosticDataIdentifierSetObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Constructors

        /// <summary>
        /// Kind of object the reference expects; the Target getter yields null for any value other
        /// than DIAGNOSTIC_DATA_IDENTIFIER_SET, and the value is always written as the DEST
        /// attribute.
        /// </summary>
        public DiagnosticDataIdentifierSetSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }

            set
            {
                this._dest = value;
            }
        }

        private DiagnosticDataIdentifierSetSubtypesEnum _dest;

        /// <summary>
        /// Written as BLUEPRINT-VALUE only when not null, so an empty string is still emitted while
        /// null leaves the attribute out.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }

            set
            {
                this._blueprintValue = value;
            }
        }

        private string _blueprintValue;

        /// <summary>
        /// Hides the base Target with a typed view; the getter returns null when Dest names another
        /// kind, and also when the referrable object does not implement
        /// IDiagnosticDataIdentifierSet, because of the as-cast.
        /// </summary>
        public new IDiagnosticDataIdentifierSet Target
        {
            get
            {
                switch (Dest)
                {
                    case DiagnosticDataIdentifierSetSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_SET:
                        return this.TargetAsReferrable as IDiagnosticDataIdentifierSet;
                    default:
                        return null;
                }
            }
            set
            {
                // The target is stored first and Dest set afterwards, so any assignment, null
                // included, leaves Dest at DIAGNOSTIC_DATA_IDENTIFIER_SET.
                TargetAsReferrable = value;
                Dest = DiagnosticDataIdentifierSetSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_SET;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not visited at all; having no children, it does not change
            // the visitor's level.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);            
        }
 
        /// <summary>
        /// Only Dest and BlueprintValue are added as own properties; the base type is linked
        /// through BaseTypeDescriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataIdentifierSetObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticDataIdentifierSetObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticDataIdentifierSetObjectRef";
                    
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";   
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((ITypeDescriptor)IDiagnosticDataIdentifierSetObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((ITypeDescriptor)IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((ITypeDescriptor)IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((ITypeDescriptor)IAutosarObjectHelper.TypeDescriptor);
                    
                    _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDiagnosticDataIdentifierSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }
        
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so a base property with the same name takes precedence;
        /// found is set to false when no name matches.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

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
        /// Dest is assigned with an explicit cast, so a null or mismatched value throws, while
        /// BlueprintValue uses as, so a non-string value becomes null; unknown names return false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "Dest")
            {
                this.Dest = (DiagnosticDataIdentifierSetSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }
 
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written; for example DIAGNOSTIC_DATA_IDENTIFIER_SET is written as
            // DIAGNOSTIC-DATA-IDENTIFIER-SET.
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
        /// Handles the single attribute the reader is on, after the base has had its turn; hyphens
        /// are turned back into underscores before parsing, and Dest stays unchanged when the parse
        /// fails.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST") 
            {              
                DiagnosticDataIdentifierSetSubtypesEnum destValue;
                if (XmlFormatUtilities.TryParseEnum<DiagnosticDataIdentifierSetSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                {
                    this.Dest = destValue;                
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE") 
            {              
                this.BlueprintValue = (xmlReader.ReadContentAsString());               
            }
        }
    }
}
