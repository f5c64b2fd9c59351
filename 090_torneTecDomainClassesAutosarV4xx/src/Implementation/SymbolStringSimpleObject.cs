using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object wrapper for a single symbol string, which lets the string sit in choice collections
    /// that need a distinct element type.
    /// </summary>
    public class SymbolStringSimpleObject : AutosarObject, ISymbolStringSimpleObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        private string _value;

        private static ITypeDescriptor _typeDescriptor;

        public SymbolStringSimpleObject()
        {
        }

        public SymbolStringSimpleObject(IAutosarObjectBase parent) : base(parent)
        {
        }

        public string Value
        {
            get
            {
                return _value;
            }
            // No validation happens here; any string, including null, is stored as given.
            set => _value = value;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            // A leaf with no child objects, so the visit level is neither raised nor lowered.
            visitor.Visit(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access; concurrent first calls may each build a
                // descriptor, and the last one is kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SymbolStringSimpleObject));
                    _typeDescriptor.XsdName = "SymbolStringSimpleObject";
                    _typeDescriptor.QualifiedName = "SymbolStringSimple";
                    _typeDescriptor.Description = "This class wraps a value of simple type SymbolStringSimple as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISymbolStringSimpleObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISymbolStringSimpleObjectHelper.TypeDescriptor
                        .PropertyDescriptors["Value"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

        /// <summary>
        /// Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the given property.</param>
        /// <param name="found">
        /// Returns <c>true</c> if the property was found; otherwise <c>false</c>.
        /// </param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are checked first, so a base property named "Value" would take
            // precedence.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Value")
            {
                found = true;
                return Value;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the given property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>Returns true if property exists and could be set; otherwise returns false.<see cref="IAutosarObjectBase"/>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Value")
            {
                // A non-string value is turned into null by the "as" cast, clearing Value while
                // still reporting success.
                Value = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the elements of the current instance as XML data.
         /// </summary>
        /// <param name="xmlWriter">The writer with that the currents instance can be written as XML data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The value is written as the text content of the element that the caller has already
            // opened.
            xmlWriter.WriteString(Value);
        }

        /// <summary>
        /// Reads the elements of the current instance from the given Reader instance.
        /// </summary>
         /// <param name="xmlReader">The reader from that the elements of the current instance should be deserialized.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Only a text node is read; for an empty element or one without text, Value keeps its
            // previous content.
            if (xmlReader.NodeType == XmlNodeType.Text && (!xmlReader.IsEmptyElement))
            {
                // ReadContentAsString moves the reader past the text, leaving it on the closing
                // tag for the caller.
                Value = xmlReader.ReadContentAsString();
            }
        }
    }
}
