/*
 * Stores one row of an enumeration mapping table as two strings, a numerical value and an
 * enumerator value, and moves them between the object and XML. Property access by name and XML
 * reading and writing go through the base class first, then handle the two fields in a fixed
 * order. The numerical value is checked against positive-integer facets whenever it is set,
 * including while it is read from XML.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[Serializable]
	public class EnumerationMappingEntry  : AutosarObject, IEnumerationMappingEntry, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
        private string _numericalValue;

        private string _enumeratorValue;

		public EnumerationMappingEntry()
		{
		}
		
		public EnumerationMappingEntry(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public string NumericalValue	
		{
			get
			{
				return _numericalValue;
			}
			set
			{
                // A failed check only submits a message to the shared validator and does not
                // throw; the value is stored below either way.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The report path is taken from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NumericalValue", value, null));
                    
                }//if
                _numericalValue = value;
			}
		}
		
		
		public string EnumeratorValue	
		{
			get
			{
				return _enumeratorValue;
			}
			set
			{
				_enumeratorValue = value;
			}
		}
		
		
	    
		
		/// <summary>
		/// Entries have no child objects, so only this object is visited and the visitor's level is
		/// left unchanged; a deleted entry is not visited at all.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
            if (IsDeleted) { return; } //if
 			visitor.Visit(this, role);
		}//Accept
		
		private static ITypeDescriptor _typeDescriptor;
		
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then shared by every instance; it takes the two
				// property descriptors from the interface helper instead of creating new ones.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EnumerationMappingEntry));
					_typeDescriptor.XsdName = "ENUMERATION-MAPPING-ENTRY";
					_typeDescriptor.QualifiedName = "EnumerationMappingEntry";
                    _typeDescriptor.Description = @"This class specifies the entry elements of the enumeration mapping table. Note that this class might be used in the extended meta-model only.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEnumerationMappingEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEnumerationMappingEntryHelper.TypeDescriptor.PropertyDescriptors["NumericalValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IEnumerationMappingEntryHelper.TypeDescriptor.PropertyDescriptors["EnumeratorValue"]);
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
			// Base-class properties are tried first, so a base property with the same name would
			// shadow these two.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "NumericalValue")
			{
				found = true;
				return NumericalValue;
			}
			if (propertyName == "EnumeratorValue")
			{
				found = true;
				return EnumeratorValue;
			}
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{

			// A value that is not a string becomes null through the as cast, and the method still
			// reports success.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "NumericalValue")
			{
				NumericalValue =  value as string;
				return true;
			}
			if (propertyName == "EnumeratorValue")
			{
				EnumeratorValue =  value as string;
				return true;
			}
			return false;
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, then the two fields in schema order; a null field
			// writes no element, while an empty string writes an empty one.
			base.WriteElementsAsXml(xmlWriter);
			// NumericalValue
			if (_numericalValue != null)
			{
				xmlWriter.WriteStartElement("NUMERICAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NumericalValue);
				xmlWriter.WriteEndElement();
			}
			// EnumeratorValue
			if (_enumeratorValue != null)
			{
				xmlWriter.WriteStartElement("ENUMERATOR-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(EnumeratorValue);
				xmlWriter.WriteEndElement();
			}
		}
			
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Reading depends on position: after the base elements, NUMERICAL-VALUE is taken only
			// if the reader is on it, then ENUMERATOR-VALUE; elements in another order are not
			// picked up here.
			base.ReadElementsFromXml(xmlReader);
			// NUMERICAL-VALUE
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-VALUE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					// For <NUMERICAL-VALUE>12</NUMERICAL-VALUE> this Read moves to the text,
					// ReadContentAsString takes "12" and stops on the end tag, and the Read below
					// steps past it; for an empty <NUMERICAL-VALUE/> only that second Read runs
					// and the value is left unset.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NUMERICAL-VALUE");
					NumericalValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			// ENUMERATOR-VALUE
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ENUMERATOR-VALUE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENUMERATOR-VALUE");
					EnumeratorValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			
		}
		
    }
}
