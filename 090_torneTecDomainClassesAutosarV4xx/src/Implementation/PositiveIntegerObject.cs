using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	/// <summary>
	/// This class wraps a value of simple type PositiveInteger as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
	/// </summary>
    public partial class PositiveIntegerObject : AutosarObject, IPositiveIntegerObject, IAutosarObject, IComparable, IXmlFormat
	{
		#region Data Members

		/// <summary>
		/// Kept as a string, which keeps the exact lexical form from the XML, including invalid
		/// text.
		/// </summary>
		private string _value;

        #endregion Data Members

        #region Constructors

        /// <summary>
        /// The default constructor initializes the object without a parent. Use this if you create the object via Aggregation.CreateNew....
        /// </summary>
        public PositiveIntegerObject()
            : base()
        {
        }

        /// <summary>
        /// Use this constructor if you create the object manually and you want to add it to a collection, e.g. collection.Add(new object(parent)).
        /// </summary>
        public PositiveIntegerObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Simple type representation of the simple type PositiveInteger.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            // A value that fails the facet check is still stored; the failure is only reported to
            // the validator.
            set
            {
                // The path in the report comes from the nearest referrable ancestor. Without a
                // referrable ancestor the path is just "/.../".
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
                        _value = value;
            }
        }

		#endregion Properties

        #region Methods

        /// <summary>
        /// Deleted objects are not reported to visitors; the wrapped value has no child objects to
        /// walk.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            visitor.Visit(this, role);
        }

        /// <summary>
        /// Built lazily on first access and then shared by every instance of this class.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The check and the build are not locked, so two threads arriving at once could
                // each build a descriptor; the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PositiveIntegerObject));
                    _typeDescriptor.XsdName = "PositiveIntegerObject";
                    _typeDescriptor.QualifiedName = "PositiveInteger";
                    _typeDescriptor.Description = "This class wraps a value of simple type PositiveInteger as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // Add infos about realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPositiveIntegerObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Add infos about properties
                    _typeDescriptor.PropertyDescriptors.Add(IPositiveIntegerObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns ITypeDescriptor of this object instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            if (propertyName == "Value") { found = true; return this.Value; }
			
            found = false;
            return null;
        }


        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            // Because of the "as" cast, a non-string value, such as a boxed int, becomes null and
            // is then passed to the facet check.
            if (propertyName == "Value") { this.Value = value as System.String; return true; }
            
            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The value is written as the element's text content, with no child element around it.
            xmlWriter.WriteString(this.Value);
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
	    {
		    base.ReadElementsFromXml(xmlReader);
            // Reads only when the reader is on a text node. An empty element leaves Value
            // unchanged, and setting it runs the facet check.
            if ((xmlReader.NodeType == XmlNodeType.Text) && !xmlReader.IsEmptyElement)
                this.Value = xmlReader.ReadContentAsString(); 
        }
        #endregion Methods
    }
}
