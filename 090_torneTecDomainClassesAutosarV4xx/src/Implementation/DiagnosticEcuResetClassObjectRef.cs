/*
 * Holds a typed reference to a DiagnosticEcuResetClass on top of the generic AutosarObjectRef,
 * adding a Dest value that names the referenced subtype and an optional blueprint substitution
 * string. The Target setter stores the target and sets Dest together, and the getter returns the
 * target only while Dest names that subtype. Dest and BlueprintValue are exposed by name through
 * GetPropertyValue and SetPropertyValue and travel as XML attributes, with Dest always written.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference to an instance of meta-class DiagnosticEcuResetClass.
    /// </summary>
    public class DiagnosticEcuResetClassObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IDiagnosticEcuResetClassObjectRef, IAutosarObjectRef
    {
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        private DiagnosticEcuResetClassSubtypesEnum _dest;
        private string _blueprintValue;

        /// <summary>
        /// Basic constructor which doesn't take care about the parent.
        /// </summary>
        public DiagnosticEcuResetClassObjectRef()
        {
        }

        /// <summary>
        /// Constructor which takes care about the parent
        /// </summary>
        public DiagnosticEcuResetClassObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// This role describes the one and only possible specialication linke (subtype) when referencing a DiagnosticEcuResetClass.
        /// </summary>
        public DiagnosticEcuResetClassSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Required by the APD-to-Template transformation to store the Template substitution value for the ObjectRef.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }


        /// <summary>
        /// typed target accessor.
        /// </summary>
        public IDiagnosticEcuResetClass Target
        {
            get
            {
                // Any other Dest value, such as one read from an XML attribute, makes the getter
                // return null even when a target is stored; a stored object that does not
                // implement IDiagnosticEcuResetClass also yields null through the as cast.
                if (Dest == DiagnosticEcuResetClassSubtypesEnum.DIAGNOSTIC_ECU_RESET_CLASS)
                    return TargetAsReferrable as IDiagnosticEcuResetClass;
                else
                    return null;
            }
            set
            {
                TargetAsReferrable = value;
                // Setting Dest here keeps the getter consistent with this setter, so a target
                // assigned through Target is returned by Target.
                Dest = DiagnosticEcuResetClassSubtypesEnum.DIAGNOSTIC_ECU_RESET_CLASS;
            }
        }

        /// <summary>
        /// A reference has no child objects, so only the reference itself is visited and the
        /// visitor depth is left unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
        }


        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached; the two property descriptors are looked up by name in the
                // interface helpers.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticEcuResetClassObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticEcuResetClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticEcuResetClassObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEcuResetClassObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuResetClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class names are answered first; found is false only when neither the base nor
            // Dest or BlueprintValue matches.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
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
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // Dest is a value type, so a null value fails the unboxing cast instead of
                // clearing it.
                Dest = (DiagnosticEcuResetClassSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null through the as cast, which WriteAttributesAsXml
                // treats as absent.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written unconditionally, with underscores in the member name turned into
            // hyphens, so A_B is written as A-B.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // Null means no blueprint value, while an empty string is still written as an empty
            // attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Handles only the attribute the reader is positioned on and returns once it matches;
            // DEST text that fails to parse leaves Dest unchanged.
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticEcuResetClassSubtypesEnum dest;
                if (XmlFormatUtilities.TryParseEnum<DiagnosticEcuResetClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                    Dest = dest;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The attribute text is stored as is, without the hyphen replacement used for
                // DEST.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
