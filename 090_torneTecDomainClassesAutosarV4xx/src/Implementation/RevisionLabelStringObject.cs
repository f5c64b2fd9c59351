/*
 * Wraps a single revision label string as an object, so it can sit where only objects are allowed.
 * Assigning the value checks it against the label string rules and reports a failure to the shared
 * validator, but it stores the value anyway. The value is written as the element's text content
 * and read back from a text node. Named property access and a lazily built, shared type descriptor
 * let generic tools read and write Value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;

    /// <summary>
    /// Defines an implementation for 'IRevisionLabelStringObject'.
    /// </summary>
    public class RevisionLabelStringObject : AutosarObject, IRevisionLabelStringObject
    {
        #region Fields

        /// <summary>
        /// Null until set; writing and reading XML go through the Value property.
        /// </summary>
        private string _value = default(string);
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of class 'RevisionLabelStringObject'.
        /// </summary>
        public RevisionLabelStringObject() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of class 'RevisionLabelStringObject'.
        /// </summary>
        public RevisionLabelStringObject(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// This class wraps a value of simple type RevisionLabelString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Validation only reports the problem; it does not stop the assignment below.
                if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
                {
                    // The path comes from the nearest referrable ancestor. Without a referrable
                    // ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
                }
                // Stored even when the facet check failed, so an invalid label survives and is
                // written out again.
                this._value = value;
            }
        }
        #endregion
        #region Methods

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            // The visitor sees no children here, because the value is a plain string.
            visitor.Visit<RevisionLabelStringObject>(this, role);
        }

        #endregion
        #region Serialization

        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for class 'RevisionLabelStringObject'.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once and cached; unlike the reference class, this descriptor also
                    // carries the description text.
                    _typeDescriptor = new TypeDescriptor(typeof(RevisionLabelStringObject));
                    _typeDescriptor.XsdName = "RevisionLabelStringObject";
                    _typeDescriptor.QualifiedName = "RevisionLabelString";
                    _typeDescriptor.Description = "This class wraps a value of simple type RevisionLabelString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRevisionLabelStringObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IRevisionLabelStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Value")
            {
                found = true;
                return this.Value;
            }

            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Value")
            {
                // A value that is not a string is stored as null and still goes through the facet
                // check in the setter.
                this.Value = value as string;
                return true;
            }

            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Writes the value as the element's text content, not as a child element.
            xmlWriter.WriteString(this.Value);
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Only a text node is read, so an element with no content leaves Value unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // Goes through the setter, so a label read from XML is checked and reported just
                // like one set in code.
                this.Value = xmlReader.ReadContentAsString();
                
            }
        }
        #endregion
    }
}
