/*
 * Wraps one McdIdentifier string as an AUTOSAR object so it can sit in collections that need an
 * object element type. Setting Value checks it against the McdIdentifier facets and reports a
 * pattern failure to the shared validator, but stores the value either way. The value is reachable
 * by name through GetPropertyValue and SetPropertyValue. In XML it is read and written as the
 * element's text content.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class McdIdentifierObject:AutosarObject, IMcdIdentifierObject
    {
        #region Fields
        /// <summary>
        /// Can hold a value that failed the facet check, because the setter stores it regardless.
        /// </summary>
        private string _value;
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        
        #region Constructors
        public McdIdentifierObject():base()
        {
        }
        
        public McdIdentifierObject(IAutosarObjectBase parent):base(parent)
        {
        }
        #endregion
        
        #region Properties
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // The check only reports. The message goes to FoundationMain.Validator, and the
                // assignment below still happens.
                if(!DomainClassHelpers.CheckMcdIdentifierFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
                }
                this._value = value;
            }
        }
        #endregion
        
        #region Methods
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (!IsDeleted)
            {
                visitor.Visit<McdIdentifierObject>(this, role);
            }
        }
        
        /// <summary>
        /// QualifiedName is McdIdentifier, the wrapped simple type, while XsdName keeps the class
        /// name. The descriptor is built once and cached in the static field.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(McdIdentifierObject));
                    _typeDescriptor.XsdName = "McdIdentifierObject";
                    _typeDescriptor.QualifiedName = "McdIdentifier";
                    _typeDescriptor.Description = "This class wraps a value of simple type McdIdentifier as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    ((TypeDescriptor)(_typeDescriptor)).LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcdIdentifierObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMcdIdentifierObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Base properties come first and Value second. Unknown names give found false and a null
        /// result.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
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
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// A non-string value becomes null through the as-cast and then goes through the Value
        /// setter, so it is still facet-checked and stored.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Value":
                    Value = value as string;
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// The value is written as text after the base elements. WriteString writes nothing for
        /// null, which leaves the element with empty content.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            xmlWriter.WriteString(this.Value);
        }
        
        /// <summary>
        /// Value is read only when the reader is on a text node. For an empty element or any other
        /// node type, Value keeps its previous content and the setter's facet check does not run.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                Value = xmlReader.ReadContentAsString();
            }
        }
        #endregion
    }
}
