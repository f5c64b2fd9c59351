/*
 * Wraps a positive unlimited integer, kept as a string, in an object so that it can be an element
 * of choice collections. Assigning Value runs a facet check and reports any failure to the
 * validator, but stores the value either way. In XML the value is the element's text content. It
 * is written after the base elements and read only when the reader is on a text node. The object
 * has no children, so the visitor sees only the object itself.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PositiveUnlimitedIntegerObject : AutosarObject, IPositiveUnlimitedIntegerObject
    {
        /// <summary>
        /// Kept as text rather than a numeric type, so the stored value is exactly the string that
        /// was read or assigned.
        /// </summary>
        private string _value;

        public PositiveUnlimitedIntegerObject()
        {
        }

        public PositiveUnlimitedIntegerObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // A value that fails the check is still stored on the next line; the check only
                // produces a validator message.
                if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor; without one it
                    // is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
                }
                _value = value;
            }
        }

        /// <summary>
        /// A deleted object is not visited; otherwise it is visited once, with no level change
        /// because it has no children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Built on the first access and cached in a static field shared by all instances.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PositiveUnlimitedIntegerObject));
                    _typeDescriptor.XsdName = "PositiveUnlimitedIntegerObject";
                    _typeDescriptor.QualifiedName = "PositiveUnlimitedInteger";
                    _typeDescriptor.Description = "This class wraps a value of simple type PositiveUnlimitedInteger as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPositiveUnlimitedIntegerObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IPositiveUnlimitedIntegerObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base-class names are checked first; only "Value" is added here.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "Value")
            {
                found = true;
                return Value;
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
                // A non-string value becomes null through the "as" cast instead of causing an
                // exception.
                Value = (value as string);
                return true;
            }
            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The value is written as text content directly inside the element opened by the
            // caller.
            xmlWriter.WriteString(Value);
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Only a text node sets Value. If the reader is on any other node, for example an
            // element with no text, Value stays unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                Value = xmlReader.ReadContentAsString();
            }
        }
    }
}
