using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adapter class DiagnosticTroubleCodeUdsObjectRef
    /// </summary>
    public class DiagnosticTroubleCodeUdsObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IDiagnosticTroubleCodeUdsObjectRef
    {
        #region Fields

        private DiagnosticTroubleCodeUdsSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public DiagnosticTroubleCodeUdsObjectRef() { }

        /// <summary>
        /// Parent constructor
        /// </summary>
        /// <param name="parent">parent of the new object of type DiagnosticTroubleCodeUdsObjectRef</param>
        public DiagnosticTroubleCodeUdsObjectRef(IAutosarObjectBase parent) : base(parent) { }
        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Dest attribute of type DiagnosticTroubleCodeUdsSubtypesEnum
        /// </summary>
        public DiagnosticTroubleCodeUdsSubtypesEnum Dest
        {
            set { _dest = value; }
            get { return _dest; }
        }

        /// <summary>
        /// BlueprintValue attribute of type string
        /// </summary>
        public string BlueprintValue
        {
            set { _blueprintValue = value; }
            get { return _blueprintValue; }
        }

        /// <summary>
        /// Used for link-time binding a target.
        /// </summary>
        public IDiagnosticTroubleCodeUds Target
        {
            // Target only resolves while Dest names the single subtype
            // DIAGNOSTIC_TROUBLE_CODE_UDS; for any other Dest value, or if the bound referrable is
            // not an IDiagnosticTroubleCodeUds, the getter returns null even though
            // TargetAsReferrable may be set.
            get { return Dest == DiagnosticTroubleCodeUdsSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS ? TargetAsReferrable as IDiagnosticTroubleCodeUds : null; }
            set
            {
                // Setting Target also forces Dest, so a later read of Target succeeds; assigning
                // null still sets Dest, leaving the reference with a subtype but no bound target.
                TargetAsReferrable = value;
                Dest = DiagnosticTroubleCodeUdsSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS;
            }
        }
        #endregion // Properties

        #region Visitor

        /// <summary>
        /// Part of the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor for this element.</param>
        /// <param name="role">The role being played by this element when visited.</param>
        override public void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped entirely, so visitors never see them.
            if (IsDeleted) return;

            visitor.Visit(this, role);
        }

        #endregion // Visitor

        #region Type descriptor

        /// <summary>
        /// The type descriptor for type DiagnosticTroubleCodeUdsObjectRef.
        /// </summary>
        public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached for the type. The
                // check and assignment are not synchronized, so concurrent first calls may each
                // build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticTroubleCodeUdsObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticTroubleCodeUdsObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeUdsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeUdsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


                    // Properties

                    // Attributes (IDL descriptor)
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // BlueprintValue's descriptor comes from the IRef helper rather than this
                    // type's helper, matching where that attribute is declared.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Type descriptor accessor method.
        /// </summary>
        /// <returns>The type descriptor for type DiagnosticTroubleCodeUdsObjectRef.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Type descriptor

        #region Generic property access


        /// <summary>
        /// Can be used for generic access to properties.
        /// </summary>
        /// <param name="propertyName">The name of the property to be read.</param>
        /// <param name="found">Returns true if property is found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence; a name the base already knows is never
            // answered here.
            var value = base.GetPropertyValue(propertyName, ref found);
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

        /// <summary>
        /// Can be used for generic access to properties.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>Returns true if the property is set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "Dest")
            {
                // A direct cast: a value that is not this enum type, including null, throws
                // instead of returning false.
                Dest = (DiagnosticTroubleCodeUdsSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value is stored as null rather than rejected.
                BlueprintValue = (value as string);
                return true;
            }

            return false;
        }
        #endregion // Generic property access

        #region XML format

        /// <summary>
        /// Writes the attributes of this object in XML format. 
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be used.</param>
        override public void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // Dest: DiagnosticTroubleCodeUdsSubtypesEnum
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores while the XML form uses hyphens, so
            // DIAGNOSTIC_TROUBLE_CODE_UDS is written as DIAGNOSTIC-TROUBLE-CODE-UDS. DEST is
            // always written, even when Dest still holds its default value.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BlueprintValue: string
            if (BlueprintValue != null)
            {
                // BLUEPRINT-VALUE is omitted when null; an empty string is still written.
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read the contents of the XML element and store them in the corresponding members.
        /// This method will read all XML attributes, but not child elements.
        /// </summary>
        /// <param name="xmlReader">The XML reader to be used.</param>
        override public void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Called once per attribute with the reader positioned on it; the base class handles
            // its own attributes first, and each matched attribute returns early so only one
            // branch runs per call.
            if (xmlReader.LocalName == "DEST")
            {
                // Reverses the write mapping, turning hyphens back into underscores before
                // parsing. If parsing fails Dest keeps its previous value; the field name passed
                // along lets the utility report which property was rejected.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticTroubleCodeUdsSubtypesEnum value, this, "Dest"))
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

        #endregion // XML format 
    }
}
