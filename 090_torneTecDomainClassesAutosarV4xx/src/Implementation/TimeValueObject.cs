/*
 * Wraps a single double as a model object so the value can stand where an element type is
 * required. In XML the value is the bare text content of the element the caller opens, not a child
 * element. It is written after the base class's elements and read back only when the reader is on
 * a text node.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class TimeValueObject : AutosarObject, torneTec.DomainClasses.Autosar.V4xx.ITimeValueObject
	{
		#region Fields
		/// <summary>
		/// Defaults to 0.0. This object has no Has flag, so an unread or unset value cannot be told
		/// apart from 0.0.
		/// </summary>
		private System.Double _value;
		#endregion

		#region Constructors
		public TimeValueObject()
			: base()
		{
		}
	
		public TimeValueObject(IAutosarObjectBase parent)
			: base(parent)
		{
		}	
		#endregion
		
		#region Properties
		public Double Value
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
		
		#region Methods
		/// <summary>
		/// A leaf object: only the visitor's Visit call for this object runs, and nothing is
		/// visited beneath it.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);
		}
		#endregion

		#region ITypeProvider Members
		private static ITypeDescriptor _typeDescriptor;
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Cached after its first construction. The single property descriptor is looked up
				// under "Value" in the helper interface's descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TimeValueObject));
					_typeDescriptor.XsdName = "TimeValueObject";
					_typeDescriptor.QualifiedName = "TimeValue";
					_typeDescriptor.Description = "This class wraps a value of simple type TimeValue as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeValueObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeValueObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IPropertyProvider Members
		public override Object GetPropertyValue(String propertyName, ref Boolean found)
		{
			Object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "Value")
			{
				found = true;
				// Always reported as found, boxed as a double.
				return Value;
			}
			
			found = false;
			return null;
		}

		public override Boolean SetPropertyValue(String propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Value")
			{
				// The value must be a boxed double. A boxed int throws InvalidCastException and
				// null throws NullReferenceException, unlike the string properties in the other
				// classes, which accept null.
				Value = (Double)value;
				return true;
			}
			return false;
		}
		#endregion
		
		#region IXmlFormat Members implementation
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Writes the number as text inside the element the caller has already started, using
			// the shared double-formatting helper.
			xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Value));
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// If the reader is not on a text node, for example on an empty element, Value keeps
			// its current value, 0.0 on a new object. ReadContentAsDouble parses XML Schema double
			// text, so "1.5" becomes 1.5.
			if ((xmlReader.NodeType == XmlNodeType.Text) && !xmlReader.IsEmptyElement)
			{
				Value = xmlReader.ReadContentAsDouble();
			}
		}
		#endregion
	}
}
