/*
 * Wraps a single string as an AUTOSAR model object so it can be visited, read or set by property
 * name, and written to or read from XML as element text. Property access by name defers to the
 * base class first and handles "Value" only when the base reports no match. Type metadata is built
 * on first request and shared by every instance through a static field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class BaseTypeEncodingStringObject : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.V4xx.IBaseTypeEncodingStringObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		public BaseTypeEncodingStringObject()
		{
		}
		
		public BaseTypeEncodingStringObject(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		public string Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
			}
		}
		
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped, so a visitor never receives them.
			if ((IsDeleted == true))
			{
				return;
			}
			visitor.Visit(this, role);
		}
		
		public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and cached, so later calls return the
				// same instance.
				if ((_typeDescriptor == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BaseTypeEncodingStringObject));
					_typeDescriptor.XsdName = "BaseTypeEncodingStringObject";
					_typeDescriptor.QualifiedName = "BaseTypeEncodingString";
					_typeDescriptor.Description = "This class wraps a value of simple type BaseTypeEncodingString as an object. For e" +
						"xample, this class is needed in choice collections to provide a unique element " +
						"type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBaseTypeEncodingStringObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The "Value" property descriptor is reused from the interface helper's
					// descriptor rather than created here.
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBaseTypeEncodingStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties take precedence; "Value" is checked only when the base did not
			// find the name.
			object value = base.GetPropertyValue(propertyName, ref found);
			if ((found == true))
			{
				return value;
			}
			if ((propertyName == "Value"))
			{
				found = true;
				return Value;
			}
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if ((base.SetPropertyValue(propertyName, value) == true))
			{
				return true;
			}
			if ((propertyName == "Value"))
			{
				// A non-string argument becomes null through the "as" cast, yet the call still
				// returns true.
				Value = value as string;
				return true;
			}
			return false;
		}
		
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The value is written as text content after whatever the base class writes.
			xmlWriter.WriteString(Value);
		}
		
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Value is read only when the reader sits on a text node; otherwise Value keeps its
			// prior content, which is null on a new object.
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Text) 
						&& (xmlReader.IsEmptyElement == false)))
			{
				Value = xmlReader.ReadContentAsString();
			}
		}
		
		private string _Value;
		
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	}
}
