/*
 * Holds one SecOC secure-communication properties element of an AUTOSAR model: five length and
 * attempt settings stored as strings, a reference to a crypto service primitive, a collection of
 * job requirements and an optional variation point. Assigned values pass through property setters
 * that report pattern violations to the shared validator but still store the value. The same
 * members are reached in three ways, each in one fixed order: typed properties, the name-based
 * GetPropertyValue and SetPropertyValue pair, and a visitor walk. WriteElementsAsXml and
 * ReadElementsFromXml emit and consume the child elements in matching sequence after the base
 * class has handled the inherited ones, so both methods must keep that order together.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class SecOcSecureComProps : AutosarIdentifiableObject, ISecOcSecureComProps
	{
		#region IHasVariationPoint implementation

		/// <summary>
		/// Backing field for the optional variation point; null means the element has none, and it
		/// is then skipped by the visitor, the lookup and the XML writer.
		/// </summary>
		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			set
			{
				// The field is stored before the parent link is set, and a null value only clears
				// the field without touching the previously held variation point.
				_variationPoint = value;

				// Set the parent link to this element.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion // IHasVariationPoint implementation

		#region ISecOcSecureComProps implementation

		/// <summary>
		/// Kept as the raw text instead of a number so the exact lexical form read from XML is
		/// written back unchanged.
		/// </summary>
		private string _authInfoTxLength;
		public string AuthInfoTxLength
		{
			get
			{
				return _authInfoTxLength;
			}

			set
			{
				// Perform pattern check of the non-standard Autosar 4.2.2 data type PositiveInteger.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The check only reports a message to the validator; it never throws or
					// rejects, so the line below stores a value that failed the check just like a
					// valid one.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "AuthInfoTxLength", value, null));
				}

				_authInfoTxLength = value;
			}
		}

		private string _authenticationBuildAttempts;
		public string AuthenticationBuildAttempts
		{
			get
			{
				return _authenticationBuildAttempts;
			}

			set
			{
				// Perform pattern check of the non-standard Autosar 4.2.2 data type PositiveInteger.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "AuthenticationBuildAttempts", value, null));
				}

				_authenticationBuildAttempts = value;
			}
		}

		/// <summary>
		/// Created on first access, so the getter never returns null and callers can always
		/// configure the reference in place.
		/// </summary>
		private ICryptoServicePrimitiveObjectRef _authenticationRef;
		public ICryptoServicePrimitiveObjectRef AuthenticationRef
		{
			get
			{
				if (_authenticationRef == null)
				{
					// The new reference receives this element as its owner.
					_authenticationRef = new CryptoServicePrimitiveObjectRef(this);
				}

				return _authenticationRef;
			}
		}

		private string _authenticationVerifyAttempts;
		public string AuthenticationVerifyAttempts
		{
			get
			{
				return _authenticationVerifyAttempts;
			}

			set
			{
				// Perform pattern check of the non-standard Autosar 4.2.2 data type PositiveInteger.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "AuthenticationVerifyAttempts", value, null));
				}

				_authenticationVerifyAttempts = value;
			}
		}

		/// <summary>
		/// Same report-then-store rule as the other length setters: a failing value is reported
		/// with its property name and kept.
		/// </summary>
		private string _freshnessValueLength;
		public string FreshnessValueLength
		{
			get
			{
				return _freshnessValueLength;
			}

			set
			{
				// Perform pattern check of the non-standard Autosar 4.2.2 data type PositiveInteger.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FreshnessValueLength", value, null));
				}

				_freshnessValueLength = value;
			}
		}

		private string _freshnessValueTxLength;
		public string FreshnessValueTxLength
		{
			get
			{
				return _freshnessValueTxLength;
			}

			set
			{
				// Perform pattern check of the non-standard Autosar 4.2.2 data type PositiveInteger.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FreshnessValueTxLength", value, null));
				}

				_freshnessValueTxLength = value;
			}
		}

		/// <summary>
		/// Lazily created like the reference; reading the property, even from the indexer or the
		/// visitor, allocates the empty collection.
		/// </summary>
		private ISecOcJobRequirementCollection _jobRequirements;
		public ISecOcJobRequirementCollection JobRequirements
		{
			get
			{
				if (_jobRequirements == null)
				{
					_jobRequirements = new SecOcJobRequirementCollection(this);
				}

				return _jobRequirements;
			}
		}

		#endregion // ISecOcSecureComProps implementation

		#region IAutosarObjectContainer implementation

		/// <summary>
		/// Returns a child of this element specified by its short name.
		/// Returns 'null' if an object with the specified short name could not be found.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// First match wins in this order: job requirements, Desc, AdminData, Introduction,
			// Annotations, then the variation point, so a name present in two places always
			// resolves to the earlier one.
			get
			{
				// Go through all child collections of this object and delegate the request to find
				// an item with the given name to the first collection that provides an item.
				// Give higher priority to the child collections rather than to member properties.

				IAutosarReferrableObject child;

				// Search the 'JobRequirements' collection.
				child = JobRequirements[shortName];
				if (child != null)
				{
					return child;
				}

				// Search the 'Desc' element.
				if (this.Desc != null)
				{
					// The cast reaches the indexer through IAutosarObject so each sub-element
					// searches its own children by short name.
					child = ((IAutosarObject)this.Desc)[shortName];
					if (child != null)
					{
						return child;
					}
				}

				// Search the 'AdminData' element.
				if (this.AdminData != null)
				{
					child = ((IAutosarObject)this.AdminData)[shortName];
					if (child != null)
					{
						return child;
					}
				}

				// Search the 'Introduction' element.
				if (this.Introduction != null)
				{
					child = ((IAutosarObject)this.Introduction)[shortName];
					if (child != null)
					{
						return child;
					}
				}

				// Search the collections of this object.
				child = this.Annotations[shortName];
				if (child != null)
				{
					return child;
				}

				// Search the 'VariationPoint' element.
				if (this.VariationPoint != null)
				{
					child = ((IAutosarObject)this.VariationPoint)[shortName];
					if (child != null)
					{
						return child;
					}
				}

				// Reached only when no source above holds the name, including an empty lookup on a
				// fresh element.
				return null;
			}
		}

		#endregion // IAutosarObjectContainer implementation

		#region Sub-element creation methods

		/// <summary>
		/// Replaces any existing variation point, and the setter links the new one back to this
		/// element as its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion Sub-element creation methods

		#region Constructors

		public SecOcSecureComProps() : base()
		{
			// A parameterless constructor must be defined to avoid compile errors in code samples.
		}

		public SecOcSecureComProps(IAutosarObjectBase parent) : base(parent)
		{
			// This constructor must be defined to support the factory-based element creation.
		}

		public SecOcSecureComProps(string shortName) : base(shortName)
		{
			// This constructor must be defined to support the factory-based element creation.
		}

		#endregion Constructors

		#region IAutosarObjectBase implementation

		/// <summary>
		/// A deleted element is skipped entirely, including all of its children, so flagged objects
		/// vanish from every walk.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			// The element itself is visited at the caller's level; the level is raised only for
			// its children.
			visitor.Visit(this, role);
			visitor.CurrentLevel = visitor.CurrentLevel + 1;
			// Each child is visited only while the raised level stays within MaxLevel. Example:
			// with CurrentLevel 0 and MaxLevel 0, this element is visited, the level becomes 1,
			// every child check fails, and the level drops back to 0.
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

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The getter creates the reference on demand, so this branch runs even when the
				// reference was never set.
				if (this.AuthenticationRef != null)
				{
					this.AuthenticationRef.AcceptVisitor(visitor, "AuthenticationRef");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.JobRequirements.Count > 0)
				{
					this.JobRequirements.AcceptVisitor(visitor, "JobRequirements");
				}
			}

			// Restores the caller's level so sibling elements are visited at the same depth as
			// this one.
			visitor.CurrentLevel = visitor.CurrentLevel - 1;
		}

		#endregion // IAutosarObjectBase implementation

		#region Object type definition

		/// <summary>
		/// Shared by all instances and built only once, on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the static type descriptor and create the 'dynamic' sub-type descriptors if necessary.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor names the CLR type, its XML element name and its base
					// descriptor so generic code can map between XML, names and classes.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SecOcSecureComProps));
					_typeDescriptor.XsdName = "SEC-OC-SECURE-COM-PROPS";
					_typeDescriptor.QualifiedName = "SecOcSecureComProps";
					_typeDescriptor.Description = @"Configuration of AUTOSAR SecOC.";
					_typeDescriptor.RecommendedPackage = "SecureComProps";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Registers every interface this class realizes, from the specific SecOC
					// interface down to the basic object interfaces, so lookups by interface type
					// succeed.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecOcSecureComPropsHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureComPropsHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Property descriptors are borrowed by name from the interface helpers, in the
					// same order the properties are handled by the accessor methods and the XML
					// writer.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

					_typeDescriptor.PropertyDescriptors.Add(ISecOcSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["AuthInfoTxLength"]);

					_typeDescriptor.PropertyDescriptors.Add(ISecOcSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["AuthenticationBuildAttempts"]);

					_typeDescriptor.PropertyDescriptors.Add(ISecOcSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["AuthenticationRef"]);

					_typeDescriptor.PropertyDescriptors.Add(ISecOcSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["AuthenticationVerifyAttempts"]);

					_typeDescriptor.PropertyDescriptors.Add(ISecOcSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessValueLength"]);

					_typeDescriptor.PropertyDescriptors.Add(ISecOcSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessValueTxLength"]);

					_typeDescriptor.PropertyDescriptors.Add(ISecOcSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["JobRequirements"]);
				}

				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the static descriptor so callers holding an instance get the same shared
			// object.
			return SecOcSecureComProps.TypeDescriptor;
		}

		#endregion // Object type definition

		#region Reflection-like support

		/// <summary>
		/// Inherited properties are resolved first, so a name the base class knows never reaches
		/// the checks below.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// First give the base class the chance to handle that property request.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				// Each known name sets found to true, which lets a caller tell a property whose
				// value is null apart from an unknown name.
				return this.VariationPoint;
			}

			if (propertyName == "AuthInfoTxLength")
			{
				found = true;
				return this.AuthInfoTxLength;
			}

			if (propertyName == "AuthenticationBuildAttempts")
			{
				found = true;
				return this.AuthenticationBuildAttempts;
			}

			if (propertyName == "AuthenticationRef")
			{
				found = true;
				// Goes through the lazy getter, so asking for the reference by name also creates
				// it.
				return this.AuthenticationRef;
			}

			if (propertyName == "AuthenticationVerifyAttempts")
			{
				found = true;
				return this.AuthenticationVerifyAttempts;
			}

			if (propertyName == "FreshnessValueLength")
			{
				found = true;
				return this.FreshnessValueLength;
			}

			if (propertyName == "FreshnessValueTxLength")
			{
				found = true;
				return this.FreshnessValueTxLength;
			}

			if (propertyName == "JobRequirements")
			{
				found = true;
				return this.JobRequirements;
			}

			// Unknown names leave found false and return null.
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when the name was handled here or in the base class, and false for an
		/// unknown name so the caller can react.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// First give the base class the chance to handle that property request.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "AuthInfoTxLength")
			{
				// The as-cast turns any non-string value into null, which is then stored through
				// the checked setter.
				this.AuthInfoTxLength = value as string;
				return true;
			}

			if (propertyName == "AuthenticationBuildAttempts")
			{
				this.AuthenticationBuildAttempts = value as string;
				return true;
			}

			if (propertyName == "AuthenticationRef")
			{
				// The reference object itself cannot be replaced by name; its target is changed
				// through the object returned by the getter instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SecOcSecureComProps.AuthenticationRef' is readonly.");
			}

			if (propertyName == "AuthenticationVerifyAttempts")
			{
				this.AuthenticationVerifyAttempts = value as string;
				return true;
			}

			if (propertyName == "FreshnessValueLength")
			{
				this.FreshnessValueLength = value as string;
				return true;
			}

			if (propertyName == "FreshnessValueTxLength")
			{
				this.FreshnessValueTxLength = value as string;
				return true;
			}

			if (propertyName == "JobRequirements")
			{
				// The collection is cleared first and then refilled item by item in enumeration
				// order, so afterwards it holds exactly the given items.
				this.JobRequirements.Clear();
				IEnumerable<ISecOcJobRequirement> list = value as IEnumerable<ISecOcJobRequirement>;
				var enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ISecOcJobRequirement item = enumerator.Current;
					this.JobRequirements.Add(item);
				}

				return true;
			}

			// Reached only for names neither this class nor its base knows.
			return false;
		}

		#endregion // Reflection-like support

		#region Delete support

		/// <summary>
		/// With a concrete child, the child's own subtree is cleared and it is flagged as deleted
		/// before it is detached from whichever slot holds it; flagged objects are then skipped by
		/// AcceptVisitor.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Clean up before the element is deleted.
				objectToBeDeleted.DeleteChild(null);

				// Set the 'IsDeleted' property to indicate that this element is deleted.
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				// Collection slots delegate to the collection, which receives the same argument,
				// including null for a full clear.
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
			if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.JobRequirements.Contains(objectToBeDeleted as ISecOcJobRequirement)))
			{
				// Also the last step of a full clear when the argument is null.
				this.JobRequirements.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Reached only for a non-null object that sits in none of the slots above; by then
				// it has already been cleared and flagged.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion // Delete support

		#region IXmlFormat implementation

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first; XML element order matters, so
			// everything here follows them.
			base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// The backing field is tested so an unset value is omitted, while an empty string is
			// still written as an empty element.
			if (_authInfoTxLength != null)
			{
				xmlWriter.WriteStartElement("AUTH-INFO-TX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.AuthInfoTxLength);
				xmlWriter.WriteEndElement();
			}

			if (_authenticationBuildAttempts != null)
			{
				xmlWriter.WriteStartElement("AUTHENTICATION-BUILD-ATTEMPTS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.AuthenticationBuildAttempts);
				xmlWriter.WriteEndElement();
			}

			// The reference always exists through the getter, so only its target path decides: a
			// reference with a null or empty path is left out of the output.
			if (this.AuthenticationRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)this.AuthenticationRef).TargetPath))
			{
				xmlWriter.WriteStartElement("AUTHENTICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.AuthenticationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (_authenticationVerifyAttempts != null)
			{
				xmlWriter.WriteStartElement("AUTHENTICATION-VERIFY-ATTEMPTS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.AuthenticationVerifyAttempts);
				xmlWriter.WriteEndElement();
			}

			if (_freshnessValueLength != null)
			{
				xmlWriter.WriteStartElement("FRESHNESS-VALUE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.FreshnessValueLength);
				xmlWriter.WriteEndElement();
			}

			if (_freshnessValueTxLength != null)
			{
				xmlWriter.WriteStartElement("FRESHNESS-VALUE-TX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.FreshnessValueTxLength);
				xmlWriter.WriteEndElement();
			}

			// Writes nothing when the collection is empty, so no empty wrapper element appears.
			if (this.JobRequirements.Count > 0)
			{
				xmlWriter.WriteStartElement("JOB-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete SecOcJobRequirement class, so every
				// item in the collection must be an instance of it.
				foreach (SecOcJobRequirement element in this.JobRequirements)
				{
					// Each item is wrapped in its own element tag here, while the item's
					// WriteAsXml writes only its content.
					xmlWriter.WriteStartElement("SEC-OC-JOB-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class consumes the inherited elements and leaves the reader on the first
			// element it does not own.
			base.ReadElementsFromXml(xmlReader);

			// Each block below checks only the reader's current node, so elements are taken only
			// in this fixed sequence; one that appears out of order is not matched here and is
			// left for the caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Creates the variation point and links it as a child before the nested reader
				// fills it.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Moves past the end of the nested element to the next sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTH-INFO-TX-LENGTH")
			{
				// An empty element such as a self-closing tag has no text, so the property keeps
				// its previous value.
				if (!xmlReader.IsEmptyElement)
				{
					// Steps into the text node. Example: for an element holding the text 8, the
					// reader moves to the text, CheckTextNode verifies it, ReadContentAsString
					// returns 8 and stops on the end tag, and the final Read moves to the next
					// sibling.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTH-INFO-TX-LENGTH");
					// Assigned through the setter, so the positive-integer check and its report
					// also run for values read from XML.
					this.AuthInfoTxLength = xmlReader.ReadContentAsString();
				}

				// Moves past the end tag, or past the self-closing tag when the element was empty.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-BUILD-ATTEMPTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-BUILD-ATTEMPTS");
					this.AuthenticationBuildAttempts = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-REF")
			{
				((IXmlFormat)this.AuthenticationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-VERIFY-ATTEMPTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-VERIFY-ATTEMPTS");
					this.AuthenticationVerifyAttempts = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-VALUE-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-VALUE-LENGTH");
					this.FreshnessValueLength = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-VALUE-TX-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-VALUE-TX-LENGTH");
					this.FreshnessValueTxLength = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "JOB-REQUIREMENTS")
			{
				// An empty wrapper adds no items but is still stepped over below.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEC-OC-JOB-REQUIREMENT")
						{
							((IXmlFormat)this.JobRequirements.AddNew(null)).ReadFromXml(xmlReader);
							// Steps past the end of the item just read to the next item or the
							// closing wrapper.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "JOB-REQUIREMENTS")
						{
							// Stops on the closing wrapper tag, leaving it to the Read after the
							// loop.
							break;
						}
						else
						{
							// Any other node, such as a different element name, is passed to the
							// shared handler together with the wrapper name.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "JOB-REQUIREMENTS");
						}
					}
				}

				// Moves past the closing wrapper tag, or past the wrapper itself when it was
				// self-closing.
				xmlReader.Read();
			}
		}

		#endregion // IXmlFormat implementation
	}
}
