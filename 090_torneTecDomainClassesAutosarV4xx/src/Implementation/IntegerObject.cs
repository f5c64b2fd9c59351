/*
 * Holds an integer value as its unparsed string so it can appear where an object is required, and
 * exposes it to generic code through name-based get and set and as XML text content. Setting the
 * value runs a facet check that only reports to the shared validator, so text that fails the check
 * is still stored. Property lookups ask the base class first and handle "Value" only when the base
 * did not find the name. The type descriptor is built once and shared by every instance.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IntegerObject : AutosarObject, IIntegerObject
	{
		/// <summary>
		/// Kept as text exactly as given; nothing here parses it into a number.
		/// </summary>
		private string _value;
		private static ITypeDescriptor _typeDescriptor;

		public IntegerObject()
		{
		}

		public IntegerObject(IAutosarObjectBase parent) : base(parent)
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
				// A failing check submits a pattern-constraint message carrying the nearest
				// referrable ancestor's path, or just "/.../" when there is none, and the
				// assignment below still happens.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
						"Value", value));
				}
				 _value = value;
			}
		}

		public override void AcceptVisitor(IVisitor visitor, string role=null)
		{
			// Deleted objects are skipped, so visitors never see them.
			if(IsDeleted)
				return;
			visitor.Visit(this, role);
		}

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field, so all instances share one
				// descriptor.
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IntegerObject));
					_typeDescriptor.XsdName = "IntegerObject";
					_typeDescriptor.QualifiedName = "Integer";
					_typeDescriptor.Description = "This class wraps a value of simple type Integer as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";	
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIntegerObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IIntegerObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result;
			result = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return result;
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
			if(base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "Value")
			{
				Value = value as string;
				return true;
			}
			return false;
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			xmlWriter.WriteString(Value);
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Only a text node is taken as the value; an empty element leaves Value unchanged.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				Value = xmlReader.ReadContentAsString();
			}
		}
	}
}
