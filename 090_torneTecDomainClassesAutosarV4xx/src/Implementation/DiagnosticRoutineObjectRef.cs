using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference to a diagnostic routine; Dest records the kind of the referred element and is
    /// always written as the DEST attribute.
    /// </summary>
    public class DiagnosticRoutineObjectRef : AutosarObjectRef, IDiagnosticRoutineObjectRef
    {

        #region Private Members

        private DiagnosticRoutineSubtypesEnum _dest;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="DiagnosticRoutineObjectRef"/> class.    
        /// </summary>
        public DiagnosticRoutineObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Creates a new child instance of the <see cref="DiagnosticRoutineObjectRef"/> class.    
        /// </summary>
        /// <param name="parent">The parent of this new instance.</param>
        public DiagnosticRoutineObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties

        public DiagnosticRoutineSubtypesEnum Dest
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
        /// Contains the value of the ref, available on BSW level. Number in hex. Is only informal.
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
        /// The object that is referred by this ref. The object must be of a subtype of dest.
        /// </summary>
        public IDiagnosticRoutine Target
        {
            get
            {
                // The target is only exposed while Dest names a diagnostic routine; with any other
                // Dest this returns null even if a target is stored.
                return (Dest == DiagnosticRoutineSubtypesEnum.DIAGNOSTIC_ROUTINE) ? TargetAsReferrable as IDiagnosticRoutine : null;
            }
            set
            {
                TargetAsReferrable = value;
                // Setting the target also fixes Dest, keeping the two consistent for the getter
                // above.
                Dest = DiagnosticRoutineSubtypesEnum.DIAGNOSTIC_ROUTINE;
            }
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Dispatches a <see cref="IVisitor"/> object to this object. Visitor are an implementation of the VisitorPattern.
        /// </summary>
        /// <param name="visitor">The object providing the visit method which will be called by this object.</param>
        /// <param name="role">Additional name information which contains the information how the caller reached this object from its parent object. Might be null.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
            // A reference has no child objects, so the visitor level is not changed here.
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the meta-information for this Autosar data type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRoutineObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticRoutineObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticRoutineObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-information for this Autosar element.
        /// </summary>
        /// <returns>The type descriptor containing semantic information for this AUTOSAR element.</returns>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

        /// <summary>
        /// Gets the value of a property by name.
        /// </summary>
        /// <param name="propertyName">Name of the requested property.</param>
        /// <param name="found">True, if a property with the specified name is found.</param>
        /// <returns>Value of the requested property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    // Dest is a value type and is always reported, even if never assigned.
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property by name.
        /// </summary>
        /// <param name="propertyName">Name of the requested property.</param>
        /// <param name="value">New value of the requested property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Dest":
                    // A null or wrongly typed value makes this unboxing cast throw.
                    Dest = (DiagnosticRoutineSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
            }
            return false;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the Xml attributes of an Autosar Xml element. The base version must be called first.
        /// </summary>
        /// <param name="xmlWriter">The source XML writer.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is written even when never assigned, using the enum's default value.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the Xml attributes of an Autosar Xml element. The base version must be called first.
        /// </summary>
        /// <param name="xmlReader">The source XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Called once per attribute with the reader on that attribute, so only the current one
            // is handled; unknown names are ignored here.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    DiagnosticRoutineSubtypesEnum parsedEnum;
                    // Hyphens in the XML value are mapped back to underscores to match the enum
                    // names; a value that does not parse is reported and Dest keeps its previous
                    // value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "Dest"))
                        Dest = parsedEnum;
                    break;
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }

        #endregion
    }
}
