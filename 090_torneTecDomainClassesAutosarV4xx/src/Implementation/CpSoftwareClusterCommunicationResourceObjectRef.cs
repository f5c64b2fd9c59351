namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// CpSoftwareClusterCommunicationResourceObjectRef
    /// <para>
    /// This meta class represents the ability to create a reference to a
    /// <c>CpSoftwareClusterCommunicationResource</c>.
    /// </para>
    /// </summary>
    public class CpSoftwareClusterCommunicationResourceObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, ICpSoftwareClusterCommunicationResourceObjectRef
    {
        private CpSoftwareClusterCommunicationResourceSubtypesEnum _dest;
        private string _blueprintValue;
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Create an instance of CpSoftwareClusterCommunicationResourceObjectRef.
        /// </summary>
        public CpSoftwareClusterCommunicationResourceObjectRef()
        {
        }

        /// <summary>
        /// Create an instance of CpSoftwareClusterCommunicationResourceObjectRef inside a parent element.
        /// </summary>
        /// <param name="parent">
        /// The parent object.
        /// </param>
        public CpSoftwareClusterCommunicationResourceObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// References the addressed element via the enumeration literal that identifies the type.
        /// </summary>
        public CpSoftwareClusterCommunicationResourceSubtypesEnum Dest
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
        /// Only in case of blueprint or partial template: blueprint value for NV-data
        /// element.
        /// c1) Is a StringLiteral.
        /// c2) May contain a percent % character only if immediately followed by a curly
        /// bracket opening { char and thus starting a percent-redirect.
        /// c3) May contain a percent-redirect of the pattern:
        ///   percent % char
        ///   open curly bracket { char
        ///   redirect variable name. Possible are nameable POIs.
        ///   closing curly bracket } char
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
        /// Target object of the reference.
        /// </summary>
        public ICpSoftwareClusterCommunicationResource Target
        {
            get
            {
                // If Dest names any other subtype, this returns null even when a target is set.
                if (this.Dest == CpSoftwareClusterCommunicationResourceSubtypesEnum.CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE)
                {
                    return this.TargetAsReferrable as ICpSoftwareClusterCommunicationResource;
                }

                return null;
            }

            set
            {
                // Setting a target also fixes Dest, so Target reads back what was set; setting
                // null still sets Dest.
                this.TargetAsReferrable = value;
                this.Dest = CpSoftwareClusterCommunicationResourceSubtypesEnum.CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE;
            }
        }

        /// <summary>
        /// Accepts visitor to walk in the containment tree.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">Role of this object for the visitor.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the associated type descriptor that contains the meta data.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterCommunicationResourceObjectRef));
                    _typeDescriptor.XsdName = "CpSoftwareClusterCommunicationResourceObjectRef";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterCommunicationResourceObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterCommunicationResourceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterCommunicationResourceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the associated type descriptor that contains the meta data.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">If <c>true</c>, a property with the passed name was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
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
        /// Sets an values as property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns><c>True</c> if the passed property was found, otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // A direct cast: a null or wrong-type value throws, unlike the string properties.
                this.Dest = (torneTec.DomainClasses.Autosar.V4xx.CpSoftwareClusterCommunicationResourceSubtypesEnum)value;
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
        /// Writes all attributes to the given XML writer as part of the current xml element.
        /// </summary>
        /// <param name="xmlWriter">The XML writer for write.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, even when Dest still holds its default.
            xmlWriter.WriteStartAttribute("DEST");
            // The enum name is written with underscores turned into hyphens, e.g.
            // CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE becomes
            // CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE; reading reverses this.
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
        /// Reads all attributes of this instance via the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader for read.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Called once per attribute; the name of the current attribute decides which field is
            // filled, and others are left to the base.
            if (xmlReader.LocalName == "DEST")
            {
                torneTec.DomainClasses.Autosar.V4xx.CpSoftwareClusterCommunicationResourceSubtypesEnum value;
                // If parsing fails, Dest keeps its previous value; the helper receives this object
                // and the property name.
                if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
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
