namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Typed reference to a diagnostic function identifier. Dest records the target's type and is
    /// written as the DEST attribute; BlueprintValue is an optional attribute.
    /// </summary>
    public class DiagnosticFunctionIdentifierObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, Foundation.IAutosarObject, Foundation.IAutosarObjectBase, System.IComparable, Foundation.IXmlFormat, IRef, IDiagnosticFunctionIdentifierObjectRef, Foundation.IAutosarObjectRef
    {
        #region Fields

        /// <summary>
        /// Value type with no "set" flag: until assigned or read, it holds the enum's default
        /// member, and that default is still written as DEST.
        /// </summary>
        private DiagnosticFunctionIdentifierSubtypesEnum _dest;

        private string _blueprintValue = null;

        #endregion // Fields

        #region Constructors

        public DiagnosticFunctionIdentifierObjectRef()
        {
        }

        public DiagnosticFunctionIdentifierObjectRef(Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion // Constructors

        #region Properties

        public DiagnosticFunctionIdentifierSubtypesEnum Dest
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

        #endregion // Properties

        #region Methods

        /// <summary>
        /// The getter returns null unless Dest is DIAGNOSTIC_FUNCTION_IDENTIFIER, even when a
        /// target object is set, and also when the target is not an IDiagnosticFunctionIdentifier.
        /// The setter always sets Dest to that member, including when the value is null.
        /// </summary>
        public IDiagnosticFunctionIdentifier Target
        {
            get
            {
                if (Dest == DiagnosticFunctionIdentifierSubtypesEnum.DIAGNOSTIC_FUNCTION_IDENTIFIER)
                {
                    return TargetAsReferrable as IDiagnosticFunctionIdentifier;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                Dest = DiagnosticFunctionIdentifierSubtypesEnum.DIAGNOSTIC_FUNCTION_IDENTIFIER;
            }
        }

        #region Implementation of IAutosarObjectBase

        /// <summary>
        /// A leaf: there are no children to visit, so the visitor level is left unchanged.
        /// </summary>
        public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }
        #endregion AcceptVisitor

        #region Implementation of IAutosarObject

        private static Foundation.ITypeDescriptor _typeDescriptor;

        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticFunctionIdentifierObjectRef));
                    // The XML element name comes from the owning property, for example
                    // FUNCTION-IDENTIFIER-REF, so this type has no hyphenated tag of its own.
                    _typeDescriptor.XsdName = "DiagnosticFunctionIdentifierObjectRef";
                    _typeDescriptor.QualifiedName = @"DiagnosticFunctionIdentifierObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticFunctionIdentifierObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IDiagnosticFunctionIdentifierObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region Get property value

        /// <summary>
        /// Gets the value of the DOM property. The dynamic type of the returned object depends on the AUTOSAR object type and can be queried with GetTypeDescriptor().GetProperty("...").PropertyType.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the DOM property.
        /// 
        /// </param>
        /// <param name="found">
        /// True if the name of the property is valid, else false.
        /// 
        /// </param>
        /// <returns>
        /// Value of the DOM property 
        ///             or null if the property represents a reference that is to be resolved
        ///             using the IReferrable.Target property.
        ///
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

        #endregion // Get property value

        #region Set property value

        /// <summary>
        /// Sets the DOM property to the desired value. The dynamic type of the assigned value depends on the corresponding AUTOSAR meta-class type and can 
        /// be queried with GetTypeDescriptor().GetProperty("...").PropertyType.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the DOM property
        /// </param>
        /// <param name="value">
        /// Property value to be set
        /// </param>
        /// <returns>
        /// True if the DOM property was set correctly or false if the DOM property could not be set for any reason (e.g. the type of the value might not match the one described by the meta-class or the name might be invalid in general)
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "Dest")
            {
                // The value must be a boxed DiagnosticFunctionIdentifierSubtypesEnum. Null or
                // another type makes the cast throw rather than return false.
                Dest = (DiagnosticFunctionIdentifierSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, which drops BLUEPRINT-VALUE on the next write.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        #endregion // Set property value

        #endregion // Implementation of IAutosarObject

        #region IXmlFormat implementation
        
        /// <summary>
        /// Write all XML attributes of this element type.
        /// 
        /// </summary>
        /// <param name="xmlWriter">
        /// The XML writer.
        /// 
        /// </param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, whether or not Dest was ever assigned. Underscores in the
            // enum name become hyphens, so member X_Y is written as X-Y.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null BlueprintValue omits the attribute entirely. An empty string still writes it.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read all XML attributes of this element type.
        /// 
        /// </summary>
        /// <param name="xmlReader">
        /// The XML reader.
        /// 
        /// </param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Called with the reader positioned on one attribute. After the base class, only DEST
            // and BLUEPRINT-VALUE are taken here, and any other attribute is left unchanged by
            // this method.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticFunctionIdentifierSubtypesEnum value;
                // Hyphens are mapped back to underscores before parsing. If parsing fails, Dest
                // keeps its previous value.
                if (Foundation.XmlFormatUtilities.TryParseEnum<DiagnosticFunctionIdentifierSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    Dest = value;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion // IXmlFormat implementation
        #endregion // Methods
    }
}
