using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Identifies diagnostic clients for authentication by source address. The code, mask and range
	/// values are kept as strings, exactly as they appear in the XML.
	/// </summary>
	public class DiagnosticExternalAuthenticationIdentification : AutosarObject, IDiagnosticExternalAuthenticationIdentification
	{
		
		/// <summary>
		/// Represents the StringValueObject 'SourceAddressCode'.
		/// </summary>
		private string _sourceAddressCode;
		
		/// <summary>
		/// Represents the StringValueObject 'SourceAddressMask'.
		/// </summary>
		private string _sourceAddressMask;
		
		/// <summary>
		/// Represents the StringValueObject 'SourceAddressRangeEnd'.
		/// </summary>
		private string _sourceAddressRangeEnd;
		
		/// <summary>
		/// Represents the StringValueObject 'SourceAddressRangeStart'.
		/// </summary>
		private string _sourceAddressRangeStart;
		
		/// <summary>
		/// Holds the static type descriptor for this type.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public DiagnosticExternalAuthenticationIdentification()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public DiagnosticExternalAuthenticationIdentification(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		#region Properties of DiagnosticExternalAuthenticationIdentification
		/// <value>Value of type String.</value>
		public string SourceAddressCode
		{
			get
			{
				return _sourceAddressCode;
			}
			set
			{
				// A value that fails the positive-integer check is reported to the validator but
				// is still stored. Validation here never rejects a value.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The message path is built from the nearest referrable ancestor. Without a
					// referrable ancestor the path is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SourceAddressCode", value));
				}
				_sourceAddressCode = value;
			}
		}
		
		/// <value>Value of type String.</value>
		public string SourceAddressMask
		{
			get
			{
				return _sourceAddressMask;
			}
			set
			{
				// The same rule applies as for SourceAddressCode: the value is reported when
				// invalid and stored anyway.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SourceAddressMask", value));
				}
				_sourceAddressMask = value;
			}
		}
		
		/// <value>Value of type String.</value>
		public string SourceAddressRangeEnd
		{
			get
			{
				return _sourceAddressRangeEnd;
			}
			set
			{
				// The same rule applies as for SourceAddressCode: the value is reported when
				// invalid and stored anyway.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SourceAddressRangeEnd", value));
				}
				_sourceAddressRangeEnd = value;
			}
		}
		
		/// <value>Value of type String.</value>
		public string SourceAddressRangeStart
		{
			get
			{
				return _sourceAddressRangeStart;
			}
			set
			{
				// The same rule applies as for SourceAddressCode: the value is reported when
				// invalid and stored anyway.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SourceAddressRangeStart", value));
				}
				_sourceAddressRangeStart = value;
			}
		}
		#endregion

		#region Methods of DiagnosticExternalAuthenticationIdentification

		/// <summary>
		/// Accepts a <see cref=" IVisitor "/> and implements Visitor pattern.
		/// </summary>
		/// <param name="visitor"> The visitor that accesses this instance.</param>
		/// <param name="role">The role in which the visitor accesses this instance.</param> 
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(
				     this,
				     role);
		}
		#endregion

		#region TypeDescriptor
		/// <summary>
		/// This is the static type descriptor for this type.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticExternalAuthenticationIdentification));
					_typeDescriptor.XsdName = "DIAGNOSTIC-EXTERNAL-AUTHENTICATION-IDENTIFICATION";
					_typeDescriptor.QualifiedName = "DiagnosticExternalAuthenticationIdentification";
					_typeDescriptor.Description = @"This meta-class represents the ability to support the authentication of diagnostic clients.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticExternalAuthenticationIdentificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExternalAuthenticationIdentificationHelper.TypeDescriptor.PropertyDescriptors["SourceAddressCode"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExternalAuthenticationIdentificationHelper.TypeDescriptor.PropertyDescriptors["SourceAddressMask"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExternalAuthenticationIdentificationHelper.TypeDescriptor.PropertyDescriptors["SourceAddressRangeEnd"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExternalAuthenticationIdentificationHelper.TypeDescriptor.PropertyDescriptors["SourceAddressRangeStart"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Implements the GetTypeDescriptor method to return the static type descriptor.
		/// </summary>
		/// <returns>The type descriptor for this type.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue/SetPropertyValue
		/// <summary>
		/// Implements the getter function for IAutosarObject.GetPropertyValue.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value is to be returned.</param>
		/// <param name="found">Indicates if the property was found.</param>
		/// <returns>Property value.</returns>
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			object ret = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return ret;
			}
			else if (propertyName == "SourceAddressCode")
			{
				found = true;
				return this.SourceAddressCode;			}
			else if (propertyName == "SourceAddressMask")
			{
				found = true;
				return this.SourceAddressMask;			}
			else if (propertyName == "SourceAddressRangeEnd")
			{
				found = true;
				return this.SourceAddressRangeEnd;			}
			else if (propertyName == "SourceAddressRangeStart")
			{
				found = true;
				return this.SourceAddressRangeStart;			}
			found = false;
			return null;
		}

		/// <summary>
		/// Implements the setter function for IAutosarObject.SetPropertyValue.
		/// </summary>
		/// <param name="propertyName"> The name of the property whose value is to be set</param>
		/// <param name="value">The property value to be set.</param>
		/// <returns>Returns if the function succeeds.</returns>
		public override bool SetPropertyValue(string propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;			}
			else if (propertyName == "SourceAddressCode")
			{
				// A value that is not a string becomes null. The setter's validation still runs on
				// it before the method reports success.
				this.SourceAddressCode = value as String;
				return true;			}
			else if (propertyName == "SourceAddressMask")
			{
				this.SourceAddressMask = value as String;
				return true;			}
			else if (propertyName == "SourceAddressRangeEnd")
			{
				this.SourceAddressRangeEnd = value as String;
				return true;			}
			else if (propertyName == "SourceAddressRangeStart")
			{
				this.SourceAddressRangeStart = value as String;
				return true;			}
			return false;
		}
		#endregion
		
		#region IXmlFormat member
		/// <summary>
		/// This method shall be implemented by classes to support writing a XML Representation from the current
		/// object using the given <see cref ="System.Xml.XmlWriter"/>.
		/// This method is responsible for writing all elements to its XML representation.
		/// All attribute representation related to the given object are delegated to WriteAttributesAsXml().
		/// </summary>
		/// <param name="xmlWriter">Instance of <see cref="System.Xml.XmlWriter"/> to use for writing.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml (xmlWriter);
			// Only values that are set are written. The null check reads the field, and the write
			// goes through the getter, which returns the same field.
			if (_sourceAddressCode != null)
			{
				xmlWriter.WriteStartElement("SOURCE-ADDRESS-CODE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SourceAddressCode);
				xmlWriter.WriteEndElement();
			}
			if (_sourceAddressMask != null)
			{
				xmlWriter.WriteStartElement("SOURCE-ADDRESS-MASK", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SourceAddressMask);
				xmlWriter.WriteEndElement();
			}
			if (_sourceAddressRangeEnd != null)
			{
				xmlWriter.WriteStartElement("SOURCE-ADDRESS-RANGE-END", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SourceAddressRangeEnd);
				xmlWriter.WriteEndElement();
			}
			if (_sourceAddressRangeStart != null)
			{
				xmlWriter.WriteStartElement("SOURCE-ADDRESS-RANGE-START", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SourceAddressRangeStart);
				xmlWriter.WriteEndElement();
			}
		}
		
		
		/// <summary>
		/// This method shall be implemented by classes to support reading of elements from a XML representation using
		/// the given <see cref="System.Xml.XmlReader"/>. This method represents the inverse method to
		/// WriteElementsAsXml().
		/// This is internal usage (non-API).
		/// </summary>
		/// <param name="xmlReader"> Instance of <see cref="System.Xml.XmlReader"/> to use for reading.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			
			// The elements are matched one after another in schema order. An element that appears
			// out of order is not picked up by this pass.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-ADDRESS-CODE")
			{
				// An empty element such as <SOURCE-ADDRESS-CODE/> leaves the value unchanged. The
				// outer Read still moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-ADDRESS-CODE");
					// The value goes through the validating setter, so invalid file content is
					// reported but kept.
					this.SourceAddressCode = xmlReader.ReadContentAsString();
				}
				// This moves past the end tag, or past the empty element, to the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-ADDRESS-MASK")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-ADDRESS-MASK");
					this.SourceAddressMask = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-ADDRESS-RANGE-END")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-ADDRESS-RANGE-END");
					this.SourceAddressRangeEnd = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-ADDRESS-RANGE-START")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-ADDRESS-RANGE-START");
					this.SourceAddressRangeStart = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
		}
		#endregion

	}
}
