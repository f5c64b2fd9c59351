using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ValidationErrorRefsType = System.Collections.Specialized.StringCollection;
using ValidationErrorReasonsType = System.Collections.Specialized.StringCollection;
using ValidationErrorPrioritiesType = System.Collections.Generic.List<int>;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The implementation of the IUriStringObject interface.
    /// </summary>
    public partial class UriStringObject
        : AutosarObject, IUriStringObject
    {
        #region UriStringObject's constructors

        /// <summary>
        /// ctor
        /// </summary>
        public UriStringObject() : base()
        {
        }

        /// <summary>
        /// UriStringObject
        /// </summary>
        public UriStringObject(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #endregion

        #region UriStringObject's fields

        /// <summary>
        /// Local holder for the corresponding property.
        /// </summary>
        private string _value;

        #endregion

        #region UriStringObject's properties

        /// <summary>
        /// Property provides access to the 'value' field ( represented by
        /// 'value' XML attribute ).
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        #endregion

        #region UriStringObject's public methods

        /// <summary>
        /// Visitor belongs to the Visitor design-pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so a visitor never sees a node that was removed from
            // its parent.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }
        #endregion


        #region UriStringObject's type descriptor
        /// <summary>
        /// The static type descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The static type descriptor. 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached; the check is not
                // locked, so two threads may both build one and the last write wins.
                if (_typeDescriptor != null)
                    return _typeDescriptor;

                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UriStringObject));
                // Implicitly Introduced Type
                _typeDescriptor.XsdName = "UriStringObject";
                // QualifiedName is "UriString", which differs from the class name because this
                // type only wraps that simple type.
                _typeDescriptor.QualifiedName = "UriString";
                _typeDescriptor.Description = "This class wraps a value of simple type UriString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";

                // Interfaces
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IUriStringObjectHelper.TypeDescriptor);
                // Interface descriptors are listed from most derived to base, in the same order
                // used by the derived types.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                // Property descriptors
                _typeDescriptor.PropertyDescriptors.Add(IUriStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns a collection of two helpfull informations defining an AUTOSAR
        /// value, which is described via the static TypeDescriptor property.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region UriStringObject's property access methods


        /// <summary>
        /// Allows generic readonly access to all direct properties.  
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="found"></param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base is asked first, so an inherited property of the same name takes precedence
            // over the switch below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            switch (propertyName)
            {
                case "Value":
                    found = true;
                    return this.Value;
                default:
                    // An unknown name resets found to false and returns null, so callers must test
                    // found rather than the return value.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Allows generic write access to all direct properties. 
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Value":
                    // A non-string value becomes null through "as" rather than throwing, and it
                    // clears Value.
                    this.Value = value as string;
                    return true;
                default:
                    return false;
            }
        }
        #endregion


        #region UriStringObject's XML serialization methods

        /// <summary>
        /// Writes the content of a UriStringObject instance.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Value is written as element text, not as an attribute, after the base content;
            // WriteString writes nothing for a null Value.
            xmlWriter.WriteString(this.Value);
        }

        /// <summary>
        /// Reads the content of a UriStringObject instance.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Text is read only when the reader already sits on a text node, so an empty element
            // leaves Value unchanged (null on a new object).
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
        }


        #endregion


        #region UriStringObject's validation support

        #endregion
    }
}
