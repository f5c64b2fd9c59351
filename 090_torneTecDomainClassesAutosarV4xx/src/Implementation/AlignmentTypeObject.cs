using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class wraps a value of simple type AlignmentType as an object.
    /// For example, this class is needed in choice collections to provide a
    /// unique element type. Note, that choice elements cannot be pure simple types. 
    /// </summary>
    public class AlignmentTypeObject : AutosarObject, IAlignmentTypeObject
    {
        private string _value;

        /// <summary>
        /// The AutosarObject type descriptor data.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Initializes a new instance of the AlignmentTypeObject class.
        /// </summary>
        public AlignmentTypeObject() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AlignmentTypeObject class with the
        /// given parent Autosar model object.
        /// </summary>
        /// <param name="parent">
        /// The parent Autosar model object.
        /// </param>
        public AlignmentTypeObject(IAutosarObjectBase parent) : base(parent)
        {
        }


         
        /// <summary>
        /// Gets or sets the <i>Value</i> property of this AlignmentTypeObject.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
				// A failed facet check only submits a validator message, and the value is assigned
				// anyway. Building the message calls GetAncestor for the nearest referrable
				// ancestor. Without a referrable ancestor the path is just "/.../".
				if (DomainClassHelpers.CheckAlignmentTypeFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
				}
                _value = value;
            }
        }

        /// <summary>
        /// Method to apply a visitor.
        /// </summary>
        /// <param name="visitor">
        /// The visitor object.
        /// </param>
        /// <param name="role">The role of the element contained by its parent.
        /// May be empty.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
            // There are no child objects, so no level bookkeeping is needed.
            visitor.Visit(this, role);

        }


        #region type descriptor

       
        /// <summary>
        /// The AutosarObject type descriptor data.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Cached lazily like the other type descriptors, without locking.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (AlignmentTypeObject));
                    // The XSD name is the class name itself rather than an XML element name. The
                    // wrapper has no element of its own and is written as bare text inside its
                    // parent's element.
                    _typeDescriptor.XsdName = "AlignmentTypeObject";
                    _typeDescriptor.QualifiedName = "AlignmentType";
                    _typeDescriptor.Description = "This class wraps a value of simple type AlignmentType as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAlignmentTypeObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IAlignmentTypeObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the <i>AutosarObject</i> type descriptor of this instance.
        /// </summary>
        /// <returns>
        /// The <i>AutosarObject</i> type descriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

       
        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property for which the value is requested.
        /// </param>
        /// <param name="found">
        /// This variable is set to true if the property has been found, otherwise
        /// it is set to false.
        /// </param>
        /// <returns>
        /// The property value.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // The base class is asked first. Value is the only property this class adds.
            if (propertyName == "Value")
            {
                found = true;
                return this.Value;
            }


            found = false;
            return null; 
        }

       
        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property for which the value is requested.
        /// </param>
        /// <param name="value">
        /// The value to set the property to.
        /// </param>
        /// <returns>
        /// Returns true if the property has been found, otherwise it returns false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            if (propertyName == "Value")
            {
                // A non-string value becomes null through the "as" cast. It then goes through the
                // setter, so the facet check and message are applied as well.
                this.Value = value as string;
                return true;
            }


            return false; 
        }
        #endregion type descriptor


        #region XML format operations

       
        /// <summary>
        /// Writes the child elements as XML.
        /// Subclasses have to write their own child elements.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XmlWriter to write the XML representation to.
        /// </param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The value is written as text content inside whatever element the caller opened.
            xmlWriter.WriteString(this.Value);
        }

       
        /// <summary>
        /// Reads the child elements from XML.
        /// Subclasses have to read their own child elements.
        /// </summary>
        /// <param name="xmlReader">
        /// The XmlReader to read the XML representation from.
        /// </param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Only a text node is read. An element with no text leaves Value unchanged, and the
            // reader position is left for the caller to advance.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
        }
        #endregion XML format operations

    }
}
