/*
 * Holds a removed diagnostic-needs element with three values of its own: an audience list, a
 * requirement text and a security-access-level text. These sit on top of the identifiable base and
 * are wired into the shared object model. Property access by name and XML reading and writing call
 * the base class first, then handle these three members. XML uses a fixed element order after the
 * base elements: AUDIENCES, then DIAG-REQUIREMENT, then SECURITY-ACCESS-LEVEL. The two string
 * setters report a pattern failure to the validator but still store the value.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the needs of a software-component to provide
	/// the capability to implement an indicator. [LifeCycleStatus = REMOVED!!!]
	/// </summary>
	public  class DiagnosticIndicatorNeeds : AutosarIdentifiableObject, IDiagnosticIndicatorNeeds
	{
		#region Fields
		/// <summary>
		/// Stays null until something reads Audiences, which creates it on first access.
		/// </summary>
		private IList<DiagnosticAudienceEnum> _audiences;
		private string _diagRequirement;
		private string _securityAccessLevel;
		/// <summary>
		/// Shared by every instance and filled once by the static TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors
		public DiagnosticIndicatorNeeds()
		{
		}

		public DiagnosticIndicatorNeeds(IAutosarObjectBase parent)
			:base(parent)
		{
		}

		public DiagnosticIndicatorNeeds(string shortName)
			: 
			base(shortName)
		{
		}
		#endregion

		#region Properties
		public IList<DiagnosticAudienceEnum> Audiences
		{
			get
			{
                // Because of this lazy creation Audiences never returns null, so callers can use
                // Count without a check.
                if(_audiences == null)
                {
					_audiences = new List<DiagnosticAudienceEnum>();
                }
				return _audiences;
			}
		}

		public string DiagRequirement
		{
			get
			{
				return _diagRequirement;
			}
			set
			{
				// A failed check only submits a message. The next line still stores the value, so
				// invalid text is kept and written back to XML unchanged.
				if(!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value));
				}
				_diagRequirement = value;
			}
		}

		public string SecurityAccessLevel
		{
			get
			{
				return _securityAccessLevel;
			}
			set
			{
				// Follows the same pattern as DiagRequirement but checks positive-integer facets.
				// The value stays text, so "3" is stored as a string and not parsed.
				if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value));
				}
				_securityAccessLevel = value;
			}
		}

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches Desc, AdminData, Introduction and then Annotations, in that order, and
				// returns the first non-null hit. Null parts are skipped, and the result is null
				// when nothing matches.
				IAutosarReferrableObject obj;
				if (Desc != null)
				{
					obj = Desc[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if (AdminData != null)
				{
					obj = AdminData[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if (Introduction != null)
				{
					obj = Introduction[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				obj = Annotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				return null;
			}
		}

		#endregion

		#region IAutosarElement Members

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted node skips its whole subtree, including the Visit call for itself.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// This node is visited before its children, and CurrentLevel is raised so each child
			// is checked one level deeper. With MaxLevel 0, only this node is visited, because
			// CurrentLevel becomes 1.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// Restores the level so the parent's next siblings see the same depth.
			visitor.CurrentLevel--;
		}

		#endregion

		#region ITypeDescriptorProvider Members

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field.
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticIndicatorNeeds));
					_typeDescriptor.XsdName = "DIAGNOSTIC-INDICATOR-NEEDS";
					_typeDescriptor.QualifiedName = "DiagnosticIndicatorNeeds";
					_typeDescriptor.Description = "This meta-class represents the needs of a software-component to provide the capability to implement an indicator. [LifeCycleStatus = REMOVED!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "removed";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIndicatorNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The three property descriptors are taken from the capability-element
					// interface's descriptor rather than created here, so this type shares that
					// metadata.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
        #endregion

        #region IAutosarObjectBase Members
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base resolves inherited names first. Only when it reports not found are this
            // type's three names tried, and any other name resets found to false.
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }
            else
            {
                if(propertyName == "Audiences")
                {
                    found = true;
                    return Audiences;
                }
                else if(propertyName == "DiagRequirement")
                {
                    found = true;
                    return DiagRequirement;
                }
                else if(propertyName == "SecurityAccessLevel")
                {
                    found = true;
                    return SecurityAccessLevel;
                }
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A true from the base ends the call before this type's names are checked.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            else
            {
                if (propertyName == "Audiences")
                {
                    // Replaces the list contents: existing audiences are cleared, then each
                    // supplied item is added in sequence order.
                    this.Audiences.Clear();
                    foreach (var obj in value as IEnumerable<DiagnosticAudienceEnum>)
                    {
                        this.Audiences.Add(obj);
                    }
                    return true;
                }
                else if (propertyName == "DiagRequirement")
                {
                    // Goes through the property setter, so the pattern check and validator message
                    // apply here too.
                    DiagRequirement = value as string;
                    return true;
                }
                else if (propertyName == "SecurityAccessLevel")
                {
                    SecurityAccessLevel = value as string;
                    return true;
                }
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first has its own children deleted by passing null, then is flagged
            // deleted, and only afterwards is detached below.
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
              ShortNameFragments.DeleteChild(objectToBeDeleted);
              if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
              this.LongName = null;
              if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
              this.Desc = null;
              if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
              this.AdminData = null;
              if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
              this.Introduction = null;
              if(objectToBeDeleted != null) return;
            }
            // A non-null object that matched none of the children above falls through to the
            // exception.
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
              Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
               throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region IXmlFormat Members
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Writes the list only when it has items, so an empty list and one never touched give
            // the same XML.
            if (Audiences.Count > 0)
            {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
                foreach(DiagnosticAudienceEnum propValue in Audiences)
                {
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
                    // Underscores in enum names become hyphens, so a member FOO_BAR is written as
                    // FOO-BAR. Reading reverses this.
                    xmlWriter.WriteString(propValue.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Checks the field rather than the getter. Null means absent and writes nothing, while
            // an empty string writes an empty element.
            if(_diagRequirement != null)
            {
                xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DiagRequirement);
                xmlWriter.WriteEndElement();
            }
            if(_securityAccessLevel != null)
            {
                xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SecurityAccessLevel);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The reader must sit on the first element after those the base consumed. Each of the
            // three elements is optional, but each is checked only once, so they must appear in
            // this order.
            base.ReadElementsFromXml(xmlReader);
				if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCES"))
				{
					if(xmlReader.IsEmptyElement == false)
					{
						// Moves inside AUDIENCES. The loop then consumes AUDIENCE items until the
						// matching end tag.
						xmlReader.Read();
						while(true)
						{
							if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCE"))
							{
								if (!xmlReader.IsEmptyElement)
								{
									xmlReader.Read();
	                                DiagnosticAudienceEnum enumValue;
	                                // Hyphens become underscores before parsing, and text that
	                                // does not parse is not added.
	                                if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Audiences") == true)
									{
										Audiences.Add(enumValue);
									}
								}
								// Steps past the AUDIENCE end tag, or past the element itself when
								// it is empty.
								xmlReader.Read();
							}
							else
							{
                                if((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AUDIENCES"))
                                {
                                    break;
                                }
								// Any other node inside the list goes to the shared handler, with
								// the list name for context.
								XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
                            }
						}
					}
					// Steps past the AUDIENCES end tag, or past the empty element.
					xmlReader.Read();
				}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
			{
				// An empty DIAG-REQUIREMENT element leaves the property unchanged. Otherwise its
				// text goes through the setter and that setter's validation.
				if(xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
					DiagRequirement = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
			{
				if(xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
					// Also goes through the setter, so the positive-integer check runs while
					// reading.
					SecurityAccessLevel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
