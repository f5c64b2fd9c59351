using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Requests acknowledgements that a mode switch has been proceeded successfully
    /// </summary>
    public class ModeSwitchedAckRequest : AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IModeSwitchedAckRequest
    {
        #region Declarations
        private System.Double _timeout;
        /// <summary>
        /// This flag marks a timeout that was never given a value, because every double, including
        /// 0, is a valid timeout.
        /// </summary>
        private System.Boolean _hasTimeout;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the  class.
        /// </summary>
        public ModeSwitchedAckRequest() :
            base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the  class.
        /// </summary>
        public ModeSwitchedAckRequest(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) :
            base(parent)
        {
        }
        #endregion

        #region Interface IModeSwitchedAckRequest - "public" Properties
        /// <summary>
        /// Getter for System.Double attribute 'Timeout'.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">This exception is thrown, when an attribute value of 'Timeout' is requested without having an assigned value from System.Double either by being set or by reading XML</exception>
        public System.Double Timeout
        {
            get
            {
                // An unset timeout throws instead of returning 0, so callers can tell "absent"
                // apart from a zero value.
                if (!HasTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ModeSwitchedAckRequest.Timeout' failed. A value must be assigned first.");
                }
                return _timeout;
            }
            set
            {
                _timeout = value;
                // Setting any value, including NaN or a negative number, marks the timeout as
                // present. Only HasTimeout or a null passed to SetPropertyValue clears it.
                HasTimeout = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a value is assigned to 'Timeout'.
        /// </summary>
        /// <remarks>This property is only for internal use. Do not use this property to determine whether the value for 'Timeout' is assigned or not. Call the getter instead.</remarks>
        public System.Boolean HasTimeout
        {
            get
            {
                return _hasTimeout;
            }
            set
            {
                _hasTimeout = value;
            }
        }
        #endregion

        #region Methods
        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (IsDeleted) return;

            visitor.Visit(this, role);
        }
        #endregion

        #region TypeDescriptor
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Type Descriptor instance that contains all (dynamic) information about this type.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ModeSwitchedAckRequest)) { XsdName = "MODE-SWITCHED-ACK-REQUEST", QualifiedName = "ModeSwitchedAckRequest", Description = "Requests acknowledgements that a mode switch has been proceeded successfully", BaseTypeDescriptor = AutosarObject.TypeDescriptor, LifeCycleStatus = "valid" };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeSwitchedAckRequestHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IModeSwitchedAckRequestHelper.TypeDescriptor.PropertyDescriptors["Timeout"]);
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc/>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
        #endregion

        #region PropertyAccessors
        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Was the property found?</param>
        /// <returns>The value of the property if it was found.</returns>
        public override object GetPropertyValue(String propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return returnValue;

            switch (propertyName)
            {
                case "Timeout":
                        found = true;
                        // The HasTimeout check is what keeps the throwing getter from running. An
                        // unset timeout is reported as found with a null value.
                        return HasTimeout ? Timeout as Object : null;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        public override Boolean SetPropertyValue(String propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Timeout":
                    // A null value unsets the timeout instead of storing 0. Any other value must
                    // be a boxed double, otherwise the cast throws an InvalidCastException.
                    if (value == null) {HasTimeout = false; return true;};
                    Timeout = (System.Double) value;
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region Serialization and Deserialization
        /// <summary>
        /// Writes the content of the object's elements to the given XML stream.
        /// </summary>
        /// <param name="xmlWriter">The XML stream.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (HasTimeout)
            {
                xmlWriter.WriteStartElement(@"TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                // The value is written through the shared helper, so that reading it back gives
                // the same double.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Timeout));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of the object from the given XML stream.
        /// </summary>
        /// <param name="xmlReader">The XML stream.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "TIMEOUT")
            {
                // An empty TIMEOUT element leaves HasTimeout unchanged, so an empty element does
                // not count as a value.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT");
                    // ReadContentAsDouble reads the text and moves past it onto the end tag, and
                    // the following Read steps past that end tag.
                    Timeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
