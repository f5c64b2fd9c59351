namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// Implementation class of an object reference for the
    /// autosar object &apos;SoAdRoutingGroupObjectRef&apos;.
    /// </summary>
    public class SoAdRoutingGroupObjectRef : AutosarObjectRef, ISoAdRoutingGroupObjectRef
    {
        /// <summary>
        /// Defaults to the first enum member until set; Target returns null unless this holds the
        /// single routing group kind.
        /// </summary>
        private SoAdRoutingGroupSubtypesEnum _dest;

        /// <summary>
        /// Optional; null means the attribute is not written.
        /// </summary>
        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Standard constructor of the &apos;SoAdRoutingGroupObjectRef&apos; class.
        /// </summary>
        public SoAdRoutingGroupObjectRef()
        {
        }

        /// <summary>
        /// Standard constructor of the &apos;SoAdRoutingGroupObjectRef&apos; class.
        /// </summary>
        /// <param name="parent">
        /// The parent of the instance (Parent element).
        /// The parameter parent has the type &apos;IAutosarObjectBase&apos;.
        /// </param>
        public SoAdRoutingGroupObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the property &apos;Dest&apos;.
        /// </summary>
        public SoAdRoutingGroupSubtypesEnum Dest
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
        /// Gets or sets the property &apos;BlueprintValue&apos;.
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
        /// Gets or sets the property &apos;Target&apos;.
        /// </summary>
        public ISoAdRoutingGroup Target
        {
            get
            {
                // The stored target is only exposed when the destination kind matches, and a
                // target of another type also yields null.
                if (this.Dest == SoAdRoutingGroupSubtypesEnum.SO_AD_ROUTING_GROUP)
                {
                    return this.TargetAsReferrable as ISoAdRoutingGroup;
                }

                return null;
            }

            set
            {
                // Setting a target always sets the destination kind, even when the value is null.
                this.TargetAsReferrable = value;
                this.Dest = SoAdRoutingGroupSubtypesEnum.SO_AD_ROUTING_GROUP;
            }
        }

        /// <summary>
        /// Accepts the <paramref name="visitor"/>.
        /// </summary>
        /// <param name="visitor">The visitor of type <c>IVisitor</c> is visiting this instance.</param>
        /// <param name="role">The role attribute for the object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the type descriptor that represents this .NET type within
        /// the overall Autosar object model.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SoAdRoutingGroupObjectRef));
                    _typeDescriptor.XsdName = "SoAdRoutingGroupObjectRef";
                    _typeDescriptor.QualifiedName = "SoAdRoutingGroupObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoAdRoutingGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISoAdRoutingGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns this type descriptor.
        /// </summary>
        /// <returns>This instance of type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the <paramref name="propertyName"/> of type <c>object</c>.
        /// </summary>
        /// <param name="propertyName">The property name parameter of type <c>string</c></param>
        /// <param name="found">The found flag parameter of type <c>bool</c></param>
        /// <returns>This instance of type <c>object</c>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (string.Equals(propertyName, "Dest"))
            {
                found = true;
                return this.Dest;
            }

            if (string.Equals(propertyName, "BlueprintValue"))
            {
                found = true;
                return this.BlueprintValue;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the <paramref name="propertyName"/> and the specified <paramref name="value"/> and returns value of type <c>bool</c>.
        /// </summary>
        /// <param name="propertyName">The property name parameter of type <c>string</c></param>
        /// <param name="value">The value parameter of type <c>object</c></param>
        /// <returns>
        /// This instance of type <c>bool</c> is true when the specified <paramref name="propertyName"/>
        /// and the <paramref name="value"/> are set, otherwise false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (string.Equals(propertyName, "Dest"))
            {
                // A null or non-enum value throws here, unlike BlueprintValue which accepts any
                // value.
                this.Dest = (SoAdRoutingGroupSubtypesEnum)value;
                return true;
            }

            if (string.Equals(propertyName, "BlueprintValue"))
            {
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        #region IXmlFormat implementation

        /// <summary>
        /// Writes XML attributes of this instance into the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer of type <c>XmlWriter</c> used for write operations.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even if never set, using the enum default.
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in member names become hyphens in the attribute value.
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
        /// Reads XML attributes from given XML reader into this instance.
        /// </summary>
        /// <param name="xmlReader">The XML reader of type <c>XmlReader</c> used for read operations.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute; only the attribute named at the current position is
            // handled.
            if (xmlReader.LocalName == "DEST")
            {
                // If parsing fails the previous destination kind is kept.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out SoAdRoutingGroupSubtypesEnum value, this, "Dest"))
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

        #endregion
    }
}
