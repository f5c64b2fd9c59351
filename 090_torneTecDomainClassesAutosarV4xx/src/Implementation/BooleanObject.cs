using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of type <see cref="IBooleanObject"/>
    /// </summary>
    /// <remarks>
    /// This class wraps a value of simple type System.Boolean as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
    /// </remarks>
    public class BooleanObject: AutosarObject, IBooleanObject
    {
        #region Constructors

        /// <summary>
        /// Creates an instance with no parent.
        /// </summary>
        public BooleanObject()
        { }
        
        /// <summary>
        /// Creates an instance with the given parent.
        /// </summary>
        public BooleanObject(IAutosarObjectBase parent) : base(parent)
        { }
        #endregion

        #region Attributes

        /// <summary>
        /// Kept as a string rather than a bool so values that fail the facet check are still stored
        /// and can be written back unchanged.
        /// </summary>
        private string _value;

        /// <summary>
        /// See <see cref="IBooleanObject.Value"/> for more information.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set 
            {
                // An invalid value is reported to the validator but still assigned, so setting
                // never throws for bad input.
                if (!DomainClassHelpers.CheckBooleanFacets( value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
                _value = value; 
            }
        }

        #endregion

        #region Accept Visitor

        /// <summary>
        /// Accepts given <paramref name="visitor"/> according to the Visitor design pattern.
        /// </summary>
        /// <param name="visitor">Visitor visits this object.</param>
        /// <param name="role"> Reserved to internal usage only.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }

        #endregion

        #region Type Descriptor

        static private ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets type information for this type.
        /// </summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BooleanObject));
                    // The XSD name is not an element tag of the exchange format, since the value
                    // is written as bare text inside the parent's element.
                    _typeDescriptor.XsdName = "System.BooleanObject";
                    _typeDescriptor.QualifiedName = "Boolean";
                    _typeDescriptor.Description = "This class wraps a value of simple type System.Boolean as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus  = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBooleanObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBooleanObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Gets type information of the instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Property Data Access

        /// <summary>
        /// See <see cref="IAutosarObject.GetPropertyValue"/> for more information.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return baseValue;
            switch (propertyName)
            { 
                case "Value": found=true; return Value;
            }
            found=false;
            return null;
        }
        /// <summary>
        /// See <see cref="IAutosarObject.SetPropertyValue"/> for more information.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName,value))
                return true;
            switch (propertyName)
            {
                case "Value": Value = value as String; return true;
           }

            return false;
        }

        #endregion
        #region XmlFormat

        /// <summary>
        /// See <see cref="IXmlFormat.WriteElementsAsXml"/> for more information.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The value is written as text content directly in the enclosing element, with no
            // wrapping element of its own.
            xmlWriter.WriteString(Value);
        }        

        /// <summary>
        /// See <see cref="IXmlFormat.ReadElementsFromXml"/> for more information.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Only a text node is read; an empty element or one with no text leaves Value
            // unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // Assigned through the setter, so text read from XML goes through the same facet
                // check as a direct assignment.
                Value = xmlReader.ReadContentAsString();
            }
        }
        #endregion
    }

}
