namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;

    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    ///  Autosar complex class AbstractProvidedPortPrototypeObjectRef.
    ///  Object reference class. Valid target types are: <ul><li>PPortPrototype</li>
    /// <li>PrPortPrototype</li></ul>
    /// </summary>
    public class AbstractProvidedPortPrototypeObjectRef : AutosarObjectRef, IAbstractProvidedPortPrototypeObjectRef {
        #region Fields (3) 

        private AbstractProvidedPortPrototypeSubtypesEnum _dest;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor = null;
        #endregion Fields 
        #region Constructors (2) 

        /// <summary>
        /// Initializes a new instance of the  AbstractProvidedPortPrototypeObjectRef class.
        /// </summary>
        public AbstractProvidedPortPrototypeObjectRef()
            : base() {
        }

        /// <summary>
        /// Initializes a new instance of the  AbstractProvidedPortPrototypeObjectRef class with the given parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AbstractProvidedPortPrototypeObjectRef(IAutosarObjectBase parent)
            : base(parent) {
        }

        #endregion Constructors 
        #region Properties (5) 

        // public Properties (5) 

        /// <summary>
        ///  Autosar attribute DEST.
        /// </summary>
        public AbstractProvidedPortPrototypeSubtypesEnum Dest {
            get {
                return this._dest;
            }

            set {
                this._dest = value;
            }
        }

        /// <summary>
        ///  Autosar attribute BLUEPRINT-VALUE.
        /// </summary>
        public string BlueprintValue {
            get {
                return this._blueprintValue;
            }

            set {
                this._blueprintValue = value;
            }
        }

        /// <summary>
        /// Target object of this reference.
        /// </summary>
        public IAbstractProvidedPortPrototype Target {
            get {
                // Every known Dest value yields the same cast, so Target is null when Dest is
                // outside the listed values or the stored referrable is not an
                // IAbstractProvidedPortPrototype.
                if (this.Dest == AbstractProvidedPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE) {
                    return this.TargetAsReferrable as IAbstractProvidedPortPrototype;
                }
                if (this.Dest == AbstractProvidedPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE) {
                    return this.TargetAsReferrable as IAbstractProvidedPortPrototype;
                }
                if (this.Dest == AbstractProvidedPortPrototypeSubtypesEnum.ABSTRACT_PROVIDED_PORT_PROTOTYPE) {
                    return this.TargetAsReferrable as IAbstractProvidedPortPrototype;
                }
                return null;
            }
            set {
                // The referrable is stored before Dest is derived, so Dest always follows the
                // runtime type of the last value assigned.
                this.TargetAsReferrable = value;
                // Specific subtypes are tested before the generic case; an object that is neither
                // IPPortPrototype nor IPrPortPrototype falls back to
                // ABSTRACT_PROVIDED_PORT_PROTOTYPE.
                if (value is IPPortPrototype) {
                    this.Dest = AbstractProvidedPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE;
                } else if (value is IPrPortPrototype) {
                    this.Dest = AbstractProvidedPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE;
                } else if (value != null) {
                    this.Dest = AbstractProvidedPortPrototypeSubtypesEnum.ABSTRACT_PROVIDED_PORT_PROTOTYPE;
                } else {
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
        /// Casted target object. Must be of type IPPortPrototype.
        /// </summary>
        public IPPortPrototype TargetAsPPortPrototype {
            // The getter yields null when the target is absent or of the other subtype; the setter
            // goes through Target, so Dest becomes P_PORT_PROTOTYPE.
            get {
                return this.Target as IPPortPrototype;
            }
            set {
                this.Target = value;
            }
        }

        /// <summary>
        /// Casted target object. Must be of type IPrPortPrototype.
        /// </summary>
        public IPrPortPrototype TargetAsPrPortPrototype {
            // The getter yields null unless the target is an IPrPortPrototype; the setter routes
            // through Target, which sets Dest to PR_PORT_PROTOTYPE.
            get {
                return this.Target as IPrPortPrototype;
            }
            set {
                this.Target = value;
            }
        }

        #endregion Properties 
        #region Methods (6) 

        // Public Methods (6) 

        /// <summary>
        /// Performs any visitor methods.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // Deleted references are skipped entirely, so the visitor never sees them.
            if (IsDeleted) {
                return;
            }

            visitor.Visit(this, role);
        }

        #region XML Serialization
        /// <summary>
        /// Metadata of this instance
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // The descriptor is built once on first access and cached for the type.
                if (_typeDescriptor == null) {
                    TypeDescriptor td = new TypeDescriptor(typeof(AbstractProvidedPortPrototypeObjectRef));
                    // The field is assigned before the descriptor is filled in, so code reached
                    // from the lines below sees this instance instead of starting a second build.
                    _typeDescriptor = td;
                    td.XsdName = "AbstractProvidedPortPrototypeObjectRef";
                    td.QualifiedName = "AbstractProvidedPortPrototypeObjectRef";
                    td.Description = "Object reference class. Valid target types are:     PPortPrototype     PrPortPrototype";
                    td.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    td.LifeCycleStatus = "valid";
                    td.RealizedInterfaceDescriptors.Add(IAbstractProvidedPortPrototypeObjectRefHelper.TypeDescriptor);
                    td.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    td.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    td.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Own properties
                    td.PropertyDescriptors.Add(IAbstractProvidedPortPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    td.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Gets the metadata about this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }
        /// <summary>
        /// Gets the value of a property. The given string is the XML name of the property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // Base properties are resolved first, so a base property of the same name shadows the
            // ones handled here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return result;
            }
            if (propertyName == "Dest") {
                found = true;
                return this.Dest;
            }
            if (propertyName == "BlueprintValue") {
                found = true;
                return this.BlueprintValue;
            }
            // found is reset to false so the caller can tell a missing name apart from a property
            // whose value is null.
            found = false;
            return null;
        }
        /// <summary>
        /// Sets the value of a property. The given string is the XML name of the property.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if (propertyName == "Dest") {
                // The value must be a boxed AbstractProvidedPortPrototypeSubtypesEnum; the
                // unboxing cast throws on any other type, including null.
                this.Dest = (AbstractProvidedPortPrototypeSubtypesEnum) value;
                return true;
            }
            if (propertyName == "BlueprintValue") {
                // A value that is not a string is stored as null, which suppresses the
                // BLUEPRINT-VALUE attribute on write.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        /// <summary>
        ///  Writes the attributes of this element into the XML stream.
        /// </summary>
        /// <param name="xmlWriter">Current XML stream.</param>		
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
            base.WriteAttributesAsXml(xmlWriter);

            // Attribute DEST
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names are turned into XML form by swapping underscores for hyphens, so
            // P_PORT_PROTOTYPE is written as P-PORT-PROTOTYPE; reading reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // Attribute BLUEPRINT-VALUE
            if (this.BlueprintValue != null) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

        }

        /// <summary>
        ///  Reads the attributes of this element from the XML stream.
        /// </summary>
        /// <param name="xmlReader">Current XML stream.</param>		
        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute, with the reader positioned on it; each branch returns so
            // only one attribute is consumed per call.
            if (xmlReader.LocalName == "DEST") {
                AbstractProvidedPortPrototypeSubtypesEnum value;
                // Hyphens are mapped back to underscores before parsing, so PR-PORT-PROTOTYPE
                // becomes PR_PORT_PROTOTYPE; on a failed parse Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest")) {
                    this.Dest = value;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
        #endregion Methods 
    }
}
