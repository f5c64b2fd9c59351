using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Reference to an SW-COMPONENT-MAPPING-CONSTRAINTS.
    /// </summary>
    public class SwComponentMappingConstraintsObjectRef : AutosarObjectRef, ISwComponentMappingConstraintsObjectRef {
        
        #region Attributes
        
        /// <summary>
        /// Selects which kind of element the reference points at. Target only resolves while this
        /// holds SW_COMPONENT_MAPPING_CONSTRAINTS.
        /// </summary>
        SwComponentMappingConstraintsSubtypesEnum _dest;
        
        /// <summary>
        /// Stays null unless set or read from XML. While null, no BLUEPRINT-VALUE attribute is
        /// written.
        /// </summary>
        string _blueprintValue = null;
        
        #endregion    // Attributes
        #region Constructors
        
        /// <summary>
        /// Create a SwComponentMappingConstraintsObjectRef instance.
        /// </summary>
        public SwComponentMappingConstraintsObjectRef() : base() {
        }
        
        /// <summary>
        /// Create a SwComponentMappingConstraintsObjectRef instance as part of an AUTOSAR document.
        /// </summary>
        /// <param name="parent">The parent element instance, usually an AUTOSAR document.</param>
        public SwComponentMappingConstraintsObjectRef(IAutosarObjectBase parent) : base(parent) {
        }
        #endregion    // Constructors

        #region Functions

        /// <summary>
        /// The discriminator of the object
        /// </summary>
        public SwComponentMappingConstraintsSubtypesEnum Dest {
            get {
                return _dest;
            }
            set {
                _dest = value;
            }
        }

        /// <summary>
        /// Additional textual description of the value, in case it cannot be represented using literals defined.
        /// </summary>
        public string BlueprintValue {
            get {
                return _blueprintValue;
            }
            set {
                _blueprintValue = value;
            }
        }

        /// <summary>
        /// The referenced element, or null if there is no such reference or the reference cannot be resolved.
        /// </summary>
        public ISwComponentMappingConstraints Target {
            get {
                // The resolved object is handed out only when the discriminator names the expected
                // subtype. With any other Dest the getter yields null, even if TargetAsReferrable
                // is set.
                if( Dest == SwComponentMappingConstraintsSubtypesEnum.SW_COMPONENT_MAPPING_CONSTRAINTS ) {
                    // The "as" cast turns a resolved element of another type into null instead of
                    // throwing.
                    return TargetAsReferrable as ISwComponentMappingConstraints;
                }
                return null;
            }
            set {
                // The discriminator is forced after assigning the target, so a reference built
                // through Target always reads back through Target. Assigning null still sets Dest.
                TargetAsReferrable = value;
                Dest = SwComponentMappingConstraintsSubtypesEnum.SW_COMPONENT_MAPPING_CONSTRAINTS;
            }
        }

        /// <summary>
        /// Method defined by the visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // Deleted references are skipped entirely, so visitors never see them.
            if (IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
        }
        #endregion    // Functions
        
        #region Meta-class properties
        /// <summary>
        /// This is cached on first access and shared by all instances. The lazy null check is not
        /// synchronized, so two threads can each build a descriptor on first use.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The meta-class of this instance.<p />
        /// Will be located in a namespace, depending on the AUTOSAR version.
        /// </summary>
        static public ITypeDescriptor TypeDescriptor {
            get {
                // The descriptor is filled only once. Later reads return the same object with its
                // interface and property lists unchanged.
                if( _typeDescriptor == null ) {
                    _typeDescriptor = new TypeDescriptor(typeof(SwComponentMappingConstraintsObjectRef));
                    _typeDescriptor.XsdName = "SwComponentMappingConstraintsObjectRef";
                    _typeDescriptor.QualifiedName = "SwComponentMappingConstraintsObjectRef";
                    // Chaining to the base descriptor lets metadata lookups walk up to inherited
                    // properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentMappingConstraintsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only the properties added by this class are listed here. Inherited ones come
                    // through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(ISwComponentMappingConstraintsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Get the meta-class of this instance.
        /// </summary>
        /// <returns>A meta-class instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }
        #endregion    // Meta-class properties

        #region Standard implementation part 1
        /// <summary>
        /// Get a named property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Will be set to true if the property is supported.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // The base class gets the first chance, so a base property with the same name would
            // shadow a local one.
            object value = base.GetPropertyValue(propertyName, ref found);
            if( found ) {
                return value;
            }
            
            switch( propertyName ) {
                case "Dest": {
                    found = true;
                    return Dest;
                }
                case "BlueprintValue": {
                    found = true;
                    return BlueprintValue;
                }
            }
            // This is reached only for names neither the base nor this class knows. Callers must
            // check found, because null is also a legal value of BlueprintValue.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Set a named property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value of the property.</param>
        /// <returns>True if the property is supported.</returns>
        public override bool SetPropertyValue(string propertyName, object value) {
            // The base handles its names first. The local cases only run when the base reports the
            // name as unsupported.
            if( base.SetPropertyValue(propertyName, value) ) {
                return true;
            }
            switch (propertyName) {
                case "Dest": {
                    // This is an unboxing cast. A value that is not this enum type (for example a
                    // string or an int of another type) throws InvalidCastException rather than
                    // returning false.
                    Dest = (SwComponentMappingConstraintsSubtypesEnum)value;
                    return true;
                }
                case "BlueprintValue": {
                    // Values that are not strings become null, which clears the attribute rather
                    // than failing.
                    BlueprintValue = value as string;
                    return true;
                }
            }
            return false;
        }
        #endregion    // Standard implementation part 1

        #region Standard implementation part 2
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is written unconditionally, even when Dest still holds the enum default.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML uses hyphens. For example,
            // SW_COMPONENT_MAPPING_CONSTRAINTS is written as SW-COMPONENT-MAPPING-CONSTRAINTS.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            base.ReadAttributesFromXml(xmlReader);
            // This is called once per attribute with the reader on that attribute. Each branch
            // handles one name and returns, and unknown names fall through untouched.
            if (xmlReader.LocalName == "DEST") {
                SwComponentMappingConstraintsSubtypesEnum value;
                // This reverses the hyphen mapping used when writing. If parsing fails, Dest keeps
                // its previous value; the failure is passed to TryParseEnum along with this object
                // and the property name.
                if (XmlFormatUtilities.TryParseEnum<SwComponentMappingConstraintsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest")) {
                    Dest = value;
                }
                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }

        }
        #endregion    // Standard implementation part 2

    }
}
