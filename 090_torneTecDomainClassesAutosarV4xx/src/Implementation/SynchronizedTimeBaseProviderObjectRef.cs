namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This reference points to the
    /// SynchronizedTimeBaseProvider.
    /// </summary>
    public class SynchronizedTimeBaseProviderObjectRef : AutosarObjectRef, ISynchronizedTimeBaseProviderObjectRef, IAutosarObject, IAutosarObjectRef
    {
        #region Fields

        private SynchronizedTimeBaseProviderSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Factory Constructors

        /// <summary>
        /// The <see cref="SynchronizedTimeBaseProviderObjectRef"/> default constructor.
        /// </summary>
        public SynchronizedTimeBaseProviderObjectRef()
            : base()
        {
        }

        /// <summary>
        /// The <see cref="SynchronizedTimeBaseProviderObjectRef"/> standard constructor.
        /// </summary>
        public SynchronizedTimeBaseProviderObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// This property models the role "dest".
        /// </summary>
        public SynchronizedTimeBaseProviderSubtypesEnum Dest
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

        /// <summary>
        /// BlueprintValue.
        /// </summary>
        public string BlueprintValue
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
        /// This property (property) gets or sets the reference target. Only instances of the following types are valid:
        /// <list type="bullet">
        /// <item><see cref="ISynchronizedTimeBaseProvider"/></item>
        /// </list>
        /// </summary>
        public ISynchronizedTimeBaseProvider Target
        {
            get
            {
                // Target yields an object only when Dest holds the single provider subtype; any
                // other Dest value hides whatever TargetAsReferrable holds and returns null.
                if (Dest == SynchronizedTimeBaseProviderSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER)
                {
                    return this.TargetAsReferrable as ISynchronizedTimeBaseProvider;
                }

                return null;
            }
            set
            {
                // The target is stored first and Dest is forced to the provider subtype
                // afterwards, so a later Target read returns the same object. Assigning null still
                // sets Dest.
                this.TargetAsReferrable = value;
                Dest = SynchronizedTimeBaseProviderSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER;
            }
        }

        #endregion

        #region IVisitable Members

        /// <summary>
        /// Accepts for the specified visitor.
        /// </summary>
        /// <param name="visitor">A instance of a class acting as a visitor.</param>
        /// <param name="role">Current role the object plays.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not reported to the visitor at all. It has no child elements,
            // so no depth tracking is needed.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion

        #region ITypeDescriptorProvider

        /// <summary>
        /// The static type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // The descriptor is built on first access and cached in a static field, so every
                // instance shares one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SynchronizedTimeBaseProviderObjectRef));
                    _typeDescriptor.XsdName = @"SynchronizedTimeBaseProviderObjectRef";
                    _typeDescriptor.QualifiedName = @"SynchronizedTimeBaseProviderObjectRef";
                    
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISynchronizedTimeBaseProviderObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Aggregated attributes.
                    _typeDescriptor.PropertyDescriptors.Add(ISynchronizedTimeBaseProviderObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // Only Dest and BlueprintValue are listed here; inherited attributes come
                    // through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor; 
            }
        }

        /// <summary>
        /// Gets the static type descriptor of a concrete object instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAccessProperty

        /// <summary>
        /// Returns the property value with the specified name.
        /// </summary>
        /// <param name="propertyName">The unqualified name of the property to get.</param>
        /// <param name="found">Indicates whether the property has been found or not.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence over Dest or BlueprintValue.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }

            // found is reset to false so callers can tell an unknown name from a property whose
            // value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property with the given name to the given value.
        /// </summary>
        /// <returns>Returns <c>true</c> if the property could be set, otherwise <c>false</c>.</returns>
        /// <param name="propertyName">The unqualified name of the property to set.</param>
		/// <param name="value">The new value.</param>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

			if (propertyName == "Dest")
            {
                // This is an unboxing cast, so value must be a boxed
                // SynchronizedTimeBaseProviderSubtypesEnum. A null or any other type throws
                // instead of returning false.
                Dest = (SynchronizedTimeBaseProviderSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string is stored as null, and the call still reports
                // success.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        #endregion

        #region IXmlFormat

        /// <summary>
        /// Writes the XML attributes.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML form uses hyphens. For example,
            // SYNCHRONIZED_TIME_BASE_PROVIDER is written as SYNCHRONIZED-TIME-BASE-PROVIDER.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null BlueprintValue omits the attribute entirely, whereas DEST is always written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the XML attributes.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

			// Each call handles the single attribute the reader is on. Hyphens are turned back
			// into underscores before parsing, mirroring the write side.
			if (xmlReader.LocalName == "DEST")
            {
                SynchronizedTimeBaseProviderSubtypesEnum synchronizedTimeBaseProviderSubtypesEnumValue;
                // When parsing fails, Dest keeps its previous value; TryParseEnum receives this
                // object and the property name for its reporting.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out synchronizedTimeBaseProviderSubtypesEnumValue, this, "Dest"))
                {
                    Dest = synchronizedTimeBaseProviderSubtypesEnumValue;
                }

                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The text is taken as is, so an empty attribute gives an empty string rather than
                // null.
                BlueprintValue = xmlReader.ReadContentAsString();

                return;
            }
        }

        #endregion
    }
}
