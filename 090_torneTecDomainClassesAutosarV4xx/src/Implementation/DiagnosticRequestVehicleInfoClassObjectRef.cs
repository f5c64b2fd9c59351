namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    
    /// <summary>
    /// Typed reference to a DiagnosticRequestVehicleInfoClass. The DEST attribute holds the subtype
    /// of the target, and BLUEPRINT-VALUE is optional.
    /// </summary>
    public class DiagnosticRequestVehicleInfoClassObjectRef : AutosarObjectRef,
        IDiagnosticRequestVehicleInfoClassObjectRef
    {
        private DiagnosticRequestVehicleInfoClassSubtypesEnum _dest;
        
        private String _blueprintValue;
        
        private static ITypeDescriptor _typeDescriptor;
        
        public DiagnosticRequestVehicleInfoClassObjectRef()
        {
        }
        
        public DiagnosticRequestVehicleInfoClassObjectRef(IAutosarObjectBase parent) :
                base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the value for the attribute '<c>Dest</c>'.
        /// </summary>
        public DiagnosticRequestVehicleInfoClassSubtypesEnum Dest
        {
            // Defaults to the enum's zero value until a value is set or read from XML.
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the attribute '<c>BlueprintValue</c>'.
        /// Optional (May be null).
        /// </summary>
        public String BlueprintValue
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
        
        /// <summary>
        /// Gets or sets the target object of the reference.
        /// </summary>
        public IDiagnosticRequestVehicleInfoClass Target
        {
            get
            {
                // A resolved target is returned only when Dest names this exact subtype; any other
                // Dest yields null even if the resolved object exists.
                if ((this.Dest == DiagnosticRequestVehicleInfoClassSubtypesEnum.DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS))
                {
                    return (this.TargetAsReferrable as IDiagnosticRequestVehicleInfoClass);
                }
                return null;
            }
            set
            {
                // Setting the target also forces Dest to the matching subtype, so assigning null
                // still sets Dest.
                this.TargetAsReferrable = value;
                this.Dest = DiagnosticRequestVehicleInfoClassSubtypesEnum.DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS;
            }
        }
        
        /// <summary>
        /// Accepts a visitor at level 1 (this object).
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role this object plays in the respective parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if ((this.IsDeleted == true))
            {
                return;
            }
            // A reference has no children, so the visitor level is neither raised nor lowered
            // here.
            visitor.Visit<DiagnosticRequestVehicleInfoClassObjectRef>(this, role);
        }
        
        /// <summary>
        /// Gets the type descriptor of the meta-class.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestVehicleInfoClassObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticRequestVehicleInfoClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestVehicleInfoClassObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestVehicleInfoClassObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestVehicleInfoClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor for this instance.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Return the cached type descriptor.
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Is set to <c>true</c>, when the property was found, otherwise <c>false</c>.</param>
        /// <returns>The value of the property, <c>null</c> if it is undefined.</returns>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown when the value is undefined.</exception>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return value;
            }
            // IDiagnosticRequestVehicleInfoClassObjectRef
            if ((propertyName == "Dest"))
            {
                found = true;
                // Dest always has a value, so this never reports an absent value.
                return this.Dest;
            }
            // IRef
            if ((propertyName == "BlueprintValue"))
            {
                found = true;
                return this.BlueprintValue;
            }
            // property not found
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property, <c>null</c> if it is undefined.</param>
        /// <returns>Is <c>true</c> when the property has been set, <c>false</c> otherwise.</returns>
        /// <exception cref="AutosarArgumentException">Thrown when the given value has an invalid type.</exception>
        /// <exception cref="AutosarArgumentOutOfRangeException">Thrown when the given value is out of range.</exception>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            // IDiagnosticRequestVehicleInfoClassObjectRef
            if ((propertyName == "Dest"))
            {
                // A null value or a value of another type throws on unboxing; Dest cannot be
                // cleared this way.
                this.Dest = ((DiagnosticRequestVehicleInfoClassSubtypesEnum)(value));
                return true;
            }
            // IRef
            if ((propertyName == "BlueprintValue"))
            {
                // A non-string value becomes null, which stops BLUEPRINT-VALUE from being written.
                this.BlueprintValue = (value as String);
                return true;
            }
            // property not found
            return false;
        }
        
        /// <summary>
        /// Writes all attributes of the object to the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // serialize Dest
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, even when it still holds the default value. Underscores
            // become hyphens to match the XML values.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null BlueprintValue omits the attribute, but an empty string is written as an
            // empty attribute.
            if ((this.BlueprintValue != null))
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// Reads all attributes of the object from the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute with the reader on that attribute; attribute names not
            // handled here or in the base class are ignored.
            if ((xmlReader.LocalName == "DEST"))
            {
                DiagnosticRequestVehicleInfoClassSubtypesEnum value;
                // On a parse failure Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    this.Dest = value;
                }
                return;
            }
            if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
