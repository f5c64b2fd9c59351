/*
 * Models a reference from one element to a SOVD configuration element, where the stored Dest value
 * names the referenced subtype and BlueprintValue holds an optional extra string. Assigning Target
 * sets the underlying referrable object and derives Dest from the assigned object's runtime type.
 * Reading Target or the two typed views goes back through Dest, so Dest and the referenced object
 * must agree for a non-null result. Dest and BlueprintValue can also be read and written by name,
 * and they are written to and read from the DEST and BLUEPRINT-VALUE XML attributes. A type
 * descriptor describing the class is built once on first use and then shared.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticSovdConfigurationObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef
        // Implementations
        , torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationObjectRef
    {
        /// <summary>
        /// Holds the enum's default value until Dest is assigned directly, by the Target setter, by
        /// name or from XML.
        /// </summary>
        private DiagnosticSovdConfigurationSubtypesEnum _dest;
        private string _blueprintValue;

        #region Constructors

        public DiagnosticSovdConfigurationObjectRef() : base()
        {
        }

        public DiagnosticSovdConfigurationObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion
        #region properties
        /// <summary>
        /// Setting Dest directly does not change the referenced object, so a Dest that does not
        /// match the target's kind makes Target return null.
        /// </summary>
        public DiagnosticSovdConfigurationSubtypesEnum Dest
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
        /// Returns the referenced object only when Dest is one of the three subtype values listed
        /// below; for any other Dest value it returns null even if a target is set.
        /// </summary>
        public IDiagnosticSovdConfiguration Target
        {
            get
            {
                // All three accepted Dest values return the same object cast to the common
                // configuration interface, so Dest here acts only as a gate and not as a selector.
                if (this.Dest == DiagnosticSovdConfigurationSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_BULK_DATA) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfiguration;
                if (this.Dest == DiagnosticSovdConfigurationSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfiguration;
                if (this.Dest == DiagnosticSovdConfigurationSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION) return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfiguration;
                return null;
            }
            // Stores the object as the referrable target and then picks Dest from its runtime
            // type, so callers do not need to set Dest themselves.
            set
            {
                this.TargetAsReferrable = value as IAutosarReferrableObject;
                // Bulk data is tested first, then parameter, and any other non-null object gets
                // the general configuration value; a null value clears the target and leaves Dest
                // as it was.
                if (value is torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationBulkData) { Dest = DiagnosticSovdConfigurationSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_BULK_DATA;} else
                if (value is torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationParameter) { Dest = DiagnosticSovdConfigurationSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER;} else
                if (value != null) { Dest = DiagnosticSovdConfigurationSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION;} else
                { if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);}
            }
        }
        /// <summary>
        /// Typed view that is null unless Target resolves and is bulk data; its setter goes through
        /// Target, so Dest is updated too.
        /// </summary>
        public IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData
        {
            get { return Target as torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationBulkData; }
            set { Target = value; }
        }
        /// <summary>
        /// Typed view for parameter targets, built the same way as the bulk-data view.
        /// </summary>
        public IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter
        {
            get { return Target as torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationParameter; }
            set { Target = value; }
        }
        #endregion // Properties
        #region Methods
        /// <summary>
        /// A reference has no child objects, so only this object is visited, and not at all once it
        /// is marked deleted.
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
        /// Dest and BlueprintValue descriptors are taken by name from the helper types'
        /// descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticSovdConfigurationObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticSovdConfigurationObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationObjectRef";
                    _typeDescriptor.Description = @"Object reference class. Valid target types are:     DiagnosticSovdConfigurationBulkData     DiagnosticSovdConfigurationParameter";
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        /// The base class is asked first, so a base property with the same name wins; found reports
        /// whether any level knew the name.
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

        /// <summary>
        /// Returns true when the base or this class handled the name and false for an unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // Attributes
            if (propertyName == "Dest") { Dest = (DiagnosticSovdConfigurationSubtypesEnum)value; return true; }
            if (propertyName == "BlueprintValue") { BlueprintValue = value as string; return true; }            return false;
        }
        #endregion // PropertyAccessors
        #endregion // Attribute/Element Properties
        #region Xml reading/writing

        /// <summary>
        /// The base attributes are written before this class's attributes.
        /// </summary>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)		
		{
            base.WriteAttributesAsXml(xmlWriter);
            // DEST
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is written on every call; the enum name's underscores become hyphens, so
            // DIAGNOSTIC_SOVD_CONFIGURATION_BULK_DATA is written as
            // DIAGNOSTIC-SOVD-CONFIGURATION-BULK-DATA. BLUEPRINT-VALUE is written only when it is
            // not null.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE
            if (BlueprintValue != null) { xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE"); xmlWriter.WriteString(BlueprintValue); xmlWriter.WriteEndAttribute(); }
		}

        /// <summary>
        /// Handles the single attribute the reader is positioned on, after giving the base class a
        /// chance to handle it.
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // DEST
            if (xmlReader.LocalName == "DEST")
            {
                // Reverses the write mapping, turning hyphens back into underscores before
                // parsing; if parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<DiagnosticSovdConfigurationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticSovdConfigurationSubtypesEnum valDest, this, "Dest"))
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
