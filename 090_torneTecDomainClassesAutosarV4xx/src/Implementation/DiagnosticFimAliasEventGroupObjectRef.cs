using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Typed reference to an alias event group. Dest records which kind of target the reference
    /// points to, and it is written as the DEST attribute.
    /// </summary>
    public class DiagnosticFimAliasEventGroupObjectRef : AutosarObjectRef, 
    IDiagnosticFimAliasEventGroupObjectRef, 
    IRef, IAutosarObjectRef, IAutosarObject
    {

        private DiagnosticFimAliasEventGroupSubtypesEnum _dest;
        private string _blueprintValue;

        /// <summary>
        /// Default constructor
        /// </summary>
        public DiagnosticFimAliasEventGroupObjectRef()
        {
        }
        /// <summary>
        /// Constructor, parent given.
        /// </summary>
        /// <param name="parent">Parent of the object</param>
        public DiagnosticFimAliasEventGroupObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Specifies the role of the referenced element.
        /// </summary>
        public DiagnosticFimAliasEventGroupSubtypesEnum Dest
        {
            set { _dest = value; }
            get { return _dest; }
        }

        /// <summary>
        /// Can be used to substitute a variable by a constant value in case of blueprints.
        /// </summary>
        public string BlueprintValue
        {
            set { _blueprintValue = value; }
            get { return _blueprintValue; }
        }

        /// <summary>
        /// Provides read/write access to the target object as type IDiagnosticFimAliasEventGroup and prevents hence
        /// any bad-casts, although the property 'TargetAsReferrable' gets used. By setting this property
        /// also the destination type gets updated if appropriate. This is just a convenient property.
        /// </summary>
        public IDiagnosticFimAliasEventGroup Target
        {
            get
            {
                // Returns a target only while Dest names the alias event group kind. With any
                // other Dest value it returns null even when a referrable target is set.
                if (this.Dest == DiagnosticFimAliasEventGroupSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP)
                    return this.TargetAsReferrable as IDiagnosticFimAliasEventGroup;
                else // if other types are possible to be referenced, this checking for null is necessary.
                    return null;
            }
            set
            {
                // Setting a target always sets Dest to the alias event group kind, including when
                // the new target is null.
                this.TargetAsReferrable = value;
                this.Dest = DiagnosticFimAliasEventGroupSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP;
            }
        }


        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if(IsDeleted == true)
                return;
            visitor.Visit(this, role);
        }



        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// "new" hides the base class descriptor, so code that calls through the base type gets
        /// AutosarObjectRef's descriptor. GetTypeDescriptor returns the one from this class.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFimAliasEventGroupObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticFimAliasEventGroupObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEventGroupObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Add the overwriting associations for DiagnosticFimAliasEventGroupObjectRef from the realized interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimAliasEventGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        // Impelement the type-specific descriptor interface. Hence specialized classes
        // can access the type descriptor of the objects, they are based on.
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if(propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            else if(propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
                return true;
            if(propertyName == "Dest")
            {
                // A direct cast, so a null value or a value of another type throws instead of
                // being ignored.
                this.Dest = (DiagnosticFimAliasEventGroupSubtypesEnum)value;
                return true;
            }
            else if(propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, even when no target is set. Underscores in the enum name
            // become hyphens, so DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP is written as
            // DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP. ReadAttributesFromXml reverses this mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is left out when null but written when it is an empty string, so an
            // empty value survives a round trip.
            if(BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute with the reader positioned on it. An unknown attribute is
            // left to the base class and ignored here.
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticFimAliasEventGroupSubtypesEnum valueOfEnum;
                // If the text does not parse, Dest keeps its previous value. The parse helper gets
                // this object and the property name, which it can use to report the failure.
                if (XmlFormatUtilities.TryParseEnum<DiagnosticFimAliasEventGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out valueOfEnum, this, "Dest"))
                    Dest = valueOfEnum;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        } // ReadAttributesFromXml

    } // DiagnosticFimAliasEventGroupObjectRef
}
