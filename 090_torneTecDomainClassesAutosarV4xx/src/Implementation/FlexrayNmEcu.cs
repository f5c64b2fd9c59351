/*
 * Holds three FlexRay network-management settings for one ECU as raw strings and carries them
 * between the object model and AUTOSAR XML. Each property setter checks its value and sends any
 * failure to the shared validator, but it stores the value either way. Callers can reach the three
 * properties by name through GetPropertyValue and SetPropertyValue, which try the base class
 * first. Writing and reading XML go through the base elements first and then these three elements
 * in one fixed order. The reader only takes elements that come in that order.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// FlexRay specific attributes.
	/// </summary>
	public class FlexrayNmEcu : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.V4xx.IFlexrayNmEcu
	{
		// Empty constructor
		public FlexrayNmEcu() : base()
		{ }
		
		/// <summary>
		/// Constructor which also sets the parent. Automatically called by the framework.
		/// </summary>
		/// <param name="parent">Object's parent</param>
		public FlexrayNmEcu(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) {}
        
		/// <summary>
		/// Backing field; null means the value was never set, so the XML writer leaves the element
		/// out.
		/// </summary>
		private string _nmHwVoteEnabled;
		/// <summary>
		/// {nmHwVoteEnabled}
		/// </summary>
		public string NmHwVoteEnabled 
		{ 
			get 
			{ 	
				return _nmHwVoteEnabled; 
			} 
			set 
			{
				// When the check fails, the message is tagged with the nearest referrable
				// ancestor's path plus "/.../", for example "/Pkg/Ecu/.../". With no such ancestor
				// the null path joins as empty, giving "/.../".
				if(!DomainClassHelpers.CheckBooleanFacets(value))
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "NmHwVoteEnabled", value, null));
				// Stored even after a failed check, so invalid text stays in the model and is
				// written out again.
				_nmHwVoteEnabled = value; 
			} 
		}
		
		private string _nmMainFunctionAcrossFrCycle;
		/// <summary>
		/// {nmMainFunctionAcrossFrCycle}
		/// </summary>
		public string NmMainFunctionAcrossFrCycle 
		{ 
			get 
			{ 	
				return _nmMainFunctionAcrossFrCycle; 
			} 
			set 
			{
				// Same check and reporting as NmHwVoteEnabled.
				if(!DomainClassHelpers.CheckBooleanFacets(value))
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "NmMainFunctionAcrossFrCycle", value, null));
				_nmMainFunctionAcrossFrCycle = value; 
			} 
		}
		
		private string _nmRepeatMessageBitEnable;
		/// <summary>
		/// {nmRepeatMessageBitEnable}
		/// </summary>
		public string NmRepeatMessageBitEnable 
		{ 
			get 
			{ 	
				return _nmRepeatMessageBitEnable; 
			} 
			set 
			{
				// Same check and reporting as NmHwVoteEnabled.
				if(!DomainClassHelpers.CheckBooleanFacets(value))
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "NmRepeatMessageBitEnable", value, null));
				_nmRepeatMessageBitEnable = value; 
			} 
		}
		
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped, so visitors never see them.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}
		
		/// <summary>
		/// Static cache shared by every instance and filled on first access to TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Contains all meta information of the type "FlexrayNmEcu".
		/// </summary>
		public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Built once. Its property descriptors are looked up by name from the
					// interface helper's descriptor, so these three keys must match the names
					// there.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.FlexrayNmEcu));
						_typeDescriptor.XsdName = "FLEXRAY-NM-ECU";
						_typeDescriptor.QualifiedName = "FlexrayNmEcu";
						_typeDescriptor.Description = "FlexRay specific attributes.";
						_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
						_typeDescriptor.LifeCycleStatus = "valid";
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayNmEcuHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBusspecificNmEcuHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
						_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayNmEcuHelper.TypeDescriptor.PropertyDescriptors["NmHwVoteEnabled"]);
						_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayNmEcuHelper.TypeDescriptor.PropertyDescriptors["NmMainFunctionAcrossFrCycle"]);
						_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayNmEcuHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMessageBitEnable"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor ()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{       
			// Base properties are checked first, so a base name wins over a matching name here.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			if (propertyName == "NmHwVoteEnabled")
			{
				found = true;
				return NmHwVoteEnabled;
			}
			if (propertyName == "NmMainFunctionAcrossFrCycle")
			{
				found = true;
				return NmMainFunctionAcrossFrCycle;
			}
			if (propertyName == "NmRepeatMessageBitEnable")
			{
				found = true;
				return NmRepeatMessageBitEnable;
			}
			// Unknown name: found is reset to false and the result is null.
			found= false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base class gets first claim on the name; the names below are tried only if it
			// declines.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "NmHwVoteEnabled")
			{
				// Casting with "as" turns any value that is not a string into null. The property
				// is then cleared, yet the method still returns true.
				NmHwVoteEnabled = value as string;
				return true;
			}
			if (propertyName == "NmMainFunctionAcrossFrCycle")
			{
				NmMainFunctionAcrossFrCycle = value as string;
				return true;
			}
			if (propertyName == "NmRepeatMessageBitEnable")
			{
				NmRepeatMessageBitEnable = value as string;
				return true;
			}
			return false;
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first, and the order below must match the order that
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			// The null test is on the field. An empty string still writes an empty element, but
			// null writes nothing.
			if (_nmHwVoteEnabled != null)
			{
				xmlWriter.WriteStartElement("NM-HW-VOTE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmHwVoteEnabled);
				xmlWriter.WriteEndElement();
			}
			
			if (_nmMainFunctionAcrossFrCycle != null)
			{
				xmlWriter.WriteStartElement("NM-MAIN-FUNCTION-ACROSS-FR-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmMainFunctionAcrossFrCycle);
				xmlWriter.WriteEndElement();
			}
			
			if (_nmRepeatMessageBitEnable != null)
			{
				xmlWriter.WriteStartElement("NM-REPEAT-MESSAGE-BIT-ENABLE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmRepeatMessageBitEnable);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base call must leave the reader on the first element after the base content.
			// Each check below looks only at the current node, so an element out of order is not
			// taken here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-HW-VOTE-ENABLED")
			{
				// For an empty element such as <NM-HW-VOTE-ENABLED/>, the property keeps its
				// earlier value.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read over start tag of "NM-HW-VOTE-ENABLED"
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-HW-VOTE-ENABLED");
					// ReadContentAsString takes the text and stops on the end tag, which the next
					// Read steps over.
					NmHwVoteEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // read over start or end tag of "NM-HW-VOTE-ENABLED" element
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-MAIN-FUNCTION-ACROSS-FR-CYCLE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read over start tag of "NM-MAIN-FUNCTION-ACROSS-FR-CYCLE"
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-MAIN-FUNCTION-ACROSS-FR-CYCLE");
					// Same pattern: the text is read here and the reader stops on the end tag.
					NmMainFunctionAcrossFrCycle = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // read over start or end tag of "NM-MAIN-FUNCTION-ACROSS-FR-CYCLE" element
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MESSAGE-BIT-ENABLE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read over start tag of "NM-REPEAT-MESSAGE-BIT-ENABLE"
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REPEAT-MESSAGE-BIT-ENABLE");
					// Last optional element; any other sibling is left for the caller to handle.
					NmRepeatMessageBitEnable = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // read over start or end tag of "NM-REPEAT-MESSAGE-BIT-ENABLE" element
			}
		}
	}
}
