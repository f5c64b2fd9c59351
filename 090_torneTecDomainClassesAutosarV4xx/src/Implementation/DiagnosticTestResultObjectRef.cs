using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A reference that records the kind of its target in Dest alongside the referenced object;
    /// Target only yields the object when Dest names a diagnostic test result.
    /// </summary>
    public class DiagnosticTestResultObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, IDiagnosticTestResultObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Fields
        private DiagnosticTestResultSubtypesEnum _dest;
        private string _blueprintValue;
        
        /// <summary>The type descriptor of this class.</summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        #endregion
        
        #region Constructors
        /// <summary>Default constructor.</summary>
        public DiagnosticTestResultObjectRef()
        {
        }
        
        /// <summary>Constructor with parent parameter.</summary>
        /// <param name="parent">The parent object.</param>
        public DiagnosticTestResultObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        
        #region Properties
        /// <summary>Provides access to the attribute 'Dest'.</summary>
        public DiagnosticTestResultSubtypesEnum Dest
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
        
        /// <summary>Provides access to the attribute 'BlueprintValue'.</summary>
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
        
        /// <summary>Provides access to the target object.</summary>
        /// <value>The target object or null whenever '<see cref="Dest"/>' doesn't represent a valid type cast.</value>
        public IDiagnosticTestResult Target
        {
            get
            {
                // Dest is checked before the cast, so a reference read from XML with another DEST
                // kind reads as null here even if the referrable is set.
                if (Dest == DiagnosticTestResultSubtypesEnum.DIAGNOSTIC_TEST_RESULT)
                {
                    return TargetAsReferrable as IDiagnosticTestResult;
                }
                return null;
            }
            set
            {
                // The setter always forces Dest to the one kind this reference supports, so
                // writing Target and reading it back agree.
                TargetAsReferrable = value;
                Dest = DiagnosticTestResultSubtypesEnum.DIAGNOSTIC_TEST_RESULT;
            }
        }
        #endregion
        
        /// <summary>Accepts an IVisitor.</summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the calling parent object.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted references are skipped so visitors never see objects that were removed from
            // the model.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        
        /// <summary>Provides access to the type descriptor of this class.</summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and cached in a static field; the check and
                // assignment are not synchronized, so two threads may each build one on the first
                // call.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticTestResultObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticTestResultObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticTestResultObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTestResultObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are borrowed from the interface helpers by name, so
                    // these keys must match the names used in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTestResultObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>Returns the type descriptor of this object.</summary>
        /// <returns>A valid type descriptor.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        #region Methods
        /// <summary>Provides access to property values by property name.</summary>
        /// <param name="propertyName">The property name used for searching in all properties of this object.</param>
        /// <param name ="found">Gets true whenever the property name was found, otherwise false.</param>
        /// <returns>The property's value of a existing property, otherwise null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence over the ones handled here.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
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
        
        /// <summary>Sets a new value on a property, which is specified by its name.</summary>
        /// <param name="propertyName">The property name which shall be used.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>true, if the property was found and the value could be set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // The unboxing cast throws if value is null or not this enum type; unlike
                // BlueprintValue, Dest cannot be cleared through this path.
                this.Dest = (DiagnosticTestResultSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string becomes null, which later suppresses the
                // BLUEPRINT-VALUE attribute when writing.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        
        /// <summary>Writes all properties as attributes.</summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written unconditionally, even when Dest was never assigned and still holds
            // the enum default.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores where the XML form uses hyphens, e.g.
            // DIAGNOSTIC_TEST_RESULT is written as DIAGNOSTIC-TEST-RESULT; ReadAttributesFromXml
            // reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>Reads all properties as attributes.</summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute with the reader positioned on it; each branch consumes
            // only the attribute it recognises and returns.
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticTestResultSubtypesEnum tempValue;
                // When parsing fails TryParseEnum receives this object and the property name, and
                // Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempValue, this, "Dest"))
                {
                    Dest = tempValue;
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
