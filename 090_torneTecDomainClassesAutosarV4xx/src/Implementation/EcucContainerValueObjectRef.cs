namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Object reference class. 
    /// </summary>
    public class EcucContainerValueObjectRef : AutosarObjectRef, IEcucContainerValueObjectRef {
        
        /// <summary>
        /// Holds the subtype tag; the Target getter returns nothing unless it equals
        /// ECUC_CONTAINER_VALUE.
        /// </summary>
        private EcucContainerValueSubtypesEnum _dest;
        
        private string _blueprintValue;
        
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerValueObjectRef"/> class.
        /// </summary>
        /// <remarks>
        /// Must be public because it is (also) used via reflection.
        /// </remarks>
        public EcucContainerValueObjectRef() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerValueObjectRef"/> class using the specified parent.
        /// </summary>
        /// <param name="parent">The parent of this instance.</param>
        public EcucContainerValueObjectRef(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// This attribute specifies which concrete subtype of the first role is referenced.
        /// </summary>
        public EcucContainerValueSubtypesEnum Dest {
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
        /// The target object of this reference object: <br /> http://www.autosar.org/schema/r4.0/NamedType: EcucContainerValue<br />
        /// </value>
        public IEcucContainerValue Target {
            get {
                // Only one subtype exists, so Dest acts purely as a gate: any other Dest value
                // hides a stored target.
                if ((this.Dest == EcucContainerValueSubtypesEnum.ECUC_CONTAINER_VALUE)) {
                    return (this.TargetAsReferrable as IEcucContainerValue);
                }
                return null;
            }
            set {
                // This setter accepts null without throwing; unlike the definition reference, it
                // still sets Dest.
                this.TargetAsReferrable = value;
                this.Dest = EcucContainerValueSubtypesEnum.ECUC_CONTAINER_VALUE;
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
        /// Type descriptor for class EcucContainerValueObjectRef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                // Lazily built on first access without locking; a racing first access may build it
                // twice.
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucContainerValueObjectRef));
                    _typeDescriptor.XsdName = "EcucContainerValueObjectRef";
                    _typeDescriptor.QualifiedName = "EcucContainerValueObjectRef";
                    // Inherited properties are covered by the base descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucContainerValueObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Local properties
                    _typeDescriptor.PropertyDescriptors.Add(IEcucContainerValueObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // The base class resolves the name first, so its properties shadow any local property
            // with the same name.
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
            // Sets found explicitly, because the base call may have changed it.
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
                // A direct cast that throws for a value of any other type.
                this.Dest = ((EcucContainerValueSubtypesEnum)(value));
                return true;
            }
            if ((propertyName == "BlueprintValue")) {
                // A value that is not a string becomes null.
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
            // Underscores become hyphens, so ECUC_CONTAINER_VALUE is written as
            // ECUC-CONTAINER-VALUE.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attribute is left out entirely when the value is null.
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
            if ((xmlReader.LocalName == "DEST")) {
                EcucContainerValueSubtypesEnum parsedEnum;
                // Hyphens are mapped back to underscores before parsing; a parse failure leaves
                // Dest unchanged.
                if (XmlFormatUtilities.TryParseEnum<EcucContainerValueSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "Dest")) {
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
