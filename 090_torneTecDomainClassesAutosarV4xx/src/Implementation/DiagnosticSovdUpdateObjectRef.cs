using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference to a DiagnosticSovdUpdate of the AUTOSAR model.
    /// </summary>
    public class DiagnosticSovdUpdateObjectRef : AutosarObjectRef, IDiagnosticSovdUpdateObjectRef
    {
        private DiagnosticSovdUpdateSubtypesEnum _dest;
        private String _blueprintValue;        
        

        // Public:
        #region Constructors/Destructors

        /// <summary>
        /// Initializes a new instance of DiagnosticSovdUpdateObjectRef.
        /// </summary>
        public DiagnosticSovdUpdateObjectRef()
             : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of DiagnosticSovdUpdateObjectRef.
        /// </summary>
        /// <param name="parent">Parent object for this instance.</param>
        public DiagnosticSovdUpdateObjectRef(IAutosarObjectBase parent)
             : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Specifies the category of the object referenced by this reference.
        /// </summary>
        public DiagnosticSovdUpdateSubtypesEnum Dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }

        /// <summary>
        /// Provides a short descriptive text string explaining the manner in which the reference is used.
        /// This typically consists of a math symbol, a short piece quasi equation.
        /// </summary>
        public String BlueprintValue
        {
            get { return this._blueprintValue; }
            set { this._blueprintValue = value; }
        }

        /// <summary>
        /// Provides access to the referred DiagnosticSovdUpdate.
        /// </summary>
        public IDiagnosticSovdUpdate Target
        {
            get
            {
                // Target resolves only when Dest names the single supported subtype. Any other
                // Dest value yields null, even if TargetAsReferrable is set. The cast also yields
                // null when the referrable does not implement IDiagnosticSovdUpdate.
                switch (Dest)
                {
                    case DiagnosticSovdUpdateSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE:
                        return TargetAsReferrable as IDiagnosticSovdUpdate;
                    default:
                        return null;
                }

            }
            set
            {
                // Setting Target always forces Dest to the concrete subtype, including when the
                // value assigned is null. Dest and the stored target therefore stay consistent
                // after every assignment through this setter.
                TargetAsReferrable = value;
                Dest = DiagnosticSovdUpdateSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE;
            }
        }

        #endregion

        #region Visitor

        /// <summary>
        /// Support for the visitor pattern.
        /// See Implementation of IAutosarObject.AcceptVisitor.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // Deleted references are skipped entirely, so visitors never see them.
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }

        #endregion

        // Private:
        
        #region Reflection

        /// <summary>
        /// Provides access to metamodel information of this M2 class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Provides access to metamodel information of this M2 class.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and then cached for the whole
                // process. The check and assignment are not synchronized, so concurrent first
                // reads may each build their own descriptor, and the last one assigned is kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdUpdateObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticSovdUpdateObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdUpdateObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdUpdateObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Dest is taken from the interface descriptor and BlueprintValue from
                    // IRefHelper. The property names must match the strings used in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdUpdateObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Provides access to metamodel information of this M2 class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticSovdUpdateObjectRef.TypeDescriptor;
        }

        /// <summary>
        /// This generic property accessor gives read access to all properties of this element without
        /// the need to know implementation details like M2 base classes.
        /// </summary>
        /// <param name="propertyName">Name of the property (case sensitive).</param>
        /// <param name="found">Is set to true if the property was found.</param>
        /// <returns>The property value or null, if the property has no value or the property is not found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Properties of the base class take precedence. The local names are checked only when
            // the base reports the property as not found.
            Object result = base.GetPropertyValue(propertyName, ref found);
            if (found == false)
            {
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
            }
            else
            {
                return result;
            }
            // This is reached only for names that neither the base nor this class knows, so found
            // is reset to false.
            found = false;
            return null;
        }

        /// <summary>
        /// This generic property accessor gives write access to all properties of this element without
        /// the need to know implementation details like M2 base classes.
        /// </summary>
        /// <param name="propertyName">Name of the property (case sensitive).</param>
        /// <param name="value">Value which should be set for the specified property.</param>
        /// <returns>True if the property is known to this element (regardless from its ability to have that value) and false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == false)
            {
                if (propertyName == "Dest")
                {
                    // A direct cast is used, so a value that is not a boxed
                    // DiagnosticSovdUpdateSubtypesEnum, including null, throws instead of
                    // returning false.
                    this.Dest = (torneTec.DomainClasses.Autosar.V4xx.DiagnosticSovdUpdateSubtypesEnum)value;
                    return true;
                }
                if (propertyName == "BlueprintValue")
                {
                    // The "as" cast stores null for any non-string value, which clears the note
                    // rather than failing.
                    this.BlueprintValue = value as string;
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        #endregion



        //
        // XML serialization
        //

        #region XML serialization

        /// <summary>
        /// Writes all available attributes of this metaclass by using the given xmlWriter.
        /// The attributes have to be written in the same order as provided in
        /// the following xml example:
        /// 
        /// <DIAGNOSTIC-SOVD-UPDATE-OBJECT-REF
        ///   DEST="..."
        /// >
        /// 
        /// </summary>
        /// <param name="xmlWriter">
        /// The XmlWriter object used to write the data into the xml file.
        /// </param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Base attributes are written first so the attribute order matches the documented XML
            // layout.
            base.WriteAttributesAsXml(xmlWriter);
            // DEST
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores where the XML value uses hyphens, so the name is
            // converted on write. For example, DIAGNOSTIC_SOVD_UPDATE is written as
            // DIAGNOSTIC-SOVD-UPDATE. This must mirror the hyphen-to-underscore replacement in
            // ReadAttributesFromXml, or values will not round-trip.
            xmlWriter.WriteString((this.Dest.ToString().Replace("_", "-")));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }


        /// <summary>
        /// Reads all available attributes of this metaclass by using the whole xmlReader.
        /// The attributes have to be read by using the element labels provided in
        /// the following xml example:
        /// 
        /// <DIAGNOSTIC-SOVD-UPDATE-OBJECT-REF
        ///   DEST="..."
        /// >
        /// </summary>
        /// <param name="xmlReader">
        /// The XmlReader object used to read the data from the xml file.
        /// </param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // DEST
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticSovdUpdateSubtypesEnum destValue;
                // If the text does not parse as a DiagnosticSovdUpdateSubtypesEnum member, Dest
                // keeps its previous value. Handling of the parse failure is left to
                // XmlFormatUtilities, which is given this object and the property name "Dest".
                if (XmlFormatUtilities.TryParseEnum(
                         (xmlReader.ReadContentAsString()).Replace("-", "_"),
                         out destValue, this, "Dest") == true)
                {
                    this.Dest = destValue;
                }
                // Returning here stops a DEST attribute from also being checked against the
                // BLUEPRINT-VALUE branch. Each call handles only the attribute the reader is
                // currently positioned on.
                return;
            }
            // BLUEPRINT-VALUE
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }


        #endregion


    }
}
