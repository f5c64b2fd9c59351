/*
 * Wraps a single native-declaration string in an AUTOSAR object so it can be stored wherever an
 * object is needed instead of a plain value. The string enters through the Value setter,
 * SetPropertyValue or ReadElementsFromXml. It leaves through the getter, GetPropertyValue, or
 * WriteElementsAsXml as bare text content. Every path that assigns Value runs the facet check in
 * the setter. A lazily built static type descriptor lists Value as the only property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class NativeDeclarationStringObject :
        AutosarObject,
        INativeDeclarationStringObject
    {
        #region Construction
        public NativeDeclarationStringObject()
        {
        }

        /// <summary>
        /// The parent is handed to the AutosarObject base; the parameterless constructor leaves it
        /// unset.
        /// </summary>
        public NativeDeclarationStringObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region INativeDeclarationStringObject implementation
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // A value that fails the facet check is reported but still stored. Without a
                // referrable ancestor the path is just "/.../".
                if (!DomainClassHelpers.CheckNativeDeclarationStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value));
                }
                _value = value;
            }
        }
        private string _value;
        #endregion

        #region IAutosarObject overrides
        /// <summary>
        /// Overrides IAutosarObject.AcceptVisitor
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped. Otherwise the object is visited as a leaf, with no
            // children and no change to CurrentLevel.
            if (IsDeleted)
            {
                return;
            }
            // visit NativeDeclarationStringObject
            visitor.Visit(this, role);
        }
        #endregion

        #region IAutosarObject overrides
        /// <summary>
        /// Overrides IAutosarObject.TypeDescriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built on first access and cached in the static field. Its single property
                    // descriptor, Value, matches the one name handled by GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor = new TypeDescriptor(typeof(NativeDeclarationStringObject));
                    _typeDescriptor.XsdName = "NativeDeclarationStringObject";
                    _typeDescriptor.QualifiedName = "NativeDeclarationString";
                    _typeDescriptor.Description = @"This class wraps a value of simple type NativeDeclarationString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INativeDeclarationStringObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(INativeDeclarationStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Overrides IAutosarObject.GetTypeDescriptor
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Overrides IAutosarObject.GetPropertyValue
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties win; only unrecognised names reach the Value check below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // INativeDeclarationStringObject: 
            if (propertyName == "Value")
            {
                found = true;
                return Value;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Overrides IAutosarObject.SetPropertyValue
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // INativeDeclarationStringObject: 
            if (propertyName == "Value")
            {
                // A non-string value becomes null through the as-cast, and it still passes through
                // the setter's facet check.
                Value = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region IXmlFormat implementation
        /// <summary>
        /// Overrides AutosarObject.WriteElementsAsXml
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Value is written as text inside whatever element the caller has already opened; no
            // element of its own is started.
            xmlWriter.WriteString(Value);
        }

        /// <summary>
        /// Overrides AutosarObject.ReadElementsFromXml
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Only a text or significant-whitespace node sets Value. For any other node Value
            // keeps its previous content, and this method does not move the reader itself.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Text) || (xmlReader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // The assignment goes through the setter, so text read from XML gets the same
                    // facet check and validator message as a direct assignment.
                    Value = xmlReader.ReadContentAsString();
                }
            }
        }
        #endregion

    }
}
