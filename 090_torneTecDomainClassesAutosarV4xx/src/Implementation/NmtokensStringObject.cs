using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Standard implementation of interface INmtokensStringObject.</summary>
	/// <remarks>
	/// <para>
	/// This class wraps a value of simple type NmtokensString as an object. For example, this class is needed in choice collections to
	/// provide a unique element type. Note, that choice elements cannot be pure simple types.
	/// </para>
	/// </remarks>
	public class NmtokensStringObject : AutosarObject, INmtokensStringObject
	{
		private string _value;

		/// <summary>Initializes a new instance of Implementation.NmtokensStringObject</summary>
		public NmtokensStringObject()
		{
		}

		/// <summary>Initializes a new instance of Implementation.NmtokensStringObject</summary>
		/// <param name="parent">The parent object.</param>
		public NmtokensStringObject(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Property NmtokensStringObject.Value

		/// <summary>Gets or sets the value of this object</summary>
		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>Accept an <see cref="IVisitor" /> object.</summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The context of the visited object within the parent object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit<NmtokensStringObject>(this, role);
		}

		#endregion

		#region TypeDescriptor

		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary> Provides runtime type information of NmtokensStringObject </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NmtokensStringObject));
					_typeDescriptor.XsdName = "NmtokensStringObject";
					_typeDescriptor.QualifiedName = "NmtokensString";
					_typeDescriptor.Description = "This class wraps a value of simple type NmtokensString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmtokensStringObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(INmtokensStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary> Override the GetTypeDescriptor method. </summary> 
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>Gets the value of a property with the given name.</summary> 
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object baseValue = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return baseValue;
			}

			// Value is the only property added at this level; any other name reports not found.
			if (propertyName == "Value")
			{
				found = true;
				return Value;
			}

			found = false;
			return null;
		}

		/// <summary>Sets the value of a property with the given name.</summary> 
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Value")
			{
				// A value that is not a string is stored as null rather than raising an error.
				Value = value as string;
				return true;
			}
			return false;
		}

		#endregion

		#region IXmlFormat Members

		/// <summary>Writes XML elements of this element to the XmlWriter.</summary>
		/// <param name="xmlWriter">The XmlWriter writing the elements to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// The value is written as element text; special characters are escaped by the writer,
			// and a null value writes nothing, so the element is left empty.
			xmlWriter.WriteString(Value);
		}

		/// <summary>Reads XML elements of this element by using the XmlReader.</summary>
		/// <param name="xmlReader">The XmlReader reading the elements from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Read only when the reader is on a text node; an empty element leaves Value at its
			// previous value, possibly null.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				// Tokens are taken verbatim; neither spacing nor NMTOKENS syntax is checked or
				// normalized.
				Value = xmlReader.ReadContentAsString();
			}
		}

		#endregion
	}
}
