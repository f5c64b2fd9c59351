using System.Xml;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class wraps a value of simple type DisplayFormatString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
    /// </summary>
    public class DisplayFormatStringObject : AutosarObject, IDisplayFormatStringObject
    {
        #region Fields

        /// <summary>
        /// Holds the value even when it fails the facet check; validation reports the problem but
        /// never rejects the value.
        /// </summary>
        private string _value;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new <see cref="DisplayFormatStringObject"/> instance.
        /// </summary>
        public DisplayFormatStringObject()
        {
        }

        /// <summary>
        /// Creates a new <see cref="DisplayFormatStringObject"/> instance with the given parent.
        /// </summary>
        public DisplayFormatStringObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        #region Value

        /// <summary>
        /// Gets or sets the value of this <see cref="DisplayFormatStringObject"/> instance.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            // An invalid value is reported to the validator and still stored, so reading a file
            // with a bad format string does not stop.
            set
            {
                if (!DomainClassHelpers.CheckDisplayFormatStringFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
                }
                _value = value;
            }
        }

        #endregion

        #endregion

        #region Operations

        /// <summary>
        /// Makes the given visitor visit this instance.
        /// </summary>
        /// <param name="visitor">Visitor in search for objects [not null].</param>
        /// <param name="role">Tells the visitor with which role this object is passed to it [optional]. A role may be the name of a property.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion

        #region Metamodel

        /// <summary>
        /// Gets the metatype descriptor of this <see cref="DisplayFormatStringObject"/> class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // create only once
                if (_typeDescriptor == null)
                {
                    // first, initialize class type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(DisplayFormatStringObject));

                    // set remaining class type descriptor properties
                    _typeDescriptor.XsdName = @"DisplayFormatStringObject";
                    _typeDescriptor.QualifiedName = "DisplayFormatString";
                    _typeDescriptor.Description = @"This class wraps a value of simple type DisplayFormatString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDisplayFormatStringObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDisplayFormatStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetTypeDescriptor"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region GetPropertyValue
        
        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetPropertyValue"/>.
        /// </summary>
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
                return Value;
            }
            found = false;
            return null;
        }

        #endregion

        #region SetPropertyValue

        /// <summary>
        /// See <see cref="IAutosarObjectBase.SetPropertyValue"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Value")
            {
                // A value that is not a string becomes null, which also passes through the facet
                // check in the setter.
                Value = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #endregion

        #region XML format

        /// <summary>
        /// See <see cref="IAutosarObjectBase.WriteElementsAsXml"/>.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The value is written as bare text inside the element the caller opened, with no
            // child element of its own.
            xmlWriter.WriteString(Value);
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.ReadElementsFromXml"/>.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Reads only when the reader is on a text node, so an empty element leaves Value at
            // null.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                Value = xmlReader.ReadContentAsString();
            }
        }

        #endregion
    }
}
