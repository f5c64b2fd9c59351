using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///This class wraps a value of simple type AxisIndexType as an object. For example, this class is needed in choice collections
	///to provide a unique element type. Note, that choice elements cannot be pure simple types.
	///
	///Tags: xml.array=false; xml.choiceModelGroup=false; xml.orderedModelGroup=false; xml.sequenceOffset=0;
	///</summary>
	public partial class AxisIndexTypeObject
		: AutosarObject, IAxisIndexTypeObject

	{
		private string _value;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public AxisIndexTypeObject()
		{
		}

		/// <summary>
		/// Initializes a new instance with the specified parent.
		/// </summary>
		public AxisIndexTypeObject(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Gets/sets the Value text (element data).
		/// </summary>
		public string Value
		{
			// The getter returns the stored text even when it failed the pattern check.
			get { return this._value; }
			
			set 
			{ 
				// Check pattern-type facets
        if(!DomainClassHelpers.CheckAxisIndexTypeFacets(value))
              FoundationMain.Validator.SubmitMessage(this, 
                 FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                 this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));

				this._value = value;
			}
		}
		
		/// <summary>
		/// Overridden. See <see cref="IVisitable.AcceptVisitor"/>.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are not passed to the visitor.
			if (IsDeleted)
				return;
			
			visitor.Visit(this, role);
		}
	}
	
	/// <summary>
	/// This class represents the respective facade implementation.
	/// </summary>
	public partial class AxisIndexTypeObject : IAxisIndexTypeObject
	{
		#region ITypeDescriptorProvider members.
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Gets the associated type descriptor.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AxisIndexTypeObject));
					_typeDescriptor.XsdName = "AxisIndexTypeObject";
					// The qualified name is the simple type AxisIndexType, while the XSD name
					// keeps the Object suffix of the wrapper class.
					_typeDescriptor.QualifiedName = "AxisIndexType";
					_typeDescriptor.Description = "This class wraps a value of simple type AxisIndexType as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAxisIndexTypeObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IAxisIndexTypeObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>Gets the associated type descriptor.</summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		
		/// <summary>
		/// Returns the value of the requested property for this instance.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence; Value is only looked up when the base does not find
			// the name.
			var v = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return v;
				
			if (propertyName == "Value")
			{ 
				found = true;
				return Value; 
			}

			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value for the requested property for this instance.
		/// </summary>
		public override bool SetPropertyValue(String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
				
			if (propertyName == "Value")
			{ 
				// Setting through reflection runs the same pattern check as the property setter;
				// non-string values become null.
				Value = value as string;
				return true; 
			}

			return false;
		}

		/// <summary>
		/// Writes all elements (text and complex type elements) of this element <see langword="as"/> XML to the specified <see cref="XmlWriter"/>.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			// Save Value text.
			xmlWriter.WriteString(Value);
			
		}
		
		/// <summary>
		/// Reads an element of this element from the specified XML.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Read Value text.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				// Assigning through the property runs the pattern check on text read from XML too.
				Value = xmlReader.ReadContentAsString();
			}
		}
	}
}
