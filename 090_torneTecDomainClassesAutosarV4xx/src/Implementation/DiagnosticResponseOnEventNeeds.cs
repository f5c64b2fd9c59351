using System.Collections.Generic;
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region classes

	#region DiagnosticResponseOnEventNeeds class

	/// <summary>
	/// This meta-class indicates a service use-case for the diagnostic service ResponseOnEvent.
	///
	/// [LifeCycleStatus = REMOVED!!!]
	/// </summary>
	public class DiagnosticResponseOnEventNeeds : AutosarIdentifiableObject, IDiagnosticResponseOnEventNeeds
	{
		#region fields
		private IList<DiagnosticAudienceEnum> _audiences; // zero or more elements
		private string _diagRequirement;
		private string _securityAccessLevel;
		#endregion

		/// <summary>
		/// Creates an instance <see cref="DiagnosticResponseOnEventNeeds" />.
		/// </summary>
		public DiagnosticResponseOnEventNeeds()
		{
		}

		/// <summary>
		/// Creates an instance of <see cref="DiagnosticResponseOnEventNeeds" />.
		/// </summary>
      /// <param name="parent">The parent to which the new object belongs.</param>
		public DiagnosticResponseOnEventNeeds(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Creates an instance of <see cref="DiagnosticResponseOnEventNeeds" />.
		/// </summary>
      /// <param name="shortName">The short name.</param>
		public DiagnosticResponseOnEventNeeds(string shortName) : base(shortName)
		{
		}



		#region IDiagnosticResponseOnEventNeeds Members
		/// <summary>
		/// Gets the value of the aggregation &lt;i&gt;Audiences&lt;/i&gt;.
		///
		/// This aggregation is defined in the M2 meta-model class &lt;<see cref="IDiagnosticResponseOnEventNeeds"/>&gt;.
		/// </summary>
		public IList<DiagnosticAudienceEnum> Audiences 
		{ 
			get
			{
				// Created on first access, so Audiences is never null and callers can add to it
				// directly.
				if (_audiences == null)
				{
					_audiences = new List<DiagnosticAudienceEnum>();
				}
				return _audiences;
			}
		}

		/// <summary>
		/// Gets/sets the attribute &lt;i&gt;DiagRequirement&lt;/i&gt;.
		/// This attribute is defined in the M2 meta-model class &lt;<see cref="IDiagnosticResponseOnEventNeeds"/>&gt;.
		/// </summary>
		public string DiagRequirement 
		{ 
			get { return _diagRequirement; } 
			set
			{
			// A failed format check only submits a validation message; the value is stored anyway,
			// so invalid strings remain readable and are written back out.
			if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
			{
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value, null));
			}
				_diagRequirement = value; 
			}
		}

		/// <summary>
		/// Gets/sets the attribute &lt;i&gt;SecurityAccessLevel&lt;/i&gt;.
		/// This attribute is defined in the M2 meta-model class &lt;<see cref="IDiagnosticResponseOnEventNeeds"/>&gt;.
		/// </summary>
		public string SecurityAccessLevel 
		{ 
			get { return _securityAccessLevel; } 
			set
			{
			// As with DiagRequirement, a value that fails the positive-integer check is reported
			// but still kept, and is stored as a string, not a number.
			if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
			{
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value, null));
			}
				_securityAccessLevel = value; 
			}
		}
		#endregion

		#region DomainClassImplementation members



      /// <summary>
      /// Looks for the AUTOSAR referrable object &lt;i&gt;shortName&lt;/i&gt; in the namespaces embedded in the current object.
      /// </summary>
      /// <param name="shortName">The short name of the AUTOSAR referrable object to look for.</param>
      /// <returns>Returns a reference to the referrable object, if found, otherwise, if no object with this short name was found, null.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
         	// Children are searched in a fixed order (Desc, AdminData, Introduction, Annotations)
         	// and the first match wins, so a duplicate short name lower down is hidden.
         	if (Desc != null)
         	{
         		IAutosarReferrableObject result = Desc[shortName];
         		if (result != null) return result;
         	}
				if (AdminData != null)
				{
					IAutosarReferrableObject result = AdminData[shortName];
					if (result != null) return result;
				}
				if (Introduction != null)
				{
					IAutosarReferrableObject result = Introduction[shortName];
					if (result != null) return result;
				}
				// Annotations is dereferenced without a null check, unlike the preceding children.
				IAutosarReferrableObject result1 = Annotations[shortName];
			if (result1 != null) return result1;
         	// none found
            return null;
         }
      }


		/// <summary>
		/// Accepts a visitor that visits this element.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role description for this element within the parent.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;

			visitor.Visit(this, role);

			// Depth is raised before visiting children so MaxLevel limits how deep aggregations
			// are walked; it is restored afterwards so siblings see the original level.
			visitor.CurrentLevel++;
			//Aggregation 'ShortNameFragments'.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			//Aggregation 'LongName'.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			//Aggregation 'Desc'.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			//Aggregation 'AdminData'.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			//Aggregation 'Introduction'.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			//Aggregation 'Annotations'.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			visitor.CurrentLevel--;
		}


		/// <summary>
		/// Gets the type descriptor for this M2 meta-class.
		/// This property is automatically implemented when the M2 model is compiled.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticResponseOnEventNeeds));
					_typeDescriptor.XsdName = "DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS";
					_typeDescriptor.QualifiedName = "DiagnosticResponseOnEventNeeds";
					_typeDescriptor.Description = "This meta-class indicates a service use-case for the diagnostic service ResponseOnEvent. [LifeCycleStatus = REMOVED!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "removed";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
						_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
						_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
				}
				return _typeDescriptor;
			}
		}


		private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor for this object.
      /// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// Gets the value of a property.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="found">If true, a property with name &lt;i&gt;propertyName&lt;/i&gt; was found.</param>
		/// <returns>Returns the property value or null if a property with name &lt;i&gt;propertyName&lt;/i&gt; was not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;

			if (propertyName == "Audiences")
			{
				found = true;
				return Audiences;
			}
			if (propertyName == "DiagRequirement")
			{
				found = true;
				return DiagRequirement;
			}
			if (propertyName == "SecurityAccessLevel")
			{
				found = true;
				return SecurityAccessLevel;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="value">The new value for the property.</param>
		/// <returns>Returns true if the property was successfully set, false if a property with name &lt;i&gt;propertyName&lt;/i&gt; was not found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "Audiences")
			{
				// The list is cleared before copying, so this replaces rather than appends; a
				// value that is not an IEnumerable of DiagnosticAudienceEnum makes the foreach
				// throw after the list is already empty.
				Audiences.Clear();
				foreach (var element in value as IEnumerable<DiagnosticAudienceEnum>)
					Audiences.Add(element);
				return true;
			}
			if (propertyName == "DiagRequirement")
			{
				DiagRequirement = value as string;
				return true;
			}
			if (propertyName == "SecurityAccessLevel")
			{
				SecurityAccessLevel = value as string;
				return true;
			}

			return false;
		}

      
      /// <summary>
      /// Deletes all direct child objects.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
			if (objectToBeDeleted != null)
			{
				// Grandchildren are deleted and the object is flagged before it is detached, so it
				// is marked deleted even when it is then found not to be a child and an exception
				// is thrown.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) )
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
         	if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation) )
			{
				Annotations.DeleteChild(objectToBeDeleted);
         	return;
			}

         // Reached only when a non-null object matches none of the aggregations.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      
		/// <summary>
		/// Writes all XML elements of this class to <i>XmlWriter</i>.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			//write aggregation element
			if (Audiences.Count > 0)
			{
				// Nothing is written for an empty list, so an empty AUDIENCES wrapper never
				// appears in output.
				xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (DiagnosticAudienceEnum element in Audiences)
				{
					xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(element.ToString().Replace("_", "-"));
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			//write element containing atomic attribute value
         if (_diagRequirement != null)
			{
				xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl); 
         	xmlWriter.WriteString(DiagRequirement);
         	xmlWriter.WriteEndElement();
			}
			//write element containing atomic attribute value
         if (_securityAccessLevel != null)
			{
				xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl); 
         	xmlWriter.WriteString(SecurityAccessLevel);
         	xmlWriter.WriteEndElement();
			}

		}

		/// <summary>
		/// Reads all XML elements from <i>XmlReader</i>.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			//read aggregation element
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCES"))
			{
				// A self-closing AUDIENCES has no content or end tag, so only the final Read below
				// is needed to move past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					do
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCE"))
						{
							// Steps from the AUDIENCE start tag onto its text; the Read after
							// parsing then leaves the AUDIENCE end tag so the loop sees the next
							// sibling.
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								// A value that does not parse is not added, so unknown audiences drop
								// out of the list on read.
								if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), 
										out DiagnosticAudienceEnum enumValue, this, "Audiences"))
									Audiences.Add(enumValue);
							}
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AUDIENCES"))
							break;
						else
						{
							// Any other node is passed to the handler, which must advance the
							// reader, or this loop would never end.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
						}
					}
					while (true);
				 }
				// Moves past the AUDIENCES end tag, or past the self-closing element, so the next
				// element check starts at the following sibling.
				xmlReader.Read();
			 }
			//read XML element with atomic attribute value
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-REQUIREMENT"))
			{
         	// An empty DIAG-REQUIREMENT element leaves the property unchanged instead of setting
         	// it to an empty string.
         	if (!xmlReader.IsEmptyElement)
         	{
					xmlReader.Read(); 
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
         		DiagRequirement = xmlReader.ReadContentAsString();
				}
				// Consumes the end tag, or the empty element itself, so the following check sees
				// the next sibling; elements must appear in this order to be read.
				xmlReader.Read();
			}
			//read XML element with atomic attribute value
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL"))
			{
         	// Same pattern as DIAG-REQUIREMENT; an empty element leaves SecurityAccessLevel
         	// unchanged.
         	if (!xmlReader.IsEmptyElement)
         	{
					xmlReader.Read(); 
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
         		SecurityAccessLevel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion

	}
	#endregion
	#endregion
}
