#region Using directives

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of domain class RegularExpressionObject.
    /// </summary>
    public partial class RegularExpressionObject : AutosarObject, IRegularExpressionObject
    {
        private string _value;
        private static ITypeDescriptor _typeDescriptor;

        #region Construction and Destruction


        /// <summary>
        /// Constructor.
        /// </summary>
        public RegularExpressionObject()
        {
        } // end of RegularExpressionObject.RegularExpressionObject()
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent instance.</param>
        public RegularExpressionObject(IAutosarObjectBase parent)
            : base(parent)
        {
        } // end of RegularExpressionObject.RegularExpressionObject(parent)

        #endregion

        #region Properties

        /// <summary>
        /// Regular expression string of field Value.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set
            {
                // No pattern check is applied here, unlike the validated string properties of the
                // sibling classes. Any string, including null, is stored as given.
                _value = value;
            }
        } // end of RegularExpressionObject.Value

        #endregion

        #region Visitor

        /// <summary>
        /// Returns the IAutosarObject instance of this class.
        /// For this RegularExpressionObject instance.
        /// </summary>
        /// <param name="visitor">The visitor passed in by the caller.</param>
        /// <param name="role">The role identifier passed in by the caller.</param>
        /// <remarks> This is an inline function.</remarks>
        public override /*inline*/ void AcceptVisitor(IVisitor visitor, string role=null)
        {
            // Deleted objects are skipped, so a visitor never receives them even while they are
            // still reachable.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        } // end of RegularExpressionObject.AcceptVisitor()

        #endregion

        #region ITypeDescribed implementation

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in a static field, so all
                // instances share one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RegularExpressionObject));
                    _typeDescriptor.XsdName = "RegularExpressionObject";
                    _typeDescriptor.QualifiedName = "RegularExpression";
                    // The description notes that this wrapper exists because choice collections
                    // need a unique element type and cannot hold pure simple types.
                    _typeDescriptor.Description = @"This class wraps a value of simple type RegularExpression as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRegularExpressionObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The property descriptor is taken from the interface helper by key, so
                    // "Value" must match the name registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IRegularExpressionObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        } // end of RegularExpressionObject.GetTypeDescriptor()

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first. Only names the base does not know reach the
            // switch below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "Value":
                    found = true;
                    return Value;
                default:
                    found = false;
                    return null;
            }
        } // end of RegularExpressionObject.GetPropertyValue

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // At first let the base type have a try
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Value":
                    // A non-string value becomes null through "as", and the call still reports
                    // success.
                    Value = value as string;
                    return true;
                default:
                    return false; // No settable property with this name was found
            }
        } // end of RegularExpressionObject.SetPropertyValue
        #endregion

        #region Xml Serialization/Deserialization
        /// <summary>
        /// Writes this object in XML format to the XmlWriter. 
        /// Must be implemented by deriving classes.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to be written to.</param>
        /// <remarks>WriteElementsAsXml() may assume that the calling
        /// method has written the FormatVersion attribute.</remarks>
        public /*inline*/ override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Write the elements (without element name tag).
            base.WriteElementsAsXml(xmlWriter);
            // The value is written as bare text content of the enclosing element, not inside a
            // child element of its own.
            xmlWriter.WriteString(this.Value);
        } // end of RegularExpressionObject.WriteElementsAsXml(xmlWriter)

        /// <summary>
        /// Reads XML data into the element instance. Element implementations inheriting from this
        /// interface must implement this method by at least checking for the current element's XML-Tag 
        /// and then call the ReadElementsFromXMl() method of the actual base class.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        /// <returns>True if this element has recognized the element in the XmlReader; otherwise false</returns>
        /// <remarks> It has to be called right on the opening tag of the element as first method after its creation.</remarks>
        public /*inline*/ override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The value is read only when the reader sits on a text node after the base has run.
            // Otherwise Value keeps its previous content.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
        } // end of RegularExpressionObject.ReadElementsFromXml()
        #endregion

    } // end of partial class RegularExpressionObject
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
