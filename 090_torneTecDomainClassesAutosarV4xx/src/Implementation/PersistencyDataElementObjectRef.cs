namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

    /// <summary>
    /// Typed reference to a PersistencyDataElement. Dest holds the target kind and is always
    /// written to XML.
    /// </summary>
    public class PersistencyDataElementObjectRef : AutosarObjectRef, IPersistencyDataElementObjectRef
    {
        #region Attributes
        /// <summary>
        /// Dest attribute.
        /// </summary>
        private PersistencyDataElementSubtypesEnum _dest;

        /// <summary>
        /// BlueprintValue attribute.
        /// </summary>
        private string _blueprintValue;
        #endregion

        #region Public

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistencyDataElementObjectRef"/> class.
        /// </summary> 
        public PersistencyDataElementObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistencyDataElementObjectRef"/> class.
        /// </summary> 
        /// <param name="parent">Parent of the object.</param>
        public PersistencyDataElementObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets Dest.
        /// </summary>
        public PersistencyDataElementSubtypesEnum Dest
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
        /// Gets or sets BlueprintValue.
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

        /// <summary>
        /// Gets or sets the target element.
        /// </summary>
        public IPersistencyDataElement Target
        {
            get
            {
                // The target is returned only when Dest names this kind; otherwise the result is
                // null even if a target is set.
                if (this.Dest == PersistencyDataElementSubtypesEnum.PERSISTENCY_DATA_ELEMENT)
                {
                    return this.TargetAsReferrable as IPersistencyDataElement;
                }

                return null;
            }

            set
            {
                // Assigning a target, even null, also forces Dest to this element kind.
                this.TargetAsReferrable = value;
                this.Dest = PersistencyDataElementSubtypesEnum.PERSISTENCY_DATA_ELEMENT;
            }
        }
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Accepts a visitor derived from the Visitor interface.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role of the accepting object in the association relation.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            // No child objects are visited; a reference is a leaf.
            visitor.Visit(this, role);
        }
        #endregion

        #region TypeDescriptor
        /// <summary>
        /// Gets the descriptor object of the type of this object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PersistencyDataElementObjectRef));
                    _typeDescriptor.XsdName = "PersistencyDataElementObjectRef";
                    _typeDescriptor.QualifiedName = "PersistencyDataElementObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDataElementObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDataElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the descriptor object of the type of this object.
        /// </summary>
        /// <returns>The descriptor object of the type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Returns the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="found">Is initialized with <c>true</c> if a property descriptor with the specified name has been found, <c>false</c> otherwise.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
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

            found = false;
            return null;
        }
        /// <summary>
        /// Sets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="value">Property value.</param>
        /// <returns><c>true</c> if the passed value could be set (valid type), otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // The unboxing cast throws for null or any other type, unlike BlueprintValue,
                // where a non-string becomes null.
                this.Dest = (PersistencyDataElementSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the attributes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer where to write to.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, even when no target is set. Underscores become hyphens, and
            // the reader reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader where to read from.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute, with the reader positioned on that attribute. Names that
            // are not recognised are left to the base class.
            if (xmlReader.LocalName == "DEST")
            {
                PersistencyDataElementSubtypesEnum value;
                // If parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<PersistencyDataElementSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    this.Dest = value;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
            }
        }

        #endregion

        #region Members


        /// <summary>
        /// Type descriptor field for this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
    }
}
