using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Wraps an IPv4 address string as an object, so the value can sit in choice collections where
    /// a bare simple type cannot serve as the element type.
    /// </summary>
    public class Ip4AddressStringObject: AutosarObject, IIp4AddressStringObject
    {
        /// <summary>
        /// Holds whatever text was last assigned, including text that failed the format check,
        /// since the setter stores the value either way.
        /// </summary>
        private string _value;

        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Creates a new instance of the <see cref="Ip4AddressStringObject"/> class.
        /// </summary>
        public Ip4AddressStringObject()
        {
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="Ip4AddressStringObject"/> class.
        /// </summary>
        /// <param name="parent">The parent of the object.</param>
        public Ip4AddressStringObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public string Value
        {
            get { return _value; }
            set
            {
                // A value that breaks the format rules is reported to the validator and then still
                // stored, so reading a file never stops on a malformed address.
                if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                {
                    // The message path is the element path of the nearest referrable ancestor plus
                    // "/.../". Without a referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
                }
                
                _value = value;
            }
        }

        /// <summary>
        /// Calls the <code>Visit()</code> method of an <see cref="IVisitor"/> object for this type.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">An (optional) parameter context.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped silently, so visitors never see it and the role is
            // ignored.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role); 
        }
        
        #region ITypeDescriptorProvider Members

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached for all instances;
                // this check is not locked, so two threads reading it first at the same moment can
                // each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ip4AddressStringObject));
                    
                    _typeDescriptor.XsdName = "Ip4AddressStringObject";
                    _typeDescriptor.QualifiedName = "Ip4AddressString";
                    _typeDescriptor.Description = "This class wraps a value of simple type Ip4AddressString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIp4AddressStringObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The "Value" descriptor is shared with the interface helper, so
                    // reflection-like access reads the same metadata through the class and through
                    // the interface.
                    _typeDescriptor.PropertyDescriptors.Add(IIp4AddressStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor (instance variant).
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        /// <summary>
        /// Gets a property value. The object also found in a exiting instance variable, a list or a 
        /// dictionary entry, this value is returned. Otherwise, an automatically determined system default 
        /// value  of the property is returned. If the property value is not accessible, <code>null</code> is returned.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">True if the object was found in a variable, list or dictionary entry.</param>
        /// <returns>
        /// The value of the property or the automatically determined system default value of the property or <c>null</c>,
        /// if the property value is not accessible (e.g. the implementation does not provide a getter).
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property of the same name always wins
            // over "Value".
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

            // An unknown name reports not found and returns null, so callers must check the flag
            // rather than the result.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets an object in an exiting instance variable, list or dictionary.
        /// </summary>
        /// <param name="propertyName">The name of the property to modify.</param>
        /// <param name="value">The new value.</param>
        /// <returns>True if the property was found, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Value")
            {
                // A non-string argument becomes null through the cast and is still stored, and the
                // setter still runs its format check on it.
                Value = value as string;
                return true;
            }

            return false;
        }

        
        #region IXmlFormat members
        /// <summary>
        /// Writes the XML elements to an XML writer.
        /// </summary>
        /// <param name="xmlWriter">An XML writer object.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The address is written as the element's text content after whatever the base class
            // writes.
            xmlWriter.WriteString(Value);
        }
        
        /// <summary>
        /// Reads the XML elements from an XML reader.
        /// </summary>
        /// <param name="xmlReader">An XML reader object.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            
            // Only a text node is read, so an empty element leaves the previous value in place
            // instead of clearing it.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // Reading goes through the property setter, so text read from a file is checked
                // and reported in the same way as text set in code.
                Value = xmlReader.ReadContentAsString();
            }
        }
        #endregion
    }    
}
