using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to reference to a special data group caption.
    /// </summary>
    public class SdgCaptionObjectRef : AutosarObjectRef, ISdgCaptionObjectRef
    {
        #region Instance construction/destruction
        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCaptionObjectRef"/> class.
        /// </summary>
        public SdgCaptionObjectRef() { }


        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCaptionObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public SdgCaptionObjectRef(IAutosarObjectBase parent)
          : base(parent)
        { }
        #endregion // Instance construction/destruction

        #region Properties
        /// <summary>
        /// Gets or sets the value of the 'Dest' property.
        /// </summary>
        /// <value>An object of the 'SDG_CAPTION' type, which is the type the reference points to.</value>
        public SdgCaptionSubtypesEnum Dest { get; set; }


        /// <summary>
        /// Gets or sets the value of the 'BlueprintValue' property.
        /// </summary>
        public string BlueprintValue { get; set; }


        /// <summary>
        /// Gets or sets the value of the 'Target' role.
        /// </summary>
        /// <remarks>
        /// This smart cast property is type-safe representation of the corresponding TargetAsReferrable property.
        /// </remarks>
        public ISdgCaption Target
        {
            get
            {
                // Target is non-null only while Dest is SDG_CAPTION. A Dest read from XML or set
                // by name to another subtype hides the stored referrable here, even though
                // TargetAsReferrable still holds it.
                return ((Dest == SdgCaptionSubtypesEnum.SDG_CAPTION) ? TargetAsReferrable as ISdgCaption : null);
            }
            set
            {
                // Assigning a target always forces Dest to SDG_CAPTION, so Dest and Target stay
                // consistent. Assigning null also sets Dest, leaving Dest as SDG_CAPTION with no
                // target.
                TargetAsReferrable = value;
                Dest = SdgCaptionSubtypesEnum.SDG_CAPTION;
            }
        }
        #endregion // Properties

        #region Access to child elements
        /// <summary>
        /// Calls the Visit method of the specified visitor and propagates the visitor 
        /// to the properties of this object, passing to these the specified role.
        /// </summary>
        /// <param name="visitor">The concrete visitor.</param>
        /// <param name="role">The role to be propagated to the visited property.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not reported to visitors. A reference has no child elements,
            // so no level counting is needed.
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }
        #endregion // Access to child elements

        #region Introspection support
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the 'SdgCaptionObjectRef' type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached for the lifetime of
                // the process. Two threads reaching this at once may each build one, and the last
                // write wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SdgCaptionObjectRef));
                    _typeDescriptor.XsdName = "SdgCaptionObjectRef";
                    _typeDescriptor.QualifiedName = "SdgCaptionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgCaptionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Dest and BlueprintValue are added so introspection lists them. Their names
                    // must match the switch cases in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ISdgCaptionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor, Autosar object type info is be reached.
        /// <see cref="IAutosarObject"/>.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Introspection support

        #region Get/set property values
        /// <summary>
        /// Gets the value of the property specified by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">True if the property was found, false otherwise.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names take precedence over the
            // names handled below.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
            }
            // Unknown names report found = false and return null, so callers can tell a missing
            // property from a property whose value is null.
            found = false;
            return null;
        }


        /// <summary>
        /// Sets the specified value at the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>True if the new value was successfully set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Dest":
                    // This is a direct cast, so a value that is not a boxed SdgCaptionSubtypesEnum
                    // throws InvalidCastException instead of returning false.
                    Dest = (SdgCaptionSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // Here "as" is used, so a non-string value silently clears BlueprintValue and
                    // still reports success.
                    BlueprintValue = value as string;
                    return true;
            }
            return false;
        }
        #endregion // Get/set property values

        #region XML serialization
        /// <summary>
        /// Writes the XML attributes from the specified <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> instance to be used to write XML attributes.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, even when no target was ever set. In that case the enum's
            // default member is written.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores while the XML form uses hyphens. For example,
            // SDG_CAPTION is written as "SDG-CAPTION". The reader reverses this mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // The attribute is omitted when BlueprintValue is null, so a null value round-trips as
            // null. An empty string is still written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }


        /// <summary>
        /// Reads the XML attributes from the specified <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> instance to be used to read XML attributes.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
        
            // This is called once per attribute, with the reader positioned on that attribute.
            // Names not handled here are left to the base call above.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    {
                        SdgCaptionSubtypesEnum value;
                        // Hyphens are turned back into underscores before parsing. If parsing
                        // fails, Dest keeps its previous value, and the failure is passed to
                        // TryParseEnum together with this object and the property name.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                        {
                            Dest = value;
                        }
                    }
                    break;
        
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }
        #endregion // XML serialization
    }
}
