/*
 * Holds a CAN ID range as two strings, a lower and an upper bound, and lets a generic model layer
 * read, write and serialize them. The setters check each value against a positive-integer rule and
 * report a failure to the shared validator, but they store the value either way. GetPropertyValue
 * and SetPropertyValue try the base class first and only then match these two names. XML output
 * and input both handle LOWER-CAN-ID and then UPPER-CAN-ID, each after the base class's elements.
 * A static type descriptor, marked as removed, is built on first use and then shared.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	//## class CanNmRangeConfig
	public class CanNmRangeConfig : AutosarObject, ICanNmRangeConfig
	{
		//## auto_generated



		//## operation CanNmRangeConfig()
		public CanNmRangeConfig()
		{
			//#[ operation CanNmRangeConfig()
			//#]
		}

		//## auto_generated



		//## operation CanNmRangeConfig(IAutosarObject)
		public CanNmRangeConfig(IAutosarObjectBase parent) : base(parent)
		{
			//#[ operation CanNmRangeConfig(IAutosarObject)
			//#]
		}
		//#[ ignore
		private String _lowerCanId = null;	// LowerCanId : String
		private String _upperCanId = null;	// UpperCanId : String
		/// <summary>
		/// Shared by every instance; it stays null until TypeDescriptor is first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;	// _typeDescriptor : ITypeDescriptor
		//#]

		//## auto_generated
		public string LowerCanId
		{
			get
			{
				//#[ operation get_LowerCanId()
				return _lowerCanId;
				//#]
			}
			set
			{
				//#[ operation set_LowerCanId(String)
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The path comes from the nearest referrable ancestor's ElementPath plus
					// "/.../"; with no such ancestor the null-conditional yields null, so the path
					// is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LowerCanId", value, null));
				}
				
				// The value is stored even when the check fails, so invalid text is reported
				// rather than rejected and is written back out later.
				_lowerCanId = value;
				//#]
			}
		}

		//## auto_generated
		public string UpperCanId
		{
			get
			{
				//#[ operation get_UpperCanId()
				return _upperCanId;
				//#]
			}
			set
			{
				//#[ operation set_UpperCanId(String)
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// Same check and message as LowerCanId, reported under the name UpperCanId.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperCanId", value, null));
				}
				
				_upperCanId = value;
				//#]
			}
		}

		//## auto_generated
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			//#[ operation AcceptVisitor(IVisitor,IDom::string)
			if (IsDeleted)
			{
				// Deleted objects are skipped, so visitors never see them.
				return;
			}
			
			visitor.Visit<CanNmRangeConfig>(this, role);
			//#]
		}

		//## auto_generated
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				//#[ operation get(prop) TypeDescriptor()
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CanNmRangeConfig));
				
					_typeDescriptor.XsdName = "CAN-NM-RANGE-CONFIG";
				
					_typeDescriptor.QualifiedName = "CanNmRangeConfig";
				
					_typeDescriptor.Description = "Defines the CANID ranges that are used for Nm. This range definition is redundant to the attribute \"rxIdentifierRange\" of CanFrameTriggering. For backward compatibility reasons this redundancy shall be preserved and both shall be defined. In future this element will be removed from the model. [LifeCycleStatus = REMOVED!!!]";
				
					// Chains this descriptor to AutosarObject's, so the base type's information is
					// reachable from here.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
				
					_typeDescriptor.LifeCycleStatus = "removed";
				
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanNmRangeConfigHelper.TypeDescriptor);
				
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				
				
					// The property descriptors are taken by name from the interface helper's
					// descriptor, so the class and the interface share the same entries.
					_typeDescriptor.PropertyDescriptors.Add(ICanNmRangeConfigHelper.TypeDescriptor.PropertyDescriptors["LowerCanId"]);
					
					_typeDescriptor.PropertyDescriptors.Add(ICanNmRangeConfigHelper.TypeDescriptor.PropertyDescriptors["UpperCanId"]);
					
					
				
				
				}
				
				return _typeDescriptor;
				//#]
			}
		}

		//## auto_generated
		public override ITypeDescriptor GetTypeDescriptor()
		{
			//#[ operation getTypeDescriptor()
			return TypeDescriptor;
			//#]
		}

		//## auto_generated
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			//#[ operation getPropValue(StrDom,bool)
			object propertiesValue = base.GetPropertyValue(propertyName, ref found);
			// A base property with the same name wins, because its result is returned before the
			// local names are tried.
			if (found)
			{
				return propertiesValue;
			}
			
			
			if (propertyName == "LowerCanId")
			{
				found = true;
				return LowerCanId;
			}
			
			if (propertyName == "UpperCanId")
			{
				found = true;
				return UpperCanId;
			}
			
			// Unknown names leave found false so callers can tell a missing property from a null
			// value.
			found = false;
			return null;
			//#]
		}

		//## auto_generated
		public override bool SetPropertyValue(string propertyName, object value)
		{
			//#[ operation setPropValue(StrDom,object)
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "LowerCanId")
			{
				// A non-string value becomes null through "as" and still goes through the setter;
				// the call reports true because the name matched.
				LowerCanId = value as String;
				return true;
			}
			if (propertyName == "UpperCanId")
			{
				UpperCanId = value as String;
				return true;
			}
			return false;
			//#]
		}

		//## auto_generated
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			//#[ operation WriteElementsAsXml(IDom::XmlWriter)
			base.WriteElementsAsXml(xmlWriter);
				
				// A null field writes no element, but an empty string writes an empty LOWER-CAN-ID
				// element.
				if (_lowerCanId != null)
				{
					xmlWriter.WriteStartElement("LOWER-CAN-ID", XmlFormatHelpers.ArNamespaceUrl);	
					xmlWriter.WriteString(LowerCanId);
					xmlWriter.WriteEndElement();
				}
				
				if (_upperCanId != null)
				{
					xmlWriter.WriteStartElement("UPPER-CAN-ID", XmlFormatHelpers.ArNamespaceUrl);	
					xmlWriter.WriteString(UpperCanId);
					xmlWriter.WriteEndElement();
				}
				
			//#]
		}

		//## auto_generated
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			//#[ operation ReadElementsFromXml(IDom::XmlReader)
			base.ReadElementsFromXml(xmlReader);
				
				// Only the current node is tested, so LOWER-CAN-ID must come before UPPER-CAN-ID;
				// if it is missing or out of order, the reader is left where it is.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-CAN-ID")
				{
					// For an empty element such as <LOWER-CAN-ID/>, no text is read and the
					// property keeps its old value.
					if (!xmlReader.IsEmptyElement)
					{
						// Steps onto the text node so CheckTextNode can inspect it before it is
						// read.
						xmlReader.Read();
						XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-CAN-ID");
						LowerCanId = xmlReader.ReadContentAsString();
					}
					// Moves past the end tag, or past the empty element, so the next check starts
					// on the following node.
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-CAN-ID")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-CAN-ID");
						// Assigned through the setter, so loaded values get the same
						// positive-integer check as values set in code.
						UpperCanId = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}
				
			//#]
		}
	}
}
