/*
 * Holds one optional string, SupportInfoBit, which is checked against positive-integer facets and
 * written to XML as a SUPPORT-INFO-BIT child element. When the check fails, the setter reports a
 * message to the validator but still stores the value, so text that fails the check remains
 * readable through the property and is serialized as well. Access by property name and XML reading
 * both go to the base class first and then handle this single field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;

	/// <summary>
	/// Parameter to allow the definition of which bit of the supportInfo is representing this part of the PID.
	/// </summary>
	public class DiagnosticParameterSupportInfo : AutosarObject, IDiagnosticParameterSupportInfo
	{
		
		private string _supportInfoBit;
		
		public DiagnosticParameterSupportInfo()
			: base()
		{
		}
		
		public DiagnosticParameterSupportInfo(IAutosarObjectBase parent) : base (parent) 
		{
			
		}
		
		public string SupportInfoBit
		{
			get
			{
				return this._supportInfoBit;
			}
			set
			{
				// Every assigned value, null included, goes through this check. A failure only
				// submits a message and does not stop the assignment below.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value ))
				{
					// The message path is built from the nearest referrable ancestor. Without
					// a referrable ancestor the path is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SupportInfoBit", value, null));;
				}
				
				this._supportInfoBit = value;
			}
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit<DiagnosticParameterSupportInfo>(this, role);
		}
		
		private static ITypeDescriptor _typeDescriptor;
		
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in a static field shared by all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticParameterSupportInfo));
					_typeDescriptor.XsdName = "DIAGNOSTIC-PARAMETER-SUPPORT-INFO";
					_typeDescriptor.QualifiedName = "DiagnosticParameterSupportInfo";
					_typeDescriptor.Description = @"This represents a way to define which bit of the supportInfo is representing this part of the PID";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterSupportInfoHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterSupportInfoHelper.TypeDescriptor.PropertyDescriptors["SupportInfoBit"]);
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
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			switch (propertyName)
			{
				case "SupportInfoBit":
					found = true;
					return SupportInfoBit;
				default:
					found = false;
					return null;
			}
		}
		
		 public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "SupportInfoBit":
					// A value that is not a string becomes null through the as cast, and that null
					// still passes through the setter's check.
					this.SupportInfoBit = (value as string);
					break;
				default:
					return false;
			}
			return true;
		}
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			// The element is left out entirely when the value is null.
			if (this._supportInfoBit != null)
			{
				xmlWriter.WriteStartElement("SUPPORT-INFO-BIT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SupportInfoBit);
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			// Expects the reader on the element's start tag. In any other position the reader is
			// left where it is.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPORT-INFO-BIT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Moves onto the text node, which CheckTextNode inspects before the content is
					// read.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUPPORT-INFO-BIT");
					this.SupportInfoBit = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag, or past a self-closing element, in which case
				// SupportInfoBit keeps its earlier value.
				xmlReader.Read();
			}
		}
	}
}
