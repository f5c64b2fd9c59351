/*
 * Holds four optional string attributes that limit how a crypto key slot may be modified. Values
 * can arrive through the property setters, through the name-based SetPropertyValue, or through
 * ReadElementsFromXml, and all three paths end in the same setters, so every value gets the same
 * check. Outbound, the values are exposed through GetPropertyValue, WriteElementsAsXml and the
 * visitor hook. Each override asks the base class first, so inherited members are handled before
 * these four. A static type descriptor, built on first use, lists the four properties for code
 * that works with descriptors.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Domain class <c>CryptoKeySlotAllowedModification</c>.
	/// </summary>
	public class CryptoKeySlotAllowedModification : AutosarObject, ICryptoKeySlotAllowedModification
	{
		#region Constructors

		/// <summary>
		/// Standard constructor for class <c>CryptoKeySlotAllowedModification</c>.  
		/// </summary>
		public CryptoKeySlotAllowedModification()
		{
		}
		
		/// <summary>
		/// Constructor for class <c>CryptoKeySlotAllowedModification</c>. 
		/// </summary>
		/// <param name="parent">
		/// The initial parent of the newly created instance.
		/// </param>
		public CryptoKeySlotAllowedModification(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
		
		#region Domain Interface
		
		//| Domain class attribute <c>allowContentTypeChange</c>.
		private string _allowContentTypeChange;
		
		//| Domain class attribute <c>exportability</c>.
		private string _exportability;
		
		//| Domain class attribute <c>maxNumberOfAllowedUpdates</c>.
		private string _maxNumberOfAllowedUpdates;
		
		//| Domain class attribute <c>restrictUpdate</c>.
		private string _restrictUpdate;
		
		//| Gets or sets domain class attribute <c>allowContentTypeChange</c> (can be <c>null</c>).
		public string AllowContentTypeChange
        {
			get
			{
				return _allowContentTypeChange;
			}
            set
            {
                // A failed check does not reject the value: it only submits a pattern-constraint
                // message, and the next line still stores the value. The reported path is the
                // nearest referrable ancestor's ElementPath plus "/.../". With no such ancestor
                // the ?. yields null, and the concatenation gives just "/.../".
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>() ?.ElementPath + "/.../", "AllowContentTypeChange", value, null));
                }

                _allowContentTypeChange = value;
            }
		}
		
		//| Gets or sets domain class attribute <c>exportability</c> (can be <c>null</c>).
		public string Exportability
        {
			get
			{
				return _exportability;
			}
            set
            {
                // Same boolean check as AllowContentTypeChange. A failing value is reported and
                // then kept anyway.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>() ?.ElementPath + "/.../", "Exportability", value, null));
                }

                _exportability = value;
            }
		}
		
		//| Gets or sets domain class attribute <c>maxNumberOfAllowedUpdates</c> (can be <c>null</c>).
		public string MaxNumberOfAllowedUpdates
        {
			get
			{
				return _maxNumberOfAllowedUpdates;
			}
            set
            {
                // Unlike the other three attributes, this one is checked as a positive integer. A
                // value that fails is still stored after its message is submitted.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>() ?.ElementPath + "/.../", "MaxNumberOfAllowedUpdates", value, null));
                }

                _maxNumberOfAllowedUpdates = value;
            }
		}
		
		//| Gets or sets domain class attribute <c>restrictUpdate</c> (can be <c>null</c>).
		public string RestrictUpdate
        {
			get
			{
				return _restrictUpdate;
			}
            set
            {
                // Same boolean check as the other flags. The message names "RestrictUpdate" so the
                // report points at this attribute.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>() ?.ElementPath + "/.../", "RestrictUpdate", value, null));
                }

                _restrictUpdate = value;
            }
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
			// A deleted object returns before calling the visitor, so traversals pass over it.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
		}

		#endregion
		
		#region Type descriptor

		//| Typedescriptor holder reference.
		private static ITypeDescriptor _typeDescriptor;
		
		//| Gets the <c>TypeDescriptor</c> for this class.
		public static ITypeDescriptor TypeDescriptor 
		{
			get
			{
				// Built on first access and then reused, so every later call returns the same
				// descriptor instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotAllowedModification));
					_typeDescriptor.XsdName = "CRYPTO-KEY-SLOT-ALLOWED-MODIFICATION";
					_typeDescriptor.QualifiedName = "CryptoKeySlotAllowedModification";
					_typeDescriptor.Description = "This meta-class restricts the allowed modification of a key stored in the key slot. [LifeCycleStatus = CANDIDATE!!!]";
					// Chains to the descriptor of AutosarObject, the base class of this type.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotAllowedModificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are looked up by name in the interface helper's
					// descriptor. These keys must match the property names used in
					// GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotAllowedModificationHelper.TypeDescriptor.PropertyDescriptors["AllowContentTypeChange"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotAllowedModificationHelper.TypeDescriptor.PropertyDescriptors["Exportability"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotAllowedModificationHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfAllowedUpdates"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotAllowedModificationHelper.TypeDescriptor.PropertyDescriptors["RestrictUpdate"]);
				}
				
				return _typeDescriptor;
			}
		}
		
		//| Gets the <c>TypeDescriptor</c> for this class.
		public override ITypeDescriptor GetTypeDescriptor() 
		{
			return TypeDescriptor;
		}

		#endregion
		
		#region Property Setter and Getter

		//| Gets the property value of the robject property specified by <paramref name="propertyName"/>.
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first. Only when it reports found = false are this class's
			// names tried, compared case-sensitively: "exportability" would not match.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if(propertyName == "AllowContentTypeChange")
			{
				found = true;
				return AllowContentTypeChange;
			}
			if(propertyName == "Exportability")
			{
				found = true;
				return Exportability;
			}
			if(propertyName == "MaxNumberOfAllowedUpdates")
			{
				found = true;
				return MaxNumberOfAllowedUpdates;
			}
			if(propertyName == "RestrictUpdate")
			{
				found = true;
				return RestrictUpdate;
			}
			
			// An unknown name yields found = false with a null result. That lets a caller tell a
			// missing property from one whose value is null.
			found = false;
			return null;
		}
		
	
		//| Sets the object <paramref name="value"/>  in the  robject property specified by <paramref name="propertyName"/>; returns <c>false</c> is the property is not supported.
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are handled by the base class, which returns true when it
			// accepts the name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if(propertyName == "AllowContentTypeChange")
			{
				// "value as string" turns a non-string value, for example a boxed int 5, into
				// null. That clears the field instead of throwing, and the method still returns
				// true.
				AllowContentTypeChange = value as string;
				return true;
			}
			if(propertyName == "Exportability")
			{
				Exportability = value as string;
				return true;
			}
			if(propertyName == "MaxNumberOfAllowedUpdates")
			{
				MaxNumberOfAllowedUpdates = value as string;
				return true;
			}
			if(propertyName == "RestrictUpdate")
			{
				RestrictUpdate = value as string;
				return true;
			}
			
			return false;
		}
		
		#endregion
		
		#region XML

		//| Writes all attribute and element properties as XML members.
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Emission tests the field for null, not the validity of the value, so text that
			// failed its check is still written. The four elements are written in a fixed order,
			// and ReadElementsFromXml depends on that order.
			if (_allowContentTypeChange != null)
			{
				xmlWriter.WriteStartElement("ALLOW-CONTENT-TYPE-CHANGE", XmlFormatHelpers.ArNamespaceUrl);
				// The getter returns the field just tested, so the written text is exactly the
				// stored value.
				xmlWriter.WriteString(AllowContentTypeChange);
				xmlWriter.WriteEndElement();
			}
			if (_exportability != null)
			{
				xmlWriter.WriteStartElement("EXPORTABILITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Exportability);
				xmlWriter.WriteEndElement();
			}
			if (_maxNumberOfAllowedUpdates != null)
			{
				xmlWriter.WriteStartElement("MAX-NUMBER-OF-ALLOWED-UPDATES", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MaxNumberOfAllowedUpdates);
				xmlWriter.WriteEndElement();
			}
			if (_restrictUpdate != null)
			{
				xmlWriter.WriteStartElement("RESTRICT-UPDATE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(RestrictUpdate);
				xmlWriter.WriteEndElement();
			}
		}

		//| Sets the corresponding properties from the XML member.
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Each element is tried once, in the same order the writer uses. An element that
			// arrives out of order, such as EXPORTABILITY before ALLOW-CONTENT-TYPE-CHANGE, causes
			// the earlier test to be skipped and that element is left unread.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOW-CONTENT-TYPE-CHANGE")
			{
                if (!xmlReader.IsEmptyElement)
                {
                    // For a non-empty element, this Read moves from the start tag onto its text.
                    // CheckTextNode then inspects that node, and ReadContentAsString consumes the
                    // text, stopping at the end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALLOW-CONTENT-TYPE-CHANGE");
                    AllowContentTypeChange = xmlReader.ReadContentAsString();
                }

				// This Read moves past the end tag, or past a self-closing element. A self-closing
				// element like <EXPORTABILITY/> leaves the property unchanged.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXPORTABILITY")
			{
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXPORTABILITY");
                    Exportability = xmlReader.ReadContentAsString();
                }

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-ALLOWED-UPDATES")
			{
                if (!xmlReader.IsEmptyElement)
                {
                    // Read as text and passed to the setter, so the positive-integer check applies
                    // here too. A value like "0" or "abc" is still kept after the report.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-ALLOWED-UPDATES");
                    MaxNumberOfAllowedUpdates = xmlReader.ReadContentAsString();
                }

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESTRICT-UPDATE")
			{
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESTRICT-UPDATE");
                    RestrictUpdate = xmlReader.ReadContentAsString();
                }

				// Leaves the reader on the node after RESTRICT-UPDATE for whatever handles the
				// rest of the element.
				xmlReader.Read();
			}
		}

		#endregion
	}
}
