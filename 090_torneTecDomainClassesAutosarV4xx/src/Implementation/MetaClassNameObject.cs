using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>This class wraps a value of simple type MetaClassName as an object. For example, this class is needed in choice
    /// collections to provide a unique element type. Note, that choice elements cannot be pure simple
    /// types.</summary>
    public class MetaClassNameObject : AutosarObject, IMetaClassNameObject
    {
        private string _value;

        #region Creatable Class
        /// <summary>
        /// Constructor. Creates an instance of MetaClassNameObject without initializing a parent.
        /// </summary>
        public MetaClassNameObject() : base() { }

        /// <summary>
        /// Constructor. Creates an instance of MetaClassNameObject with an initialized parent.
        /// </summary>
        /// <param name="parent">Reference to the parent of this instance</param>
        public MetaClassNameObject(IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Implementation of IMetaClassNameObject
        public string Value
        {
          get
          {
            return _value;
          }

          // A value that fails the MetaClassName facet check is reported to the validator but
          // still stored, so invalid text survives and is written back out.
          set
          {
            // check for string facets
            if (!DomainClassHelpers.CheckMetaClassNameFacets(value))
            {
              // The message path is built from the nearest referrable ancestor. Without a
              // referrable ancestor the path is just "/.../".
              FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value));
            }
            _value = value;
          }
        }
        #endregion

        #region Visitor support of IAutosarObject implementation

        /// <summary>
        /// This method is called by an implementation of an IVisitor. 
        /// </summary>
        /// <param name="visitor">The IVisitor</param>
        /// <param name="role">Role of the current instance in relation to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped silently, so visitors never see them even while they are
            // still referenced.
            if (IsDeleted)
                return;

            // Call the specific IVisitor.Visit(type, some_string) member.
            visitor.Visit(this, role);
        }
        #endregion
        #region IAutosarObject type dependent implementation

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the object.
        /// </summary>
        /// <value>Returns always the same type descriptor for all instances.</value>
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            // The descriptor is built on first access and then shared by every instance; the null
            // check carries no lock.
            if (_typeDescriptor == null)
            {
              _typeDescriptor = new TypeDescriptor(typeof(MetaClassNameObject));
              _typeDescriptor.XsdName = "MetaClassNameObject";
              _typeDescriptor.QualifiedName = "MetaClassName";
              _typeDescriptor.Description = "This class wraps a value of simple type MetaClassName as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
              _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = "valid";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMetaClassNameObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              // The only own property is Value, taken from the interface descriptor so that both
              // describe the same property.
              _typeDescriptor.PropertyDescriptors.Add(IMetaClassNameObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
            }
            return _typeDescriptor;
          }
        }

        /// <summary>
        /// Gets the type descriptor of the instance type.
        /// </summary>
        /// <returns>Return always the same type descriptor for all instances.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
          return TypeDescriptor;
        }
        /// <summary>
        /// Gets the property value of the property with the provided property name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">if set to <c>true</c> the property was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
          // The base properties are tried first, so a base property with the same name hides the
          // one in this class.
          object propValue = base.GetPropertyValue(propertyName, ref found);
          if (found == true)
            return propValue;
          switch (propertyName)
          {
            case "Value":
              found = true;
              return Value;
            default:
              // Unknown names report found as false and return null, which callers must tell apart
              // from a null Value.
              found = false;
              return null;
          }
        }
        /// <summary>
        /// Sets the value of the property with the provided property name with the given value.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns>True, if the value was set successfully, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
          if (base.SetPropertyValue(propertyName, value))
            return true;
          switch (propertyName)
          {
            case "Value":
              // A non-string argument becomes null through the as cast and still counts as a
              // successful set.
              Value = value as string;
              return true;
          }
          return false;
        }
        #endregion
        #region IAutosarObject text and xml helper methods

        /// <summary>
        /// Write the element contents as XML.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter to write XML to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The value is written as bare text content with no child element; a null Value writes
            // nothing.
            xmlWriter.WriteString(Value);
        }
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Text is read only when the reader already sits on a text node, so an empty element
            // leaves Value unchanged.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                Value = xmlReader.ReadContentAsString();
            }
        }
        #endregion
    }
}
