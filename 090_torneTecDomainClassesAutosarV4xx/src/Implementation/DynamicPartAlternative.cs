/*
 * Holds one dynamic-part alternative: a reference to a signal I-PDU, plus a selector field code
 * and an initial-dynamic-part value, both kept as raw strings. The setters check the strings
 * against integer and boolean facets and report failures to the validator, but they store the
 * value either way, so invalid text read from XML is kept. XML writing and reading use the fixed
 * order I-PDU-REF, INITIAL-DYNAMIC-PART, SELECTOR-FIELD-CODE after the base elements.
 */
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class DynamicPartAlternative : AutosarObject, IDynamicPartAlternative
	{
		/// <summary>
		/// Created on the first read of IPduRef with this object as parent, so the getter never
		/// returns null; the property has no setter.
		/// </summary>
		private IISignalIPduObjectRef _iPduRef = null;

		private string _initialDynamicPart = null;

		private string _selectorFieldCode = null;

		private static ITypeDescriptor _typeDescriptor = null;

		public DynamicPartAlternative()
		{
		}

		public DynamicPartAlternative(IAutosarObjectBase parent) : base(parent)
		{
		}

		public IISignalIPduObjectRef IPduRef
		{
			get
			{
				if (_iPduRef == null)
				{
					_iPduRef = new ISignalIPduObjectRef(this);
				}

				return _iPduRef;
			}
		}

		public string InitialDynamicPart
		{
			get
			{
				return _initialDynamicPart;
			}

			set
			{
				// A value that fails the boolean facet check only produces a pattern-constraint
				// message; the assignment below still happens.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
				    // The message path is built from the nearest referrable ancestor.
				    // Without a referrable ancestor the path is just "/.../".
				    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "InitialDynamicPart", value));
				}
				_initialDynamicPart = value;
			}
		}

		public string SelectorFieldCode
		{
			get
			{
				return _selectorFieldCode;
			}

			set
			{
				// As with InitialDynamicPart, a failed integer facet check is reported and the
				// value is still stored.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
				    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "SelectorFieldCode", value));
				}
				_selectorFieldCode = value;
			}
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			// Because IPduRef is created on demand, the reference is visited whenever the raised
			// level is within MaxLevel.
			if (visitor.CurrentLevel <= visitor.MaxLevel && IPduRef != null)
			{
    			IPduRef.AcceptVisitor(visitor, "IPduRef");
			}

			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
				    _typeDescriptor = new TypeDescriptor(typeof(DynamicPartAlternative));
				    _typeDescriptor.XsdName = "DYNAMIC-PART-ALTERNATIVE";
				    _typeDescriptor.QualifiedName = "DynamicPartAlternative";
				    _typeDescriptor.Description = @"One of the Com IPdu alternatives that are transmitted in the Dynamic Part of the MultiplexedIPdu. The selectorFieldCode specifies which Com IPdu is contained in the DynamicPart within a certain transmission of a multiplexed PDU.";
				    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
				    _typeDescriptor.LifeCycleStatus = "valid";

				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDynamicPartAlternativeHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

				    _typeDescriptor.PropertyDescriptors.Add(IDynamicPartAlternativeHelper.TypeDescriptor.PropertyDescriptors["IPduRef"]);
				    _typeDescriptor.PropertyDescriptors.Add(IDynamicPartAlternativeHelper.TypeDescriptor.PropertyDescriptors["InitialDynamicPart"]);
				    _typeDescriptor.PropertyDescriptors.Add(IDynamicPartAlternativeHelper.TypeDescriptor.PropertyDescriptors["SelectorFieldCode"]);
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
			object value = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return value;
			}

			if (propertyName == "IPduRef")
			{
				found = true;
				return this.IPduRef;
			}
			if (propertyName == "InitialDynamicPart")
			{
				found = true;
				return this.InitialDynamicPart;
			}
			if (propertyName == "SelectorFieldCode")
			{
				found = true;
				return this.SelectorFieldCode;
			}
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if ( base.SetPropertyValue (propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "IPduRef")
			{
				// The reference can only be changed through the object that IPduRef returns, not
				// replaced through the generic setter, so this name throws instead of returning
				// false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DynamicPartAlternative.IPduRef' is readonly.");
			}
			if (propertyName == "InitialDynamicPart")
			{
				// A non-string value becomes null through the as-cast, which clears the field;
				// null still goes through the facet check.
				this.InitialDynamicPart = value as string;
				return true;
			}
			if (propertyName == "SelectorFieldCode")
			{
				this.SelectorFieldCode = value as string;
				return true;
			}
			return false;
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// A reference with a null or empty target path counts as unset and produces no
			// element.
			if (this.IPduRef != null && !string.IsNullOrEmpty(this.IPduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("I-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.IPduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested, so only null is skipped; an empty string is still
			// written.
			if (_initialDynamicPart != null)
			{
				xmlWriter.WriteStartElement("INITIAL-DYNAMIC-PART", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.InitialDynamicPart);
				xmlWriter.WriteEndElement();
			}
			if (_selectorFieldCode != null)
			{
				xmlWriter.WriteStartElement("SELECTOR-FIELD-CODE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SelectorFieldCode);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-REF")
			{
				// The reference object reads its element itself; the following Read steps past
				// that element.
				this.IPduRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-DYNAMIC-PART")
			{
				// An empty element leaves the current value unchanged, so the value stays null
				// when reading into a new object.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Moves onto the element's content and checks that it is a text node before
					// reading.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-DYNAMIC-PART");

					// ReadContentAsString leaves the reader on the closing tag, which the Read
					// below steps past. The value goes through the setter, so facet failures are
					// reported while reading.
					this.InitialDynamicPart = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SELECTOR-FIELD-CODE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SELECTOR-FIELD-CODE");

					this.SelectorFieldCode = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
		}

	} 
} 
