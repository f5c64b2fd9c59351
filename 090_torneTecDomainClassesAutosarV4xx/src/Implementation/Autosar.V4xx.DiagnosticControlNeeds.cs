/*
 * Represents a diagnostic control service need: an identifiable element carrying a list of
 * audiences, a diagnostic requirement id and a security access level, the last two held as
 * validated text. Beyond generic property access and XML round-tripping, it manages the
 * identifiable children it inherits (short name fragments, long name, description, admin data,
 * introduction, annotations). The indexer searches them by short name, AcceptVisitor walks them
 * and DeleteChild detaches them. The three own properties are described through the diagnostic
 * capability element interface helper, and the XML reader expects them in the order the writer
 * emits them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticControlNeeds : AutosarIdentifiableObject, IDiagnosticControlNeeds
	{
		public DiagnosticControlNeeds()
			: base()
		{
		}
		public DiagnosticControlNeeds(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		public DiagnosticControlNeeds(String shortName)
			: base(shortName)
		{
		}
		/// <summary>
		/// Created on first read and never null afterwards; nothing here checks for duplicate
		/// entries.
		/// </summary>
		public IList<DiagnosticAudienceEnum> Audiences
		{
			get
			{
				if (this._audiences == null)
				{
					this._audiences = new List<DiagnosticAudienceEnum>();
				}
				return this._audiences;
			}
		}

		/// <summary>
		/// Invalid ids are reported under this element's own path and stored anyway, so the getter
		/// returns exactly what was set.
		/// </summary>
		public String DiagRequirement
		{
			get
			{
				return _diagRequirement;
			}
			set
			{
				if (DomainClassHelpers.CheckDiagRequirementIdStringFacets(value) == false)
				{
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DiagRequirement", value, null/*the regex for this property is hard coded into the method DomainClassHelpers.CheckDiagRequirementIdStringFacets*/));
				}
				this._diagRequirement = value;
			}
		}

		/// <summary>
		/// Same reporting rule as DiagRequirement, but checked against the positive-integer facets.
		/// </summary>
		public String SecurityAccessLevel
		{
			get
			{
				return _securityAccessLevel;
			}
			set
			{
				if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SecurityAccessLevel", value, null/*the regex for this property is hard coded into the method DomainClassHelpers.CheckPositiveIntegerFacets*/));
				}
				this._securityAccessLevel = value;
			}
		}

		private IList<DiagnosticAudienceEnum> _audiences;

		private String _diagRequirement;

		private String _securityAccessLevel;
		/// <summary>
		/// Looks up a short name among the child containers in a fixed order: description, admin
		/// data, introduction, then annotations. The first non-null hit wins, so a name present in
		/// two containers resolves to the earlier one; null means none of them has it. Short name
		/// fragments and the long name are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null)
						return result;
				}

				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
						return result;
				}

				if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null)
						return result;
				}

				result = this.Annotations[shortName];
				if (result != null)
					return result;


				return null;
			}
		}
		/// <summary>
		/// Visits this node, then each present child in a fixed order one level deeper. The level
		/// check is repeated before every child, but the level is raised only once, so all children
		/// share the same depth. With MaxLevel equal to the entry level, only this node is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit(this, role);


			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0)
				{
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}

			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					this.LongName.AcceptVisitor(visitor, "LongName");
				}

			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					this.Desc.AcceptVisitor(visitor, "Desc");
				}

			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}

			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					this.Introduction.AcceptVisitor(visitor, "Introduction");
				}

			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
				{
					this.Annotations.AcceptVisitor(visitor, "Annotations");
				}

			}

			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built once on first access and cached. It lists every interface this class realizes,
		/// from the control-needs interface down to the base object interface, while the three own
		/// property descriptors come from the diagnostic capability element helper.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (null == _typeDescriptor)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticControlNeeds));
					_typeDescriptor.XsdName = "DIAGNOSTIC-CONTROL-NEEDS";
					_typeDescriptor.QualifiedName = "DiagnosticControlNeeds";
					_typeDescriptor.Description = "This meta-class indicates a service use-case for reporting the controlled status by diagnostic services.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticControlNeedsHelper.TypeDescriptor);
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
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// Inherited names resolve through the base first; unknown names set found to false and
		/// return null.
		/// </summary>
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			Object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "Audiences")
			{
				found = true;
				return this.Audiences;
			}
			if (propertyName == "DiagRequirement")
			{
				found = true;
				return this.DiagRequirement;
			}
			if (propertyName == "SecurityAccessLevel")
			{
				found = true;
				return this.SecurityAccessLevel;
			}
			found = false;
			return null;
		}
		public override Boolean SetPropertyValue(String propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			// The Audiences branch replaces the list and then returns true.
			if (propertyName == "Audiences")
			{
				this.Audiences.Clear();
				// Each element of the given sequence is appended in order, duplicates included.
				foreach (DiagnosticAudienceEnum itemToAdd in (value as IEnumerable<DiagnosticAudienceEnum>))
				{
					this.Audiences.Add(itemToAdd);
				}
				return true;
			}
			if (propertyName == "DiagRequirement")
			{
				// A non-string value becomes null through the as-cast and still passes through the
				// validating setter.
				this.DiagRequirement = value as string;
				return true;
			}
			if (propertyName == "SecurityAccessLevel")
			{
				this.SecurityAccessLevel = value as string;
				return true;
			}
			return false;
		}


		/// <summary>
		/// For a specific child, it first deletes everything beneath it by passing null to the
		/// child's own DeleteChild and marks it deleted, so later visitor passes skip it. It then
		/// detaches the child from whichever slot holds it, matching single-valued slots by
		/// reference. Marking happens before the slot search, so an object held by none of the
		/// slots is marked deleted and then rejected with ArgumentOutOfRangeException.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				// The fragment collection does its own removal; with null it is asked to delete
				// all of its fragments.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			// Annotations is the last slot, so here both a matched annotation and the null case
			// end the method.
			if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// Written after the base elements in the order audiences, requirement, access level, which
		/// ReadElementsFromXml relies on. Null strings and an empty audience list write nothing.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.Audiences.Count > 0)
			{
				xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (DiagnosticAudienceEnum item in this.Audiences)
				{
					xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
					// Enum member names use underscores where the XML uses hyphens: a member named
					// X_Y is written as X-Y, and the reader reverses this.
					xmlWriter.WriteString(item.ToString().Replace("_", "-"));
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this._diagRequirement != null)
			{
				xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DiagRequirement);
				xmlWriter.WriteEndElement();
			}
			if (this._securityAccessLevel != null)
			{
				xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SecurityAccessLevel);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each block runs only if the reader is already on its element, so absent elements are
			// skipped; afterwards the reader sits on the node following the last element consumed.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
						{
							// An empty AUDIENCE element adds nothing; the Read below still steps
							// past it.
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								DiagnosticAudienceEnum parsedValue;
								// Audiences read here are appended to any already in the list, not
								// replacing them; when TryParseEnum fails, the value is not added.
								if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "Audiences"))
								{
									this.Audiences.Add(parsedValue);
								}
							}
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
						}
					}
				}
				//jump over end element
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					//read text or CDATA node
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
					// ReadContentAsString leaves the reader on the closing tag, which the next
					// Read steps past.
					this.DiagRequirement = xmlReader.ReadContentAsString();
				}
				//jump to next xml node
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					//read text or CDATA node
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
					this.SecurityAccessLevel = xmlReader.ReadContentAsString();
				}
				//jump to next xml node
				xmlReader.Read();
			}
		}




	}
}
