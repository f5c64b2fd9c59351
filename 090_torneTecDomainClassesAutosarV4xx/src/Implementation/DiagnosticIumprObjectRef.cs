namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Represents a reference to a diagnostic IUMPR object.
    /// </summary>
    public class DiagnosticIumprObjectRef : AutosarObjectRef, IDiagnosticIumprObjectRef
    {
        /// <summary>
        /// Gets or sets _dest.
        /// </summary>
        private DiagnosticIumprSubtypesEnum _dest;

        /// <summary>
        /// Gets or sets _blueprintValue.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// Stores the type descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="DiagnosticIumprObjectRef"/> class.
        /// </summary>
        public DiagnosticIumprObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="DiagnosticIumprObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public DiagnosticIumprObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the value of dest.
        /// </summary>
        /// <value>The value of dest.</value>
        public DiagnosticIumprSubtypesEnum Dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }

        /// <summary>
        /// Gets or sets blueprintValue.
        /// </summary>
        /// <value>The blueprintValue.</value>
        public string BlueprintValue
        {
            get { return this._blueprintValue; }
            set { this._blueprintValue = value; }
        }

        /// <summary>
        /// Gets or sets target.
        /// </summary>
        /// <value>The target.</value>
        public IDiagnosticIumpr Target
        {
            get
            {
                // Target is only exposed when Dest names the diagnostic IUMPR subtype; for any
                // other Dest value it reads as null even if a referrable target is stored.
                if (this.Dest == DiagnosticIumprSubtypesEnum.DIAGNOSTIC_IUMPR)
                {
                    // If the stored referrable does not implement IDiagnosticIumpr, the cast gives
                    // null instead of throwing.
                    return this.TargetAsReferrable as IDiagnosticIumpr;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                // Setting Target always sets Dest to the IUMPR subtype, including when null is
                // assigned, so reading Target back matches what was written.
                this.TargetAsReferrable = value;
                this.Dest = DiagnosticIumprSubtypesEnum.DIAGNOSTIC_IUMPR;
            }
        }

        /// <summary>
        /// Accepts calls from a visitor object (Visitor DP).
        /// </summary>
        /// <param name="visitor">The visitor object whose method shall be invoked.</param>
        /// <param name="role">An optional qualifier that specifies the role of an embedded object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped, so the visitor never sees it.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and then cached for all
                // instances; there is no lock, so concurrent first calls may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIumprObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticIumprObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticIumprObjectRef";
                    // Linking the base descriptor lets inherited properties be found through the
                    // base type.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only Dest and BlueprintValue are added here; the other properties come from
                    // the base and interface descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIumprObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>A reference to the type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Return parameter that tells if the property was found or not.</param>
        /// <returns>A reference value containing the property value, can be null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            // The base class is asked first, so a base property with the same name takes
            // precedence over the ones below.
            if (found == true)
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

            // Reset explicitly so a caller sees false for an unknown name, whatever the base left.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>True if the property was found and set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // A direct cast, so a value that is neither the enum nor its boxed underlying type
                // throws instead of returning false.
                this.Dest = (DiagnosticIumprSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null here instead of throwing.
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the Attributes in XML format.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter that should be used to write.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML form uses hyphens, so a value named A_B is
            // written as "A-B".
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BlueprintValue is optional and written only when set; DEST is always written.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the Attributes from XML format.
        /// </summary>
        /// <param name="xmlReader">The XmlReader that should be used to read.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // This handles the single attribute the reader is positioned on; the caller calls it
            // once per attribute.
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticIumprSubtypesEnum dest;
                // Hyphens are turned back into underscores to match the enum names, reversing the
                // write. If parsing fails, Dest keeps its earlier value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    this.Dest = dest;
                }

                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
