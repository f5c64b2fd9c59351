namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="IConsumedServiceInstanceObjectRef"/>.
    /// </summary>
    public partial class ConsumedServiceInstanceObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceObjectRef
    {
        #region Fields

        /// <summary>
        /// Field of property Dest.
        /// </summary>
        private ConsumedServiceInstanceSubtypesEnum _dest = default(ConsumedServiceInstanceSubtypesEnum);

        /// <summary>
        /// Field of property BlueprintValue.
        /// </summary>
        private string _blueprintValue = default(string);

        /// <summary>
        /// TypeDescriptor
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of type <see cref="IConsumedServiceInstanceObjectRef"/>.
        /// </summary>
        public ConsumedServiceInstanceObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="IConsumedServiceInstanceObjectRef"/>.
        /// </summary>
        public ConsumedServiceInstanceObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the <see cref="Dest"/> property.
        /// </summary>
        public ConsumedServiceInstanceSubtypesEnum Dest
        {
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
        /// Gets or sets the value of the <see cref="BlueprintValue"/> property.
        /// </summary>
        public string BlueprintValue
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

        #endregion

        #region Methods

        /// <summary>
        /// Returns the object that this reference points to.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstance Target
        {
            get
            {
                // Target is only exposed while Dest says the plain consumed service instance type;
                // any other Dest value yields null even if a referrable target is stored.
                if ((this.Dest == ConsumedServiceInstanceSubtypesEnum.CONSUMED_SERVICE_INSTANCE))
                {
                    return (base.TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstance);
                }
                return null;
            }
            set
            {
                // Setting Target always forces Dest, so assigning null still sets Dest while
                // clearing the stored target.
                base.TargetAsReferrable = value;
                Dest = ConsumedServiceInstanceSubtypesEnum.CONSUMED_SERVICE_INSTANCE;
            }
        }

        /// <summary>
        /// Called by a visitor when a client asks the visitor to visit an object. The method dynamically dispatches operations back on the vistor when it has completed its function. This is known as 'double dispatching'
        /// </summary>
        /// <param name="visitor">Reference to a visitor object, provided to the accept method.</param>
        /// <param name="role">Role argument. This argument is used by some visitors to find out, how the object was referenced by the object's parent.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted references are skipped so visitors never see objects that were removed from
            // the model.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion

        #region ITypeDescriptor Members

        /// <summary>
        /// Gets the type descriptor that describes this type.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {   // OK to create multiple times because of multithreading
                // The check and assignment are not locked, so two threads may each build a
                // descriptor; the last write wins and both are equivalent.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.ConsumedServiceInstanceObjectRef));
                    _typeDescriptor.XsdName = "ConsumedServiceInstanceObjectRef";
                    _typeDescriptor.QualifiedName = "ConsumedServiceInstanceObjectRef";
                    // The base descriptor is filled in before interfaces and properties so lookups
                    // can fall back to the inherited reference descriptor.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Remark: IConsumedServiceInstanceObjectRef and IRef not considered as IAutosarReferrableObject 

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConsumedServiceInstanceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name, so
                    // renaming Dest or BlueprintValue there breaks this lookup.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConsumedServiceInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Implementation of <see cref="GetTypeDescriptor"/>.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IPropertyValueAwareObject Members

        /// <summary>
        /// Gets a property value from the object.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Flag if property was found (if <see langword="true"/>) or not (if <see langword="false"/>).</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets first chance, so a base property with the same name hides Dest
            // or BlueprintValue here.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return this.Dest;
                case "BlueprintValue":
                    found = true;
                    return this.BlueprintValue;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets a property value of the object.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of property to be set.</param>
        /// <returns>Flag if property was successfully set (<see langword="true"/>) or not (<see langword="false"/>).</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Dest":
                    // A direct cast: a value that is not this enum type throws instead of
                    // returning false.
                    this.Dest = ((torneTec.DomainClasses.Autosar.V4xx.ConsumedServiceInstanceSubtypesEnum)(value));
                    return true;
                case "BlueprintValue":
                    // A non-string value silently becomes null rather than failing.
                    this.BlueprintValue = (value as string);
                    return true;
                default:
                    return false;
            }
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes all attributes of the object as xml.
        /// </summary>
        /// <param name="xmlWriter">Serialization Writer.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // write properties as xml attributes
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML form uses hyphens, e.g.
            // CONSUMED_SERVICE_INSTANCE is written as CONSUMED-SERVICE-INSTANCE; Dest is always
            // written, even at its default.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BlueprintValue is omitted when null, but an empty string is still written as an
            // empty attribute.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads all attributes of the object from xml.
        /// </summary>
        /// <param name="xmlReader">Serialization Reader.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute, so only the attribute the reader is currently positioned
            // on is handled.
            if ((xmlReader.LocalName == "DEST"))
            {
                torneTec.DomainClasses.Autosar.V4xx.ConsumedServiceInstanceSubtypesEnum resultDest;
                // Reverses the hyphen mapping used on write; if parsing fails Dest keeps its
                // previous value.
                if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out resultDest, this, "Dest"))
                {
                    this.Dest = resultDest;
                }
            }
            else
            {
                if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
                {
                    this.BlueprintValue = xmlReader.ReadContentAsString();
                }
            }
        }

        #endregion
    }
}
