using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A reference to a DiagnosticParameterElement. Local references must reference DiagnosticParameterElements using this DEST.
    /// </summary>
    public class DiagnosticParameterElementObjectRef : AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, IDiagnosticParameterElementObjectRef, IAutosarObjectRef
    {
        /// <summary>
        /// Attribute that must indicate the reference target type. The target type are the concrete subtypes of DiagnosticParameterElement.
        /// </summary>
        private DiagnosticParameterElementSubtypesEnum _dest;

        /// <summary>
        /// Optional attribute that can specify to which reference the BluePrint is related. This allows reference pairs like isDependentOnRef/isDependentOnBluePrintRef.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterElementObjectRef"/> class belonging to the default <see cref="IAutosarDataModel"/>.
        /// </summary>
        public DiagnosticParameterElementObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterElementObjectRef"/> class belonging to the parent object's <see cref="IAutosarDataModel"/>.
        /// </summary>
        /// <param name="parent">The parent object. It must not be null or deleted.</param>
        public DiagnosticParameterElementObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Attribute that must indicate the reference target type. The target type are the concrete subtypes of DiagnosticParameterElement.
        /// </summary>
        public DiagnosticParameterElementSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Optional attribute that can specify to which reference the BluePrint is related. This allows reference pairs like isDependentOnRef/isDependentOnBluePrintRef.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        ///The target element considering the DEST attribute.
        /// </summary>
        public IDiagnosticParameterElement Target
        {
            get
            {
                // Target resolves only when Dest names the matching subtype; for any other Dest it
                // returns null even if a target is set.
                switch (Dest)
                {
                    case DiagnosticParameterElementSubtypesEnum.DIAGNOSTIC_PARAMETER_ELEMENT:
                        return TargetAsReferrable as IDiagnosticParameterElement;
                    default:
                        return null;
                }
            }
            set
            {
                // Setting a target also forces Dest to the only subtype this reference accepts, so
                // the target can be read back through the getter.
                TargetAsReferrable = value;
                Dest = DiagnosticParameterElementSubtypesEnum.DIAGNOSTIC_PARAMETER_ELEMENT;
            }
        }

        /// <summary>
        /// Accepts the specified visitor for a hierarchical visit.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the current object being visited or null.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // References are leaves: only the reference itself is visited, and nothing below it.
            if (IsDeleted) return;

            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see name="ITypeDescriptor">type descriptor</see> of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticParameterElementObjectRef));
                    // set the type descriptor properties
                    _typeDescriptor.XsdName = "DiagnosticParameterElementObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterElementObjectRef";

                    // set reference to BaseTypeDescriptor
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    // set list of realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterElementObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // set list of property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor instance that describes the type of the instance for which this member is called.
        /// </summary>
        /// <returns>A type descriptor instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticParameterElementObjectRef.TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of a property specified by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">if set to <c>true</c> if the property was found, otherwise set to <c>false</c>.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Proceed with GetPropertyValue of the base class if property name is not in current type
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            { return value; }
            switch (propertyName)
            {
                case "Dest":
                    {
                        found = true;
                        return Dest;
                    }
                case "BlueprintValue":
                    {
                        found = true;
                        return BlueprintValue;
                    }
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value for a property identified by the propertyName.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if setting the property was successful, otherwise <c>false</c>.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Proceed with SetPropertyValue of the base class if property name is not in current type
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "Dest":
                    {
                        // The cast throws if value is not this enum type or is null.
                        Dest = (DiagnosticParameterElementSubtypesEnum)value;
                        return true;
                    }
                case "BlueprintValue":
                    {
                        // Any value that is not a string stores null, which removes the
                        // BLUEPRINT-VALUE attribute on write.
                        BlueprintValue = value as string;
                        return true;
                    }
            }
            return false;
        }

        /// <summary>
        /// When overridden in derived classes, serializes the attribute values of this object to the <see cref="T:System.Xml.XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="T:System.Xml.XmlWriter"/> to which the attributes are written.</param>
        /// <seeAlso cref="WriteElementsAsXml"/>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, even when the enum still has its default value.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where XML uses hyphens; the reader reverses this mapping,
            // so both must change together.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // Null omits the attribute, but an empty string is still written as an empty
            // attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// When overridden in derived classes, deserializes the attributes of the current node of the <see cref="T:System.Xml.XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The <see cref="T:System.Xml.XmlReader"/> from which the XML stream is deserialized.</param>
        /// <seeAlso cref="ReadElementsFromXml"/>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // This is called once for each attribute, with the reader positioned on it; each
            // branch returns after handling its own name.
            if (xmlReader.LocalName.Equals("DEST"))
            {
                DiagnosticParameterElementSubtypesEnum value;
                // An unparsable DEST leaves the previous Dest unchanged and reports through the
                // shared parser.
                if (XmlFormatUtilities.TryParseEnum<DiagnosticParameterElementSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                    Dest = value;
                return;
            }
            if (xmlReader.LocalName.Equals("BLUEPRINT-VALUE"))
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

    }
}
