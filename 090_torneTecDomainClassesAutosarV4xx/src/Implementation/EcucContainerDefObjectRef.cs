namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Object reference class. Valid target types are: 
    /// - EcucChoiceContainerDef
    /// - EcucParamConfContainerDef
    /// </summary>
    public class EcucContainerDefObjectRef : AutosarObjectRef, IEcucContainerDefObjectRef {
        
        /// <summary>
        /// Records which concrete subtype the reference points at; the Target getter uses it to
        /// decide whether the stored referrable is returned at all.
        /// </summary>
        private EcucContainerDefSubtypesEnum _dest;
        
        private string _blueprintValue;
        
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerDefObjectRef"/> class.
        /// </summary>
        /// <remarks>
        /// Must be public because it is (also) used via reflection.
        /// </remarks>
        public EcucContainerDefObjectRef() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerDefObjectRef"/> class using the specified parent.
        /// </summary>
        /// <param name="parent">The parent of this instance.</param>
        public EcucContainerDefObjectRef(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// This attribute specifies which concrete subtype of the first role is referenced.
        /// </summary>
        public EcucContainerDefSubtypesEnum Dest {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._dest;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set {
                this._dest = value;
            }
        }
        
        /// <summary>
        /// This attribute may be used in blueprint definitions of model elements with attributes representing ISO/OSI references, or other constants that are a priori unknown but are further specified in non-blueprint instances of such model elements.
        /// <para />It has no meaning in instance definitions.
        /// </summary>
        public string BlueprintValue {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._blueprintValue;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set {
                this._blueprintValue = value;
            }
        }
        
        /// <summary>
        /// Get or set target object of this reference.
        /// </summary>
        /// <value>
        /// The target object of this reference object: <br /> http://www.autosar.org/schema/r4.0/NamedType: EcucChoiceContainerDef<br />http://www.autosar.org/schema/r4.0/NamedType: EcucParamConfContainerDef<br />http://www.autosar.org/schema/r4.0//version-4.0.3.xsd/AUTOSAR_4-0-3_STRICT_COLORED.xsd: EcucContainerDef<br />
        /// </value>
        /// <exception cref="AutosarArgumentOutOfRangeException">
        /// Setting property value fails because provided argument does not correspond to known types.
        /// </exception>
        public IEcucContainerDef Target {
            get {
                // Every known subtype returns the same cast, so Dest acts only as a gate: a Dest
                // value outside these three makes Target read as null even when TargetAsReferrable
                // is set.
                if ((this.Dest == EcucContainerDefSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF)) {
                    return (this.TargetAsReferrable as IEcucContainerDef);
                }
                if ((this.Dest == EcucContainerDefSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF)) {
                    return (this.TargetAsReferrable as IEcucContainerDef);
                }
                if ((this.Dest == EcucContainerDefSubtypesEnum.ECUC_CONTAINER_DEF)) {
                    return (this.TargetAsReferrable as IEcucContainerDef);
                }
                return null;
            }
            set {
                // The referrable is stored before the type checks, so a null value clears the
                // target and keeps Dest.
                this.TargetAsReferrable = value;
                // The more specific container kinds are tested first; any other non-null container
                // falls through to the general ECUC_CONTAINER_DEF value.
                if ((value is IEcucChoiceContainerDef)) {
                    this.Dest = EcucContainerDefSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF;
                    return;
                }
                if ((value is IEcucParamConfContainerDef)) {
                    this.Dest = EcucContainerDefSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF;
                    return;
                }
                if ((value != null)) {
                    this.Dest = EcucContainerDefSubtypesEnum.ECUC_CONTAINER_DEF;
                    return;
                }
                // Only null reaches this point, since every non-null value returns above.
                if (value != null) throw new AutosarArgumentOutOfRangeException($"Invalid type of target object: {value?.GetType().Name}");
            }
        }
        
        /// <summary>
        /// Gets or sets the target 'EcucChoiceContainerDef' object.
        /// </summary>
        public IEcucChoiceContainerDef TargetAsEcucChoiceContainerDef {
            get {
                // Yields null when the target is of another subtype or when Dest is not a known
                // value.
                return (this.Target as IEcucChoiceContainerDef);
            }
            set {
                // Routing through Target keeps Dest in step with the assigned object.
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the target 'EcucParamConfContainerDef' object.
        /// </summary>
        public IEcucParamConfContainerDef TargetAsEcucParamConfContainerDef {
            get {
                return (this.Target as IEcucParamConfContainerDef);
            }
            set {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role played by this object (or null).</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            if (this.IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
        }
        
        /// <summary>
        /// Type descriptor for class EcucContainerDefObjectRef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                // Built lazily on first access, with no locking, so concurrent first calls may
                // each build and assign a descriptor.
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucContainerDefObjectRef));
                    _typeDescriptor.XsdName = "EcucContainerDefObjectRef";
                    _typeDescriptor.QualifiedName = "EcucContainerDefObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     EcucChoiceContainerDef     EcucParamConfContainerDef";
                    // Links to the base descriptor so that inherited properties are described
                    // there and not listed again here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucContainerDefObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Local properties
                    _typeDescriptor.PropertyDescriptors.Add(IEcucContainerDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets metadata about an AUTOSAR object type that describes e.g. properties and relations.
        /// </summary>
        /// <returns>
        /// Metadata about the AUTOSAR object type.
        /// </returns>
        [System.Diagnostics.DebuggerStepThrough()]
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Tries to get the value of a property with a given name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Tells if a property with the given name was found.</param>
        /// <returns>
        /// The property value.
        /// </returns>
        [System.Diagnostics.DebuggerStepThrough()]
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // The base class is asked first, so a base property with the same name takes
            // precedence over the local ones.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return value;
            }
            if ((propertyName == "Dest")) {
                found = true;
                return this.Dest;
            }
            if ((propertyName == "BlueprintValue")) {
                found = true;
                return this.BlueprintValue;
            }
            // Resets found, since the base call may have left it set to any value.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Tries to set the value of a property with a given name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// <c>true</c> if a property with the given name was found.
        /// </returns>
        [System.Diagnostics.DebuggerStepThrough()]
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "Dest")) {
                // A direct cast, so a value that is not an EcucContainerDefSubtypesEnum throws an
                // InvalidCastException here.
                this.Dest = ((EcucContainerDefSubtypesEnum)(value));
                return true;
            }
            if ((propertyName == "BlueprintValue")) {
                // A non-string value is silently stored as null.
                this.BlueprintValue = (value as String);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes the class's attributes as xml.
        /// </summary>
        /// <param name="xmlWriter">The xml writer to write to.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores and the XML uses hyphens; for example
            // ECUC_PARAM_CONF_CONTAINER_DEF is written as ECUC-PARAM-CONF-CONTAINER-DEF.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null BlueprintValue writes no attribute at all, whereas DEST is always written.
            if ((this.BlueprintValue != null)) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// Reads class representable attributes.
        /// </summary>
        /// <param name="xmlReader">The xmlReader used to read from xml stream.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute, so exactly one name matches each call and the others are
            // ignored.
            if ((xmlReader.LocalName == "DEST")) {
                EcucContainerDefSubtypesEnum parsedEnum;
                // Reverses the hyphen mapping used when writing; if parsing fails, Dest keeps its
                // previous value and the failure is passed to the helper together with this object
                // and the property name.
                if (XmlFormatUtilities.TryParseEnum<EcucContainerDefSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "Dest")) {
                    this.Dest = parsedEnum;
                }
                return;
            }
            if ((xmlReader.LocalName == "BLUEPRINT-VALUE")) {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
