/*
 * Holds a reference to a client-server interface element, with a Dest subtype tag and an optional
 * blueprint value layered on the base reference. The Target getter returns the resolved object
 * only while Dest names the CLIENT_SERVER_INTERFACE subtype, and setting Target sets that tag as
 * well. Named property access asks the base class first, then handles Dest and BlueprintValue. XML
 * output turns underscores in Dest into hyphens, and reading reverses that mapping, one attribute
 * per call. A type descriptor built on first use describes the class and its two properties.
 */
#pragma warning disable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ClientServerInterfaceObjectRef : AutosarObjectRef, IClientServerInterfaceObjectRef
    {
        /// <summary>
        /// Holds the enum's default value until something assigns it.
        /// </summary>
        private ClientServerInterfaceSubtypesEnum _dest;
        /// <summary>
        /// Stays null unless assigned, and then no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;

        /// <summary />
        public ClientServerInterfaceObjectRef()
        {
        }

        /// <summary />
        public ClientServerInterfaceObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets Dest property. The ClientServerInterfaceSubtypesEnum
        /// indicates the type of the target element.
        /// </summary>
        public ClientServerInterfaceSubtypesEnum Dest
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
        /// Gets or sets BlueprintValue property.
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
        /// Gets or sets the referred referrable object (<see cref="IClientServerInterface"/> object).
        /// </summary>
        public IClientServerInterface Target
        {
            get
            {
                // Yields null when Dest holds another subtype or when the stored target is not an
                // IClientServerInterface, even if TargetAsReferrable is set.
                return Dest == ClientServerInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE ? TargetAsReferrable as IClientServerInterface : null;
            }

            set
            {
                // Dest is set even when value is null, so clearing Target still leaves the tag at
                // CLIENT_SERVER_INTERFACE.
                TargetAsReferrable = value;
                Dest = ClientServerInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE;
            }
        }

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // Deleted references return here, so the visitor is never called for them.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #region ITypeDescriptorProvider Members

        private static ITypeDescriptor _typeDescriptor;

        /// <summary />
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field for later calls.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ClientServerInterfaceObjectRef));
                    _typeDescriptor.XsdName = "ClientServerInterfaceObjectRef";
                    _typeDescriptor.QualifiedName = "ClientServerInterfaceObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerInterfaceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper
                    // descriptors, so "Dest" and "BlueprintValue" must exist there.
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerInterfaceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <inheritdoc/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance; only names it does not report as found fall
            // through to the switch.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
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
                    // Unknown names reset found to false and return null.
                    found = false;
                    return null;
            }
        }

        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Dest":
                    // The value must unbox to this enum; a boxed value of another type makes the
                    // cast throw.
                    this.Dest = (ClientServerInterfaceSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // A value that is not a string is stored as null.
                    this.BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }

        /// <inheritdoc/>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written; for example CLIENT_SERVER_INTERFACE becomes
            // CLIENT-SERVER-INTERFACE.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // BLUEPRINT-VALUE is written only when the value is non-null.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <inheritdoc/>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // The reader is expected to sit on a single attribute; each branch handles one name
            // and returns, and other names are left to the base call.
            if (xmlReader.LocalName == "DEST")
            {
                ClientServerInterfaceSubtypesEnum enumValue;
                // Hyphens go back to underscores before parsing; when the parse fails, Dest keeps
                // its earlier value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
                {
                    this.Dest = enumValue;
                }

                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The attribute text is stored as read.
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
#pragma warning restore
