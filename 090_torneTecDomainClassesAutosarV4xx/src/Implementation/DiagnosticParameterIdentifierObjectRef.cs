/*
 * Represents a typed reference to a diagnostic parameter identifier. It adds a Dest enum naming
 * the target's subtype and an optional blueprint value to a generic reference base that holds the
 * target. Setting Target also records the subtype, and reading Target returns the base target only
 * while Dest still names that subtype. Both values are reachable through the by-name property
 * accessors and are serialized as the DEST and BLUEPRINT-VALUE attributes. Underscores in enum
 * names become hyphens on write and underscores again on read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml;

    public class DiagnosticParameterIdentifierObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IRef, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifierObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Holds the enum's default value until set; it is written as the DEST attribute in every
        /// case.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.DiagnosticParameterIdentifierSubtypesEnum _dest;
        /// <summary>
        /// Optional; while null, the BLUEPRINT-VALUE attribute is left out.
        /// </summary>
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticParameterIdentifierObjectRef()
        {
        }

        public DiagnosticParameterIdentifierObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public torneTec.DomainClasses.Autosar.V4xx.DiagnosticParameterIdentifierSubtypesEnum Dest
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

        public torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifier Target
        {
            get
            {
                // Returns null when Dest names any other subtype, even if the base holds a target.
                // The 'as' cast also yields null when the stored object is not a diagnostic
                // parameter identifier.
                if (this.Dest == torneTec.DomainClasses.Autosar.V4xx.DiagnosticParameterIdentifierSubtypesEnum.DIAGNOSTIC_PARAMETER_IDENTIFIER)
                {
                    return base.TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifier;
                }
                return null;
            }
            set
            {
                base.TargetAsReferrable = value;
                // Dest is set even when the assigned value is null.
                this.Dest = torneTec.DomainClasses.Autosar.V4xx.DiagnosticParameterIdentifierSubtypesEnum.DIAGNOSTIC_PARAMETER_IDENTIFIER;
            }
        }

        /// <summary>
        /// Only this reference itself is visited; it has no child objects, so the visitor level is
        /// not changed.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (!base.IsDeleted)
            {
                visitor.Visit(this, role);
            }
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticParameterIdentifierObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticParameterIdentifierObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterIdentifierObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterIdentifierObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterIdentifierObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first; unknown names set found to false and return null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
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

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // This is a direct cast, so a null or wrongly typed value throws here, unlike
                // BlueprintValue, which becomes null through 'as'.
                this.Dest = (torneTec.DomainClasses.Autosar.V4xx.DiagnosticParameterIdentifierSubtypesEnum) value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names take their XML form by replacing each underscore with a hyphen. For
            // example, DIAGNOSTIC_PARAMETER_IDENTIFIER is written as
            // DIAGNOSTIC-PARAMETER-IDENTIFIER.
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
        /// Called with the reader on one attribute, whose local name decides which value is filled.
        /// After the base has seen it, an unrecognized attribute is ignored here.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                torneTec.DomainClasses.Autosar.V4xx.DiagnosticParameterIdentifierSubtypesEnum dest;
                // Hyphens are turned back into underscores before parsing. If parsing fails, Dest
                // keeps its previous value, and the utility receives this object and the property
                // name.
                if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticParameterIdentifierSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    this.Dest = dest;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
