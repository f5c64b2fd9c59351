/*
 * Models a reference whose only allowed target kind is a SOVD configuration parameter. Dest
 * records that kind and BlueprintValue holds an optional extra string. Assigning Target stores the
 * referrable object and sets Dest to the parameter value, and reading Target returns the object
 * only while Dest still holds that value. Dest and BlueprintValue are reachable by name and are
 * mapped to the DEST and BLUEPRINT-VALUE XML attributes, and the type descriptor is built once on
 * first use.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticSovdConfigurationParameterObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef
        // Implementations
        , torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationParameterObjectRef
    {
        /// <summary>
        /// Starts at the enum's default value until it is assigned directly, by the Target setter,
        /// by name or from XML.
        /// </summary>
        private DiagnosticSovdConfigurationParameterSubtypesEnum _dest;
        private string _blueprintValue;

        #region Constructors

        public DiagnosticSovdConfigurationParameterObjectRef() : base()
        {
        }

        public DiagnosticSovdConfigurationParameterObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion
        #region properties
        public DiagnosticSovdConfigurationParameterSubtypesEnum Dest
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
        /// Returns the stored object as a parameter only while Dest is the parameter value;
        /// otherwise it returns null.
        /// </summary>
        public IDiagnosticSovdConfigurationParameter Target
        {
            get
            {
                if (this.Dest == DiagnosticSovdConfigurationParameterSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationParameter;
                return null;
            }
            // Dest is set to the parameter value on every assignment, including null, because
            // there is only one allowed target kind.
            set
            {
                // An object that is not a referrable object is stored as null.
                this.TargetAsReferrable = value as IAutosarReferrableObject;
                 { Dest = DiagnosticSovdConfigurationParameterSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER;}
            }
        }
        #endregion // Properties
        #region Methods
        /// <summary>
        /// Visits only this object, since a reference has no children, and skips it once it is
        /// marked deleted.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }
        #endregion
        #region Type related
        /// <summary>
        /// Builds the descriptor on first access and returns the cached instance afterwards; the
        /// Dest and BlueprintValue descriptors are taken by name from the helper types.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticSovdConfigurationParameterObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticSovdConfigurationParameterObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationParameterObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationParameterObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationParameterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion
        #region  Attribute/Element Properties

        #region PropertyAccessors
        /// <summary>
        /// The base class resolves names first; Dest and BlueprintValue are tried only when the
        /// base reports the name as unknown.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object obj = base.GetPropertyValue(propertyName, ref found);
            if  (found)
            {
                return obj;
            }
            // Attributes
            if (propertyName == "Dest") { found = true; return Dest; }
            if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // Attributes
            if (propertyName == "Dest") { Dest = (DiagnosticSovdConfigurationParameterSubtypesEnum)value; return true; }
            // A value that is not a string is stored as null.
            if (propertyName == "BlueprintValue") { BlueprintValue = value as string; return true; }            return false;
        }
        #endregion // PropertyAccessors
        #endregion // Attribute/Element Properties
        #region Xml reading/writing

        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)		
		{
            base.WriteAttributesAsXml(xmlWriter);
            // DEST
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is written on every call, with underscores turned into hyphens; for example,
            // DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER becomes
            // DIAGNOSTIC-SOVD-CONFIGURATION-PARAMETER. BLUEPRINT-VALUE is written only when it is
            // not null.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE
            if (BlueprintValue != null) { xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE"); xmlWriter.WriteString(BlueprintValue); xmlWriter.WriteEndAttribute(); }
		}

        /// <summary>
        /// Handles the single attribute the reader is positioned on, after the base class has had
        /// its chance.
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // DEST
            if (xmlReader.LocalName == "DEST")
            {
                // Turns hyphens back into underscores before parsing; if parsing fails, Dest is
                // left unchanged and the attribute still counts as handled.
                if (XmlFormatUtilities.TryParseEnum<DiagnosticSovdConfigurationParameterSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticSovdConfigurationParameterSubtypesEnum valDest, this, "Dest"))
                { Dest = valDest;}
                return;
            }
            // BLUEPRINT-VALUE
            if (xmlReader.LocalName == "BLUEPRINT-VALUE") { BlueprintValue = xmlReader.ReadContentAsString(); return; }
        }
        #endregion //Xml reading/writing
        #region CAES

        #endregion // CAES
    }
}
