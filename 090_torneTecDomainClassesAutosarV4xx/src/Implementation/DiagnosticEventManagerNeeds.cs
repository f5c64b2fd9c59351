using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specifies the general needs on the configuration of the Diagnostic Event Manager (Dem) which are not related to a 
	/// particular item.
	///
	/// Tags: atp.Status=valid
	/// </summary>
	public class DiagnosticEventManagerNeeds : AutosarIdentifiableObject, IDiagnosticEventManagerNeeds
	{
		// Attributes
		private IList<DiagnosticAudienceEnum> _audiences;
		private string _diagRequirement;
		private string _securityAccessLevel;
		private static ITypeDescriptor _typeDescriptor;

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiagnosticEventManagerNeeds() :
			base()
		{
		}

		/// <summary>
		/// Constructor for setting the parent (owner) of this object.
		/// </summary>
		public DiagnosticEventManagerNeeds(IAutosarObjectBase parent) :
			base(parent)
		{
		}

		/// <summary>
		/// Constructor for setting the short name of this object.
		/// </summary>
		public DiagnosticEventManagerNeeds(string shortName) :
			base(shortName)
		{
		}
		#endregion

		#region Methods and properties
		/// <summary>
		/// The values represent the audience for whom the related diagnostic capability is available.
		///
		/// Tags: atp.Status=valid
		/// </summary>
		public IList<DiagnosticAudienceEnum> Audiences
		{
			get
			{
				// Created on first access, so this getter never returns null. Callers add to and
				// clear this same list instance directly.
				if (_audiences == null)
				{
					_audiences = new List<DiagnosticAudienceEnum>();
				}

				return _audiences;
			}
		}

		/// <summary>
		/// Unique identifier for the diagnostic capability. May be specification, or implementation specific.
		///
		/// Tags: atp.Status=valid
		/// </summary>
		public string DiagRequirement
		{
			get { return _diagRequirement; }
			set
			{
				// Failing values are only reported to the validator, never rejected. The value is
				// stored either way, so invalid input still survives a write and read cycle.
				if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value));
				}
				_diagRequirement = value;
			}
		}

		/// <summary>
		/// Is a value range. Specifies the required security access level to write/read the diagnostic element via UDS. The
		/// value 0x00 is excluded.
		///
		/// Tags: atp.Status=valid
		/// </summary>
		public string SecurityAccessLevel
		{
			get { return _securityAccessLevel; }
			set
			{
				// As with DiagRequirement, a failed check only submits a message; the value is
				// still assigned.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value));
				}
				_securityAccessLevel = value;
			}
		}

		/// <summary>
		/// Returns the child with the given short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject item;

				if (Desc != null)
				{
					item = ((IAutosarObject)Desc)[shortName];
					if (item != null)
					{
						return item;
					}
				}

				if (AdminData != null)
				{
					item = ((IAutosarObject)AdminData)[shortName];
					if (item != null)
					{
						return item;
					}
				}

				if (Introduction != null)
				{
					item = ((IAutosarObject)Introduction)[shortName];
					if (item != null)
					{
						return item;
					}
				}


				// Children are searched in the order Desc, AdminData, Introduction, Annotations,
				// and the first match wins. Null means no child has that short name.
				item = Annotations[shortName];
				if (item != null)
				{
					return item;
				}

				return null;
			}
		}
		#endregion

		/// <inheritdoc/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// The level is raised before visiting children and lowered at the end. Each child is
			// visited only while the level stays within MaxLevel, which bounds the depth of the
			// walk.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				// Object is the parent of the collection
				((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				// Object is the parent of the collection
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			visitor.CurrentLevel--;
		}

		#region ITypeDescriptor
		/// <summary>
		/// ITypeDescriptor implementation object for this class. It provides meta information about this class.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once, on first access, and cached in a static field shared by all
				// instances.
				if (_typeDescriptor == null)
				{
					// Constructs the object from which all meta information about this class can be retrieved
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticEventManagerNeeds));

					// AUTOSAR-specific information
					_typeDescriptor.XsdName = "DIAGNOSTIC-EVENT-MANAGER-NEEDS";
					_typeDescriptor.QualifiedName = "DiagnosticEventManagerNeeds";
					_typeDescriptor.Description = "Specifies the general needs on the configuration of the Diagnostic Event Manager (Dem) which are not related to a particular item.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventManagerNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Property descriptors are taken from the IDiagnosticCapabilityElement helper
					// rather than being created here, so they are the same descriptor objects that
					// interface uses.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
				}
				return _typeDescriptor;
			}
		}
		#endregion

		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <inheritdoc/>
		/// <remarks>Generic implementation</remarks>
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a name known to the base class never reaches
			// the checks below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if(propertyName == "Audiences")
			{
				found = true;
				return this.Audiences;
			}
			if(propertyName == "DiagRequirement")
			{
				found = true;
				return this.DiagRequirement;
			}
			if(propertyName == "SecurityAccessLevel")
			{
				found = true;
				return this.SecurityAccessLevel;
			}
			found = false;
			return null;
		}

		/// <inheritdoc/>
		// Sets the given property.
		// Returns a value indicating whether the given property could be set.
		/// <remarks>Generic implementation</remarks>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance; only names it does not handle fall through to
			// the properties of this class.
			if (base.SetPropertyValue(propertyName, value)) return true;
			if(propertyName == "Audiences")
			{
				// Replaces the contents but keeps the same list instance, so references already
				// handed out by Audiences see the new values.
				this.Audiences.Clear();
				foreach (var v in (value as IEnumerable<DiagnosticAudienceEnum>))
				{
					this.Audiences.Add(v);
				}
				return true;
			}
			if(propertyName == "DiagRequirement")
			{
				this.DiagRequirement = value as string;
				return true;
			}
			if(propertyName == "SecurityAccessLevel")
			{
				this.SecurityAccessLevel = value as string;
				return true;
			}
			return false;
		}

		/// <inheritdoc/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null) // delete all children
			{
				// The target's own children are deleted and the target is marked as deleted before
				// it is detached from this object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			if (objectToBeDeleted == null ||
				this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// Object is the parent of the collection
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null ||
				this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				// Object is the parent of the collection
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Reached when the object is not owned by this instance, so nothing is detached.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <inheritdoc/>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// An empty list writes no AUDIENCES element at all, and reading it back yields an
			// empty list.
			if (this.Audiences.Count > 0)
			{
				xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var v in this.Audiences)
				{
					xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
					// Enum names hold underscores, but the XML form uses hyphens. The read side
					// reverses this, so both replacements must stay in step for values to
					// round-trip.
					xmlWriter.WriteString(v.ToString().Replace("_", "-"));
					xmlWriter.WriteEndElement(); // AUDIENCE
				}
				xmlWriter.WriteEndElement(); // AUDIENCES
			}

			// Tests the backing field, so a null value omits the element, while an empty string
			// still writes an empty element.
			if (_diagRequirement != null)
			{
				xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DiagRequirement);
				xmlWriter.WriteEndElement(); // DIAG-REQUIREMENT
			}

			if (_securityAccessLevel != null)
			{
				xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SecurityAccessLevel);
				xmlWriter.WriteEndElement(); // SECURITY-ACCESS-LEVEL
			}
		}

		/// <inheritdoc/>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Elements are read only in the order AUDIENCES, DIAG-REQUIREMENT,
			// SECURITY-ACCESS-LEVEL, matching WriteElementsAsXml, and each is optional. An element
			// that appears out of this order is not picked up by these checks.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
			{
				// The current element (specified by its name) can only occurs once. It has a beginning and an end tag so parsing for empty elements
				// is finished. If there is no child for this element the parser knows that this one has no content. Otherwise continue.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read inside the scope of AUDIENCES tag

					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
						{
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read(); // read the content of the tag

								DiagnosticAudienceEnum temp_01;
								// Enum member names use underscores where the XML form uses hyphens,
								// so the text is converted back before parsing; this mirrors the write
								// side. A value that does not parse is left to TryParseEnum to report
								// against "Audiences" and is not added.
								if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out temp_01, this, "Audiences"))
								{
									this.Audiences.Add(temp_01);
								}
							}
							// ReadContentAsString stops at the AUDIENCE end tag; this moves past
							// it so the next loop pass sees a sibling or the closing AUDIENCES.
							xmlReader.Read();
							continue;
						}

						// Loop terminates by using break or error handler
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
						{
							break;
						}

						// If parser finds unknown tags, let the handler deal with them and continue parsing
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
					} while (true);
				}

				// Moves past the AUDIENCES end tag after the loop, or past the element itself when
				// it was written as an empty tag.
				xmlReader.Read(); // read the next tag because EndElement was read latest
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
			{
				// The current element (specified by its name) can only occurs once. It has a beginning and an end tag so parsing for empty elements
				// is finished. If there is no child for this element the parser knows that this one has no content. Otherwise continue.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read inside the scope of DIAG-REQUIREMENT tag
					// Reports content that is not a text node before the value is read as a
					// string.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
					this.DiagRequirement = xmlReader.ReadContentAsString();
				}

				xmlReader.Read(); // read the next tag because EndElement was read latest
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
			{
				// The current element (specified by its name) can only occurs once. It has a beginning and an end tag so parsing for empty elements
				// is finished. If there is no child for this element the parser knows that this one has no content. Otherwise continue.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read inside the scope of SECURITY-ACCESS-LEVEL tag
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
					this.SecurityAccessLevel = xmlReader.ReadContentAsString();
				}

				xmlReader.Read(); // read the next tag because EndElement was read latest
			}

		}
	}
}
