/*
 * Holds a textual parameter's value as a single unchecked string and maps it to an optional TEXT
 * element in AUTOSAR XML. Generic access by property name goes through GetPropertyValue and
 * SetPropertyValue.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Class PrmCharTextualContents

	public class PrmCharTextualContents : AutosarObject, IPrmCharTextualContents
	{
		#region Fields

		private string _text;
		
		#endregion

		#region constructors

		public PrmCharTextualContents() : base()
		{
		}

		public PrmCharTextualContents(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		public string Text
		{
			get { return _text; }
			// Unlike the numerical setters, this setter accepts any string, including null,
			// without a facet check or a validator message.
			set { _text = value; }
		}
		
		#endregion

		#region Methods
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not visited. This type has no children to pass the visitor on
			// to.
			if (IsDeleted)
				return;

				visitor.Visit(this, role);
		}
		
		#endregion

		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Created lazily and cached in the static field. The descriptor lists the
				// textual-contents and general contents interfaces and the single Text property.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PrmCharTextualContents));
					_typeDescriptor.XsdName = "PRM-CHAR-TEXTUAL-CONTENTS";
					_typeDescriptor.QualifiedName = "PrmCharTextualContents";
					_typeDescriptor.Description = "This metaclass represents the fact that it is a textual parameter.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharTextualContentsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharContentsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IPrmCharTextualContentsHelper.TypeDescriptor.PropertyDescriptors["Text"]);
				}
				
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			
			// The base class resolves its own names first. Text is matched with ordinal,
			// case-sensitive comparison.
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			
			if (propertyName == "Text")
			{
				found = true;
				return Text;
			}

			found = false;
			return null;
		}
		#endregion

		#region SetPropertyValue
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			
			if (propertyName == "Text")
			{
				// A value that is not a string clears Text to null, and the method still reports
				// success.
				Text = value as string;
				return true;
			}
			return false;
		}
		#endregion

		#region WriteAsXml
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			// TEXT			
			if (_text != null) 
			{
				// Written only when Text is not null. An empty string produces an empty TEXT
				// element.
				xmlWriter.WriteStartElement("TEXT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Text);
				xmlWriter.WriteEndElement();
			}
		}

		#endregion
		
		#region ReadFromXml
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			// TEXT
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TEXT") {
				// An empty <TEXT/> element is skipped without any assignment, so Text keeps its
				// previous value. The Read below then moves past either form of the element.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TEXT");
					Text = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
	#endregion
}
