namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// This meta-class represents the ability to reference to one out of a selected sub-set of ARElements. The assignment tothe referenced target is done through the DEST attribute. With this approach any containment hierarchy will remainintact, while we can still maintain dedicated and potentially type safe references.
    /// </summary>
    public class DiagnosticClearDiagnosticInformationClassObjectRef : AutosarObjectRef, IDiagnosticClearDiagnosticInformationClassObjectRef
    {
        /// <summary>
        /// Dest records which subtype the target is assumed to be; Target returns an object only
        /// when Dest matches.
        /// </summary>
        private DiagnosticClearDiagnosticInformationClassSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Constructor
        /// </summary>

        public DiagnosticClearDiagnosticInformationClassObjectRef()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Provide the parent element for this object to be created.</param>

        public DiagnosticClearDiagnosticInformationClassObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IDiagnosticClearDiagnosticInformationClassObjectRef Members

        /// <summary>
        /// Destination of the reference (role of the referenced object).
        /// </summary>
        public DiagnosticClearDiagnosticInformationClassSubtypesEnum Dest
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
        /// Ref to tag information once instance is used as BLUEPRINT-VALUE.
        /// Optional in order to include a list of definitionRefs from which the actual value may originate.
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
        /// Wrapper for base class property to enable convenient assignment of and access to the referenced object.
        /// </summary>
        public IDiagnosticClearDiagnosticInformationClass Target
        {
            get
            {
                // If Dest does not match, the result is null even when a target object is set.
                if (Dest == DiagnosticClearDiagnosticInformationClassSubtypesEnum.DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS) return TargetAsReferrable as IDiagnosticClearDiagnosticInformationClass;
                return null;
            }
            set
            {
                // Setting the target always resets Dest to the only subtype this reference
                // accepts.
                TargetAsReferrable = value;
                Dest = DiagnosticClearDiagnosticInformationClassSubtypesEnum.DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS;
            }
        }

        #endregion
        #region IAutosarObject Members

        #region IAutosarObjectBase Members

        /// <summary>
        /// Accepts a visitor (pattern).
        /// </summary>
        /// <param name="visitor">Inspecting visitor instance.</param>
        /// <param name="role">Role of the object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }

        #endregion

        #endregion

        #region IAutosarObject Members

        #region IAutosarObjectBase Members

        /// <summary>
        /// TypeDescriptor implementation.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access without locking, in the same way as the meta-class
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearDiagnosticInformationClassObjectRef));

                    _typeDescriptor.XsdName = "DiagnosticClearDiagnosticInformationClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticClearDiagnosticInformationClassObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearDiagnosticInformationClassObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticClearDiagnosticInformationClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Get the value of the given property.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="found">Indicates whether the property has been found (role is known) or not.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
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
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a given property.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="value">Value of the property to set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "Dest")
            {
                // An unboxing cast: null or a value of a different type throws, since Dest is not
                // optional.
                Dest = (DiagnosticClearDiagnosticInformationClassSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string becomes null, which removes the attribute on write.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #endregion

        #region IXmlFormat Members

        #region IAutosarObjectBase

        /// <summary>
        /// Write the XmlAttributes for this instance.
        /// Used by WriteAsXml after the objects StartElement has been written.
        /// </summary>
        /// <param name="xmlWriter">Xml writer instance.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, even when never set, in which case it holds the enum
            // default; underscores become hyphens.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null value is omitted, but an empty string is still written as an empty attribute.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read XmlAttributes, respectively attributes for this instance.
        /// Used by ReadFromXml after the objects StartElement has been read.
        /// </summary>
        /// <param name="xmlReader">Xml reader instance.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute with the reader positioned on that attribute; unknown
            // names are ignored after the base class has handled them.
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticClearDiagnosticInformationClassSubtypesEnum value;
                // The hyphenated XML form is converted back to an enum member name. If parsing
                // fails, the previous Dest value is kept.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                    Dest = value;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion

        #endregion
    }
}
