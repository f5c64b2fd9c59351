/*
 * Holds one VLAN translation entry as two identifier strings, IngressVlanId and TranslatedVlanId,
 * and exposes them through typed properties, name-based get/set, and XML read/write. Each setter
 * runs a positive-integer facet check, reports a failure to the validator, and stores the value
 * regardless. Name-based access asks the base class first and falls back to these two names. XML
 * output and input use INGRESS-VLAN-ID then TRANSLATED-VLAN-ID, and the reader expects that order.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EthernetVlanTranslationTable : AutosarObject, IEthernetVlanTranslationTable    
	{
		public EthernetVlanTranslationTable() 
		{
		}
		
		public EthernetVlanTranslationTable(IAutosarObjectBase parent) : base(parent) 
		{
		}

		#region "Datamember of EthernetVlanTranslationTable"

		#region IngressVlanId
		
		private string _ingressVlanId;
		public string IngressVlanId
		{
			get
			{ 
				return _ingressVlanId;
			}
			set
			{ 
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
				{
					// The message path comes from the nearest referrable ancestor; without one
					// it is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IngressVlanId", value, null));
				}
				// The assignment is reached even when the check above failed, so an invalid string
				// is kept and can later be written back to XML.
				_ingressVlanId = value;
			}
		}
		#endregion 
		#region TranslatedVlanId
		
		private string _translatedVlanId;
		public string TranslatedVlanId
		{
			get
			{ 
				return _translatedVlanId;
			}
			set
			{ 
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TranslatedVlanId", value, null));
				}
				_translatedVlanId = value;
			}
		}
		#endregion 
		#endregion

		public override void AcceptVisitor(IVisitor visitor, string role = null) 
		{
			// A deleted object is skipped, and the visitor's Visit is not called for it.
			if ((IsDeleted)) 
			{
				return;
			}
			visitor.Visit(this, role);
		}
		#region "TypeDescriptor"
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{ 
				// The descriptor is built on first access and cached in the static field, so later
				// calls return the same instance.
				if (_typeDescriptor == null) 
				{
            	  _typeDescriptor = new TypeDescriptor(typeof(EthernetVlanTranslationTable));
            	  _typeDescriptor.XsdName = "ETHERNET-VLAN-TRANSLATION-TABLE";
            	  _typeDescriptor.QualifiedName = "EthernetVlanTranslationTable";
            	  _typeDescriptor.Description = "This element defines one ingress Vlan translation entry in which the IngressVlanID from the incoming frame is replaced by the TranslatedVlanID.";
            	  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
				  _typeDescriptor.LifeCycleStatus = "valid";
            	  // RealizedInterfaces
            	  _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetVlanTranslationTableHelper.TypeDescriptor);
            	  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            	  // PropertyDescriptors
				  _typeDescriptor.PropertyDescriptors.Add(IEthernetVlanTranslationTableHelper.TypeDescriptor.PropertyDescriptors["IngressVlanId"]);
				  _typeDescriptor.PropertyDescriptors.Add(IEthernetVlanTranslationTableHelper.TypeDescriptor.PropertyDescriptors["TranslatedVlanId"]);
				}
				return _typeDescriptor;
			}
		}

		#endregion
		#region "GetTypeDescriptor"
		
		public override ITypeDescriptor GetTypeDescriptor() 
		{
			return TypeDescriptor;
		}

		#endregion
		public override object GetPropertyValue(string propertyName, ref bool found) 
		{
			// The base lookup runs first, so a base property with the same name takes precedence
			// over the two local ones.
			object parentResult = base.GetPropertyValue(propertyName, ref found);
			if (found) 
			{
				return parentResult;
			}
			if (propertyName == "IngressVlanId") 
			{
				found = true;
				return IngressVlanId;
			}
			if (propertyName == "TranslatedVlanId") 
			{
				found = true;
				return TranslatedVlanId;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value) 
		{
			// A non-string value becomes null through the as cast, and that null then goes through
			// the setter's facet check.
			if (base.SetPropertyValue(propertyName, value)) 
			{
				return true;
			}
			if (propertyName == "IngressVlanId") 
			{
				IngressVlanId = value as string;
				return true;
			}
			if (propertyName == "TranslatedVlanId") 
			{
				TranslatedVlanId = value as string;
				return true;
			}
			return false;
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter) 
		{
			base.WriteElementsAsXml(xmlWriter);
			// The backing field is tested, so a null value writes no element, while an empty
			// string still writes an empty element.
			if (_ingressVlanId != null) 
			{
				xmlWriter.WriteStartElement("INGRESS-VLAN-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IngressVlanId);
				xmlWriter.WriteEndElement();
			}
			if (_translatedVlanId != null) 
			{
				xmlWriter.WriteStartElement("TRANSLATED-VLAN-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TranslatedVlanId);
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader) 
		{
			base.ReadElementsFromXml(xmlReader);
			// Each element is tested once at the reader's current position, so if
			// TRANSLATED-VLAN-ID came before INGRESS-VLAN-ID, the ingress value would not be read
			// here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INGRESS-VLAN-ID") 
			{
				if (!xmlReader.IsEmptyElement) 
				{
					// This moves onto the text node, and ReadContentAsString then leaves the
					// reader on the end tag, which the Read below steps past.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INGRESS-VLAN-ID");
					IngressVlanId = xmlReader.ReadContentAsString();
				}
				// For an empty element the property is left unchanged, and this single Read moves
				// past it.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSLATED-VLAN-ID") 
			{
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSLATED-VLAN-ID");
					TranslatedVlanId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
