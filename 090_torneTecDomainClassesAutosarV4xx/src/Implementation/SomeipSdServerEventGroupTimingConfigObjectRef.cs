namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <remarks>
    /// This class was generated.
    /// </remarks>
    /// <summary>
    /// This is a reference to an EventGroup specific timing configuration.
    /// </summary>
    public class SomeipSdServerEventGroupTimingConfigObjectRef : AutosarObjectRef, ISomeipSdServerEventGroupTimingConfigObjectRef
    {
        #region Constructor
        /// <remarks>
        /// This constructor was generated.
        /// </remarks>
        /// <summary>
        /// Creates a new instance of <see cref="SomeipSdServerEventGroupTimingConfigObjectRef"/>.
        /// </summary>
        public SomeipSdServerEventGroupTimingConfigObjectRef() : 
                base()
        {
        }

        /// <remarks>
        /// This constructor was generated.
        /// </remarks>
        /// <summary>
        /// Creates a new instance of <see cref="SomeipSdServerEventGroupTimingConfigObjectRef"/>, whereby 
        /// the member variables are initialised with the specified values.
        /// </summary>
        public SomeipSdServerEventGroupTimingConfigObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion

        #region Public Members

        #region properties

        private SomeipSdServerEventGroupTimingConfigSubtypesEnum _dest;
        public SomeipSdServerEventGroupTimingConfigSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        private System.String _blueprintValue;
        public System.String BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        /// <summary>
        /// The referenced object.
        /// </summary>
        public ISomeipSdServerEventGroupTimingConfig Target
        {
            get
            {
                if (Dest == SomeipSdServerEventGroupTimingConfigSubtypesEnum.SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG)
                {
                    // Target resolves only when Dest names this exact type. For any other Dest
                    // value it returns null, even if a referrable object is stored.
                    return TargetAsReferrable as ISomeipSdServerEventGroupTimingConfig;
                }
                return null;
            }
            set
            {
                // Setting Target also forces Dest to this type, so the getter finds the object
                // again. Setting Dest to another value afterwards makes Target read as null.
                TargetAsReferrable = (IAutosarReferrableObject) value;
                Dest = SomeipSdServerEventGroupTimingConfigSubtypesEnum.SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG;
            }
        }

        #endregion

        #endregion

        #region IAutosarObjectBase Members

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Applies a visitor object to this AUTOSAR object, i.e. calls the visitor object’s <code>Visit</code> method.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // A deleted reference is not passed to the visitor at all.
            if (IsDeleted) return;

            // A reference has no children, so the visitor level is not changed here.
            visitor.Visit(this, role);
        }
        #endregion

        #region ITypeDescriptorProvider Members

        /// <remarks>
        /// This property was generated.
        /// </remarks>
        /// <summary>
        /// Type descriptor for class SomeipSdServerEventGroupTimingConfigObjectRef.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in a static field for every
                // later call.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipSdServerEventGroupTimingConfigObjectRef));
                    // The XSD name equals the class name here, unlike the element class, which
                    // uses the hyphenated upper-case XML name.
                    _typeDescriptor.XsdName = "SomeipSdServerEventGroupTimingConfigObjectRef";
                    _typeDescriptor.QualifiedName = "SomeipSdServerEventGroupTimingConfigObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdServerEventGroupTimingConfigObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdServerEventGroupTimingConfigObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Returns the type descriptor for the class represented by this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return SomeipSdServerEventGroupTimingConfigObjectRef.TypeDescriptor;
        }
        #endregion

        #region ISetPropertyValueProvider Members

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Returns the value of the property with the specified name by setting the found flag.
        /// </summary>
        /// <param name="propertyName">the property to get the value for</param>
        /// <param name="found">is set to true if the property with the specified name was found</param>
        /// <returns>the value of the property if the found flag is true</returns>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            // Base properties are checked first, so a base property of the same name takes
            // precedence over Dest or BlueprintValue.
            var o = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return o;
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

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Sets the value of the property with the specified name and returns true if successful.
        /// </summary>
        /// <param name="propertyName">the property to set the value for</param>
        /// <param name="value">the property value to be set</param>
        /// <returns>true if the property was set</returns>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "Dest")
            {
                // This is a direct unboxing cast. A null value or a value of another type throws
                // here instead of returning false.
                this.Dest = (SomeipSdServerEventGroupTimingConfigSubtypesEnum) value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null through "as", clears BlueprintValue and still
                // reports success.
                this.BlueprintValue = value as System.String;
                return true;
            }
            return false;
        }
        #endregion

        #region IXmlSerializable Members

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Writes the attributes of the object as XML.
        /// </summary>
        /// <param name="xmlWriter">the XML writer used for the serialization</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // The enum name is written with hyphens. For example,
            // SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG is written as
            // SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG. ReadAttributesFromXml reverses this, so
            // the two mappings must stay symmetric.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is optional and is omitted when null. DEST is always written, even
            // when it holds the enum's default value.
            if ((BlueprintValue != null))
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Reads the XML attributes of the object.
        /// </summary>
        /// <param name="xmlReader">the XML reader used for the deserialization</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // This is called once per attribute, with the reader positioned on it. Only DEST and
            // BLUEPRINT-VALUE are handled here, and other names fall through unchanged.
            if (xmlReader.LocalName == "DEST")
            {
                SomeipSdServerEventGroupTimingConfigSubtypesEnum enumValue;
                // Hyphens are turned back into underscores before parsing. If parsing fails, Dest
                // keeps its previous value and TryParseEnum receives this object and the property
                // name "Dest".
                if (XmlFormatUtilities.TryParseEnum<SomeipSdServerEventGroupTimingConfigSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
                {
                    this.Dest = enumValue;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }

}
