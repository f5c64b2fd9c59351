namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The concrete implementation of a reference to <b>IDiagnosticFimAliasEvent</b>.
    /// </summary>
    public class DiagnosticFimAliasEventObjectRef : AutosarObjectRef, IDiagnosticFimAliasEventObjectRef
    {
        /// <summary>
        /// Dest starts at the enum default until set or read from XML.
        /// </summary>
        private DiagnosticFimAliasEventSubtypesEnum _dest;
        private string _blueprintValue;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DiagnosticFimAliasEventObjectRef()
        {
        }
        
        public DiagnosticFimAliasEventObjectRef(IAutosarObjectBase parent) : base (parent)
        {
        }
        /// <summary>
        /// "DIAG-FIM-ALIAS-EVENT" is a reference.
        /// <p/>
        /// This association shall be used to represent the AUTOSAR modeling entities at the level of the (DIAG) alias events. 
        /// </summary>
        public DiagnosticFimAliasEventSubtypesEnum Dest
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
        /// A Custom value that can be used in a routine template to allow replacing it by a "real" value.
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
        /// The target object of type <b>DiagnosticFimAliasEvent</b>.
        /// </summary>
        public IDiagnosticFimAliasEvent Target
        {
            get
            {
                // The target is only returned when Dest names the alias event subtype; any other
                // Dest yields null even if a target is stored.
                if(this.Dest == DiagnosticFimAliasEventSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT)
                {
                    return this.TargetAsReferrable as IDiagnosticFimAliasEvent;
                }
                return null;
            }
            set
            {
                // Setting a target also fixes Dest, so Target reads back the same object.
                this.TargetAsReferrable = (IAutosarReferrableObject) value;
                this.Dest = DiagnosticFimAliasEventSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not reported to visitors.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit<DiagnosticFimAliasEventObjectRef>(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the current instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFimAliasEventObjectRef));
                    // The XSD name equals the class name, unlike the mapping type, which uses the
                    // XML element name.
                    _typeDescriptor.XsdName = "DiagnosticFimAliasEventObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEventObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimAliasEventObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        /// <returns>The type descriptor of this class.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property whose value is requested.</param>
        /// <param name="found">True if the property has been found.</param>
        /// <returns>
        /// Value of the specified property. The concrete return type
        /// depends on the property.
        /// </returns>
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
                return (Object) this.Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return (Object) this.BlueprintValue;
            }


            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property to the given value.
        /// </summary>
        /// <param name="propertyName">Name of the property whose value has to be set.</param>
        /// <param name="value">The value which is to be set.</param>
        /// <returns>True if the property has been found and has been set to the given value.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // A direct cast: a null value or one of another type throws instead of returning
                // false.
                this.Dest = (DiagnosticFimAliasEventSubtypesEnum) value;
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
        /// Writes attributes as XML. This method is called by <b>ArObjectBase.WriteAsXml</b>.
        /// If a derived class has newly implemented attributes it should overwrite this method.
        /// </summary>
        /// <param name="xmlWriter">The <b>XmlWriter</b> to which the attributes are to be written.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where the XML uses hyphens; DEST is always written.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
                
            // A null blueprint value leaves the attribute out, while an empty string is written.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads attributes from XML. This method is called by <b>ArObjectBase.ReadFromXml</b>.
        /// If a derived class has newly implemented attributes it should overwrite this method.
        /// </summary>
        /// <param name="xmlReader">The <b>XmlReader</b> from which the attributes are to be read.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticFimAliasEventSubtypesEnum tempDest;
                // Hyphens are turned back into underscores before parsing; on a parse failure Dest
                // keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<DiagnosticFimAliasEventSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),
                    out tempDest, this, "Dest"))
                {
                    this.Dest = tempDest;
                }
                // Each call handles one attribute, identified by the reader's current attribute
                // name.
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
