namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Reference to a composition type, holding the DEST subtype tag next to the target path kept
    /// by the base reference.
    /// </summary>
    public class CompositionSwComponentTypeObjectRef : AutosarObjectRef, ICompositionSwComponentTypeObjectRef
    {
        private CompositionSwComponentTypeSubtypesEnum _dest;
        
        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositionSwComponentTypeObjectRef" /> class.
        /// </summary>
        public CompositionSwComponentTypeObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositionSwComponentTypeObjectRef" /> class with the given parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <exception cref="ArgumentNullException">It is thrown if the value of parameter parent is null.</exception>
        public CompositionSwComponentTypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the value of the <b>DEST</b> attribute.
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.6.5, Ref:REF_1843; (stable since 3.0.0).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.6.5, tabl:tab_2.78; (stable since 3.0.0).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.6.5, chunk "atp.TargetType.element.requirements"; (stable since 3.0.0).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.6.5, segm:tab_2.78_spe_M2-Cl.5367; (stable since 3.0.0).<br />
        /// </summary>
        public CompositionSwComponentTypeSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Gets or sets the value of the <b>BLUEPRINT-VALUE</b> attribute.
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.7.7, Ref:REF_2007; (stable since 3.0.0).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.7.7, tabl:tab_2.87; (stable since 3.0.0).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.7.7, chunk "atp.TargetType.element.requirements"; (stable since 3.0.0).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.7.7, segm:tab_2.87_spe_M2-Cl.6125; (stable since 3.0.0).<br />
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        public ICompositionSwComponentType Target
        {
            get
            {
                // The target is exposed only while DEST names the composition type; with any other
                // DEST value the getter yields null even when a referrable is stored.
                if (Dest == CompositionSwComponentTypeSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE)
                {
                    return this.TargetAsReferrable as ICompositionSwComponentType;
                }

                return default(ICompositionSwComponentType);
            }

            set
            {
                // Setting the target always forces DEST to the composition type, also when the
                // value is null.
                this.TargetAsReferrable = value;
                Dest = CompositionSwComponentTypeSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE;
            }
        }

        /// <summary>
        /// The visitor acceptance method.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">An optional role which specifies the current role in which the element is visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped entirely, so visitors never see them.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the meta data descriptor for this instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and cached for the process; the check is not
                // locked, so concurrent first calls may each build a descriptor and the last one
                // wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CompositionSwComponentTypeObjectRef));
                    _typeDescriptor.XsdName = "CompositionSwComponentTypeObjectRef";
                    _typeDescriptor.QualifiedName = "CompositionSwComponentTypeObjectRef";
                    // Linking the base descriptor lets inherited properties be found through the
                    // base type.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositionSwComponentTypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(ICompositionSwComponentTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta data descriptor for this instance.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor" />.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">True, if a property with the given name was found.</param>
        /// <returns>The value of the property requested or null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a base property with the same name shadows
            // the ones below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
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
        /// Sets the value of the property with the given name, if the type of the property is not structured.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <returns><c>true</c> if the property was found set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // A direct cast, so a value that is not this enum type throws InvalidCastException
                // instead of returning false.
                this.Dest = (CompositionSwComponentTypeSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // A non-string value is stored as null rather than rejected.
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes all attributes of this instance to the specified XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML form uses hyphens; for example
            // COMPOSITION_SW_COMPONENT_TYPE is written as COMPOSITION-SW-COMPONENT-TYPE. DEST is
            // always written, even when it holds the enum default.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // BLUEPRINT-VALUE is optional and omitted when null; an empty string is still written.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads all attributes of this instance from the specified XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Called once per attribute with the reader positioned on it, so only the current
            // attribute is handled.
            if (xmlReader.LocalName == "DEST")
            {
                CompositionSwComponentTypeSubtypesEnum value;
                // Hyphens are turned back into underscores to match the enum names; when parsing
                // fails, Dest keeps its previous value and the failure is left to TryParseEnum to
                // report against this object.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    this.Dest = value;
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
