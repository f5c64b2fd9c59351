using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This is a typed reference to a DiagnosticIoControlClass. Dest records the target's subtype
    /// and is written as the DEST attribute.
    /// </summary>
    public class DiagnosticIoControlClassObjectRef : AutosarObjectRef, IDiagnosticIoControlClassObjectRef
    {
        #region Attributes
        private DiagnosticIoControlClassSubtypesEnum _dest;
        /// <summary>
        /// Gets or sets the Dest reference value.
        /// </summary>
        /// <value>The value of the Dest attribute.</value>
        /// <remarks>V4xx.DomainClasses</remarks>
        public DiagnosticIoControlClassSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        // Optional attribute
        private string _blueprintValue;
        /// <summary>
        /// Gets or sets the BlueprintValue attribute value.
        /// </summary>
        /// <value>The value of the BlueprintValue attribute. If the attribute is not set (i.e. is unavailable), the property has the value null.</value>
        /// <remarks>V4xx.DomainClasses</remarks>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }
        #endregion // Attributes

        #region Properties
        /// <summary>
        /// Gets or sets the target of the reference as an instance of the class corresponding to Dest.
        /// </summary>
        /// <value>The target object. If the reference contains an absolute or relative file path, or if the object type does not correspond to Dest, null is returned.</value>
        /// <remarks>V4xx.DomainClasses</remarks>
        public IDiagnosticIoControlClass Target
        {
            // The target is returned only while Dest equals DIAGNOSTIC_IO_CONTROL_CLASS. With any
            // other Dest value, the result is null even if a target object is resolved.
            get { return (Dest == DiagnosticIoControlClassSubtypesEnum.DIAGNOSTIC_IO_CONTROL_CLASS) ? this.TargetAsReferrable as IDiagnosticIoControlClass : null; }
            set
            {
                this.TargetAsReferrable = value;
                // Setting Target always overwrites Dest. Any earlier Dest assignment is lost.
                this.Dest = DiagnosticIoControlClassSubtypesEnum.DIAGNOSTIC_IO_CONTROL_CLASS;
            }
        }
        #endregion // Properties

        #region Element related properties and methods
        #region Constructors
        public DiagnosticIoControlClassObjectRef() : base() { }

        /// <summary>
        /// Creates a new instance of the given type and establishes the given parent object.
        /// </summary>
        /// <param name="parent">The parent object to be assigned.</param>
        public DiagnosticIoControlClassObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Constructors
        #endregion // Element related properties and methods

        #region AcceptVisitor
        /// <summary>
        /// Accepts an visitor of type <see cref="IVisitor"/>.
        /// <para/>
        /// Preconditions:
        /// <ul>
        /// <li><c>visitor</c> must not be null</li>
        /// </ul>
        /// Postconditions:
        /// <ul>
        /// <li>The method <see cref="IVisitor.Visit{T}(T, string)"/> of parameter <c>visitor</c> is executed.</li>
        /// </ul>
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">An optional string that contains the role to visit</param>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            // A reference has no child objects, so nothing else is visited and CurrentLevel is not
            // changed.
            visitor.Visit(this, role);
        }
        #endregion // AcceptVisitor

        #region TypeDescriptor
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// A <see cref="ITypeDescriptor"/> containing meta information about this Autosar class.
        /// </summary>
        /// <value>A <see cref="ITypeDescriptor"/> for the property and associations of this class.</value>
        /// <remarks>V4xx.DomainClasses</remarks>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIoControlClassObjectRef));
                    // XsdName holds the class name here rather than an XML tag name.
                    _typeDescriptor.XsdName = "DiagnosticIoControlClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticIoControlClassObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIoControlClassObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the <see cref="ITypeDescriptor">type descriptor</see> for this class from <see cref="TypeDescriptor"/>.
        /// </summary>
        /// <returns></returns>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

        /// <summary>
        /// Gets a value for the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property, which must match the name (an element of <see cref="TypeDescriptor"/>).</param>
        /// <param name="found">If the method returns, <c>found</c> is set to true if the <c>propertyName</c> denotes a valid property, and false otherwise.</param>
        /// <returns>The property value in case of success. Otherwise, the result is null.</returns>
        /// <see cref="GetTypeDescriptor()"/>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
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

        /// <summary>
        /// Sets the property with the given name to a given value.
        /// </summary>
        /// <param name="propertyName">The name of the property, which must match the name of an element of <see cref="AutosarObjectExtension.GetTypeDescriptor(IAutosarObject)"/>.<see cref="AutosarObjectExtension.TypeDescriptor.PropertyDescriptors"/></param>
        /// <param name="value">The value to set. This must always be an instance of <see cref="IAutosarObject"/>, not <see cref="AutosarObject"/>.</param>
        /// <returns>Returns true if the attribute could be set and false otherwise.</returns>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // The unboxing cast throws on null or on a value of another type. BlueprintValue
                // instead turns a non-string value into null.
                this.Dest = (DiagnosticIoControlClassSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion // TypeDescriptor

        #region Read/Write As XML

        /// <summary>
        /// Format the element's attributes in Xml.
        /// </summary>
        /// <param name="xmlWriter">Enables fast non-cached, forward-only access to XML</param>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, even when Dest still holds its default value.
            // BLUEPRINT-VALUE is written only when it is non-null, so an empty string is still
            // written.
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in the enum name become hyphens in the XML. ReadAttributesFromXml
            // applies the reverse replacement.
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
        /// Read the element's attributes from Xml.
        /// <para/>
        /// Preconditions:
        /// <ul>
        /// <li><c>xmlReader</c> must not be null.</li>
        /// </ul>
        /// </summary>
        /// <param name="xmlReader">Enables fast non-cached, forward-only access to XML</param>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // The reader is positioned on a single attribute. Attribute names other than these two
            // are left to the base class and are otherwise ignored.
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticIoControlClassSubtypesEnum optDestValue;
                // If the value cannot be parsed as a subtype, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out optDestValue, this, "Dest"))
                {
                    this.Dest = optDestValue;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
        #endregion // Read/Write as XML
    }
}
