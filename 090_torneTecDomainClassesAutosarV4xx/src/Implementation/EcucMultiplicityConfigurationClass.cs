namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq.Expressions;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;

    /// <summary>
    /// Specifies the MultiplicityConfigurationClass of a parameter/reference or a container for each ConfigurationVariant of the EcucModuleDef.
    /// </summary>
    public class EcucMultiplicityConfigurationClass : AutosarObject, IEcucAbstractConfigurationClass, IEcucMultiplicityConfigurationClass
    {
        #region Fields

        private EcucConfigurationClassEnum _configClass;
        /// <summary>
        /// The flag records that a value was set, because every enum value, including the default,
        /// is a legal value.
        /// </summary>
        private bool _hasConfigClass;

        private EcucConfigurationVariantEnum _configVariant;
        private bool _hasConfigVariant;

        /// <summary>
        /// Local reference field to the type descriptor of this meta-class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor without parent.
        /// </summary>
        public EcucMultiplicityConfigurationClass()
            : base()
        {
            // Generated code, implementation not required
        }

        /// <summary>
        /// Constructor with parent.
        /// </summary>
        /// <param name="parent">Parent object to be used.</param>
        /// <exception cref="InvalidOperationException">
        /// The type of this object must be compatible to the type of the parent object.
        /// </exception>
        public EcucMultiplicityConfigurationClass(IAutosarObjectBase parent)
            : base(parent)
        {
            // Generated code, implementation not required
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a corresponding AUTOSAR XML value for the implemented interface property 'ConfigClass'.
        /// </summary>
        /// <value>The current value that shall be set or was read.</value>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// If object is not completely initialized properly.
        /// </exception>
        public EcucConfigurationClassEnum ConfigClass
        {
            get
            {
                if (!this.HasConfigClass)
                {
                    // Reading an unset optional property throws; call HasConfigClass first or use
                    // GetPropertyValue, which returns null instead.
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'EcucMultiplicityConfigurationClass.ConfigClass' failed. " +
                        "A value must be assigned first.");
                }

                return _configClass; // Generated code
            }

            set
            {
                _configClass = value; // Generated code

                // Any assignment, including the enum's default value, marks the property as set.
                this.HasConfigClass = true;
            }
        }

        /// <summary>
        /// Checks if optional property 'ConfigClass' has been assigned.
        /// </summary>
        /// <value>True if value is set. Otherwise false.</value>
        public bool HasConfigClass
        {
            get { return _hasConfigClass; }
            // Setting this to false clears the property without resetting the stored value, so
            // setting it back to true brings that old value back.
            set { _hasConfigClass = value; }
        }

        /// <summary>
        /// Gets or sets a corresponding AUTOSAR XML value for the implemented interface property 'ConfigVariant'.
        /// </summary>
        /// <value>The current value that shall be set or was read.</value>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// If object is not completely initialized properly.
        /// </exception>
        public EcucConfigurationVariantEnum ConfigVariant
        {
            get
            {
                if (!this.HasConfigVariant)
                {
                    // Same rule as ConfigClass: check HasConfigVariant before reading.
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'EcucMultiplicityConfigurationClass.ConfigVariant' failed. " +
                        "A value must be assigned first.");
                }

                return _configVariant; // Generated code
            }

            set
            {
                _configVariant = value; // Generated code

                this.HasConfigVariant = true;
            }
        }

        /// <summary>
        /// Checks if optional property 'ConfigVariant' has been assigned.
        /// </summary>
        /// <value>True if value is set. Otherwise false.</value>
        public bool HasConfigVariant
        {
            get { return _hasConfigVariant; }
            set { _hasConfigVariant = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Allows handling different types of classes in common algorithms.
        /// </summary>
        /// <param name="visitor">
        /// Visitor to be called for this object.
        /// </param>
        /// <param name="role">
        /// Role under which this object shall be handled.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Skip object if it has been deleted by executing an transaction cycle.
            if (this.IsDeleted)
            {
                return;
            }

            // No children to visit, so the visitor level is not changed.
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets a descriptor providing details about this object instance.
        /// </summary>
        /// <value>The descriptor.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucMultiplicityConfigurationClass));
                    _typeDescriptor.XsdName = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";
                    _typeDescriptor.QualifiedName = "EcucMultiplicityConfigurationClass";
                    _typeDescriptor.Description = "Specifies the MultiplicityConfigurationClass of a parameter/reference or a container for each ConfigurationVariant of the EcucModuleDef.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucMultiplicityConfigurationClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractConfigurationClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractConfigurationClassHelper.TypeDescriptor.PropertyDescriptors["ConfigClass"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractConfigurationClassHelper.TypeDescriptor.PropertyDescriptors["ConfigVariant"]);
                }

                return _typeDescriptor; // Generated code
            }
        }

        /// <summary>
        /// Returns the type descriptor of the meta-class.
        /// </summary>
        /// <returns>Returns the type descriptor from static property <see cref="TypeDescriptor"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor; // Generated code
        }

        /// <summary>
        /// Gets the value of a given property.
        /// </summary>
        /// <param name="propertyName">Name of the property to be returned.</param>
        /// <param name="found">Only used to avoid unnecessary CASE analysis within called function.</param>
        /// <returns>Returns the value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var baseResult = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return baseResult;
            }

            switch (propertyName)
            {
                case "ConfigClass":
                    found = true;
                    // Returns null instead of throwing when the value is unset, so generic callers
                    // can tell that it is unset.
                    if (HasConfigClass)
                    {
                        return ConfigClass; // Generated code
                    }

                    return null;
                case "ConfigVariant":
                    found = true;
                    if (HasConfigVariant)
                    {
                        return ConfigVariant; // Generated code
                    }

                    return null;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets a value of a given property.
        /// </summary>
        /// <param name="propertyName">Name of the property to be assigned.</param>
        /// <param name="value">Value to be assigned.</param>
        /// <returns>Returns true if assignment was successful. Otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "ConfigClass":
                    // Null clears the property; this is the only generic way to unset it.
                    if (value == null)
                    {
                        HasConfigClass = false;
                        return true;
                    }

                    // A direct cast: a value of another type throws InvalidCastException, unlike
                    // the as casts in the other class.
                    ConfigClass = (EcucConfigurationClassEnum)value;
                    return true;
                case "ConfigVariant":
                    if (value == null)
                    {
                        HasConfigVariant = false;
                        return true;
                    }

                    ConfigVariant = (EcucConfigurationVariantEnum)value;
                    return true;
            }

            return false;
        }

        /// <summary>
        /// This method is called from within the <see cref="AutosarXmlWriter"/> class to write an instance of this meta-model class as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used by the AutosarXmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (HasConfigClass)
            {
                xmlWriter.WriteStartElement("CONFIG-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use '_' where the XML uses '-'; for example a member named A_B
                // is written as A-B. The reader reverses this.
                xmlWriter.WriteString(ConfigClass.ToString().Replace("_", "-")); // Enum serialization
                xmlWriter.WriteEndElement();
            }

            if (HasConfigVariant)
            {
                xmlWriter.WriteStartElement("CONFIG-VARIANT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ConfigVariant.ToString().Replace("_", "-")); // Enum serialization
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// This method is called from within the <see cref="AutosarXmlReader"/> class to read the contents of an element until its end tag.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used by the AutosarXmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIG-CLASS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONFIG-CLASS");

                    EcucConfigurationClassEnum valueECUCCONFIGURATIONCLASS;

                    // Reverses the writer's mapping. When the parse fails the property stays
                    // unset; reporting is left to TryParseEnum, which receives this object and the
                    // property name.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueECUCCONFIGURATIONCLASS, this, "ConfigClass"))
                    {
                        ConfigClass = valueECUCCONFIGURATIONCLASS;
                    }
                }

                // Moves past the end tag, or past the empty element, to reach the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIG-VARIANT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONFIG-VARIANT");

                    EcucConfigurationVariantEnum valueECUCCONFIGURATIONVARIANT;

                    // The same mapping from '-' back to '_' as ConfigClass; an unknown text leaves
                    // ConfigVariant unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueECUCCONFIGURATIONVARIANT, this, "ConfigVariant"))
                    {
                        ConfigVariant = valueECUCCONFIGURATIONVARIANT;
                    }
                }

                xmlReader.Read();
            }
        }

        #endregion
    }
}
