using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the <c>ServiceInterfaceElementSecureComConfigObjectRef</c> type, which is mapped to an (optional) attribute in the AUTOSAR XML file.
    /// </summary>
    public class ServiceInterfaceElementSecureComConfigObjectRef : AutosarObjectRef, IServiceInterfaceElementSecureComConfigObjectRef
    {
        #region class members
        /// <summary>
        /// Holds the kind of object the reference points at; Target only resolves when this is the
        /// secure-com-config member.
        /// </summary>
        private ServiceInterfaceElementSecureComConfigSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInterfaceElementSecureComConfigObjectRef"/> class with no parent object.
        /// </summary>
        public ServiceInterfaceElementSecureComConfigObjectRef()
        { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInterfaceElementSecureComConfigObjectRef"/> class
        /// with the specified <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent object or <c>null</c>.</param>
        public ServiceInterfaceElementSecureComConfigObjectRef(IAutosarObjectBase parent) : base(parent)
        { }
        #endregion

        #region IRef Members
        /// <summary>
        /// Gets or sets the <c>Dest</c> element.
        /// </summary>
        public ServiceInterfaceElementSecureComConfigSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Gets or sets the <c>BlueprintValue</c> element.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }
       #endregion

        #region IServiceInterfaceElementSecureComConfigObjectRef Members

        /// <summary>
        /// Gets or sets the <c>IServiceInterfaceElementSecureComConfig</c> element.
        /// </summary>
        public IServiceInterfaceElementSecureComConfig Target
        {
            get
            {
                // A reference read with any other destination kind returns null even when a
                // referrable target is resolved.
                if (Dest == ServiceInterfaceElementSecureComConfigSubtypesEnum.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG)
                {
                    return TargetAsReferrable as IServiceInterfaceElementSecureComConfig;
                }

                return null;
            }
            set
            {
                TargetAsReferrable = value;
                // Setting the target also forces the destination kind, so Target reads back the
                // value just set.
                Dest = ServiceInterfaceElementSecureComConfigSubtypesEnum.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG;
            }
        }

        #endregion

        #region overridden members
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, and the visitor never sees them.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }
        #endregion

        #region type description
        /// <summary>
        /// Gets the type descriptor describing the type of this object.
        /// </summary>
        /// <value>The type desciptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached in a static field;
                // there is no lock, so two threads may each build one.
                if (_typeDescriptor == null)
                {
                    // build type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(ServiceInterfaceElementSecureComConfigObjectRef));
                    _typeDescriptor.XsdName = @"ServiceInterfaceElementSecureComConfigObjectRef";
                    _typeDescriptor.QualifiedName = @"ServiceInterfaceElementSecureComConfigObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceElementSecureComConfigObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Only Dest and BlueprintValue are listed here; the other properties come
                    // through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor describing the type of this object.
        /// </summary>
        /// <returns>The type desciptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region property access
        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">if set to <c>true</c> if the propertyName could be resolved.</param>
        /// <returns>The content of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so a base property with the same name would hide
            // the ones below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == @"Dest")
            {
                found = true;
                return Dest;
            }

            if (propertyName == @"BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property to the specified value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns><c>true</c> if the property could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == @"Dest")
            {
                // The cast throws if the value is not this enum type or a boxed value of it; null
                // throws as well.
                Dest = (ServiceInterfaceElementSecureComConfigSubtypesEnum)value;
                return true;
            }

            if (propertyName == @"BlueprintValue")
            {
                // A value that is not a string is stored as null and not rejected.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region (de-)serialization
        /// <summary>
        /// Writes the XML attributes of this class.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML uses hyphens, so
            // SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG is written as
            // SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG. DEST is always written, even at its
            // default value.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // BLUEPRINT-VALUE is optional and is left out when null.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the XML attributes of this class.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Called once per attribute; the reader is positioned on the attribute whose local
            // name is tested below.
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
                // This reverses the hyphen mapping used when writing. On a failed parse Dest keeps
                // its previous value and the parse utility is given this object and "Dest".
                if (XmlFormatUtilities.TryParseEnum<ServiceInterfaceElementSecureComConfigSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out ServiceInterfaceElementSecureComConfigSubtypesEnum result, this, "Dest"))
                {
                    Dest = result;
                }

                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }

        }
        #endregion
    }
}
