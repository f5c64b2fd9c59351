using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using static torneTec.DomainClasses.Autosar.Foundation.FoundationMain;
using System;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
     /// <summary>
	/// This meta-class collects settings for configuration of the E2E state machine.
	/// </summary>
	[CLSCompliant(false)]
	[DebuggerDisplay("E2EProfileCompatibilityProps {ShortName}")]
	public class E2EProfileCompatibilityProps : AutosarIdentifiableObject, IE2EProfileCompatibilityProps
	{
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Held as text rather than bool so a value that fails the boolean check is still kept and
		/// written back out unchanged.
		/// </summary>
		private string _combinedNoDataInitCount;
		private string _transitToInvalidExtended;

		static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Constructor.
		/// </summary>
		public E2EProfileCompatibilityProps()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The non-default parent object.</param>
		public E2EProfileCompatibilityProps(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="shortName">The value for the initial ShortName.</param>
		public E2EProfileCompatibilityProps(string shortName) : base(shortName)
		{
		}

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				// A null value detaches the variation point without touching the parent of the one
				// it replaces.
				if (value != null)
					value.ParentElement = this;
			}
		}

		public string CombinedNoDataInitCount
		{
			get { return _combinedNoDataInitCount; }
			set
			{
				// A value that fails the boolean check only produces a validator message; the next
				// line still stores it, so an invalid value is never rejected here.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CombinedNoDataInitCount", value));
				_combinedNoDataInitCount = value;
			}
		}

		public string TransitToInvalidExtended
		{
			get { return _transitToInvalidExtended; }
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TransitToInvalidExtended", value));
				_transitToInvalidExtended = value;
			}
		}

		/// <summary>
		/// Gets an Autosar element identified by its SHORT-NAME.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The first part that yields a match wins, so a short name present in several
				// parts resolves in the order Desc, AdminData, Introduction, Annotations,
				// VariationPoint.
				IAutosarReferrableObject result;
				// Search for object in MIXED-TEXT of DESC.
				if (Desc != null && (result = Desc[shortName]) != null)
					return result;

				// Search for object in MIXED-TEXT of ADMIN-DATA.
				if (AdminData != null && (result = AdminData[shortName]) != null)
					return result;

				// Search for object in MIXED-TEXT of INTRODUCTION.
				if (Introduction != null && (result = Introduction[shortName]) != null)
					return result;

				// Search for object in Annotations.
				if ((result = Annotations[shortName]) != null)
					return result;

				// Search for object in MIXED-TEXT of VariationPoint.
				if (VariationPoint != null && (result = VariationPoint[shortName]) != null)
					return result;

				// Null means no part holds the short name; callers check for null rather than
				// catching an exception.
				return null;
			}
		}

		/// <summary>
		/// Creates an object of type VariationPoint and sets the property VariationPoint to the new object.
		/// </summary>
		/// <returns>Returns the newly created object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Going through the property setter, not the field, makes the new object's
			// ParentElement point to this element.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts the visitor.
		/// </summary>
		/// <param name="visitor">The visitor object used by the visitor pattern.</param>
		/// <param name="role">The role of the object as member of another object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Test if the object visit has to be interrupted.
			if (IsDeleted)
				return;

			// Start the visitor visit at this level.
			visitor.Visit(this, role);

			// Visit the properties or children till the visitor state requires a stop.
			visitor.CurrentLevel++;
			// Each child is checked against MaxLevel separately, so a visitor that lowers MaxLevel
			// during a visit stops the remaining siblings too.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");

			// Restores the level raised above so the caller's siblings are visited at the same
			// depth as this element.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Singleton which holds meta information about a class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy initialisation without a lock; two threads reaching this first may each
				// build a descriptor, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(E2EProfileCompatibilityProps))
					{
						XsdName = "E-2-E-PROFILE-COMPATIBILITY-PROPS",
						QualifiedName = "E2EProfileCompatibilityProps",
						Description = "This meta-class collects settings for configuration of the E2E state machine.",
						RecommendedPackage = "E2EProfileCompatibilityPropsCollection",
						BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
						LifeCycleStatus = "valid"
					};

					// Add the interface descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IE2EProfileCompatibilityPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Add the property descriptors (including hidden members).
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// Property descriptors are shared from the interface helper's descriptor, so
					// both must agree on the names looked up here.
					_typeDescriptor.PropertyDescriptors.Add(IE2EProfileCompatibilityPropsHelper.TypeDescriptor.PropertyDescriptors["CombinedNoDataInitCount"]);
					_typeDescriptor.PropertyDescriptors.Add(IE2EProfileCompatibilityPropsHelper.TypeDescriptor.PropertyDescriptors["TransitToInvalidExtended"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Method to get the type descriptor instance of this meta type.
		/// </summary>
		/// <returns>Returns the type descriptor instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Method to get a property value of this object.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Flag to determine if the property has been found.</param>
		/// <returns>Returns the property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Look for the property value first in the base type.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			// Base properties take precedence, so a derived property with the same name as a base
			// one is never reached through this method.
			if (found)
				return baseValue;

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			if (propertyName == "CombinedNoDataInitCount")
			{
				found = true;
				return CombinedNoDataInitCount;
			}

			if (propertyName == "TransitToInvalidExtended")
			{
				found = true;
				return TransitToInvalidExtended;
			}
			// Resets found so callers that pass true in still get false for an unknown name.
			found = false;
			return null;
		}

		/// <summary>
		/// Method to set a property value of this object.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>Returns true if the property has been found, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "VariationPoint")
			{
				// The "as" cast turns a value of the wrong type into null, which clears the
				// property instead of throwing.
				VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "CombinedNoDataInitCount")
			{
				CombinedNoDataInitCount = value as string;
				return true;
			}

			if (propertyName == "TransitToInvalidExtended")
			{
				TransitToInvalidExtended = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes a child object.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted. If this parameter is <SPAN class="keyword"><SPAN class="languageSpecificText"><SPAN class="cs">null</SPAN><SPAN class="vbnet">Nothing</SPAN><SPAN class="cpp">0</SPAN></SPAN></SPAN>, then all composite children are deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// If the object is deleted, clear the reference too.
			if (objectToBeDeleted != null)
			{
				// Deleting the child's own children first marks the whole subtree as deleted
				// before the link to it is cleared here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// If the parameter is null or the object is a member of the collection, delete the corresponding object.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				// A null argument deletes every child: each branch below runs for it, and only the last one returns.
				if (objectToBeDeleted != null) return;
			}

			// If the parameter is null or the object is a member of the collection, delete the corresponding object.
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}

			// If the parameter is null or the object is a member of the collection, delete the corresponding object.
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}

			// If the parameter is null or the object is a member of the collection, delete the corresponding object.
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			// If the parameter is null or the object is a member of the collection, delete the corresponding object.
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			// If the parameter is null or the object is a member of the collection, delete the corresponding object.
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// If the parameter is null or the object is a member of the collection, delete the corresponding object.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}

			// The object to be deleted does not exist.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Exports the object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first so the element order matches the order
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);

			// Check if a VariationPoint object exists.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Check if the CombinedNoDataInitCount property is set.
			if (_combinedNoDataInitCount != null)
			{
				xmlWriter.WriteStartElement("COMBINED-NO-DATA-INIT-COUNT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CombinedNoDataInitCount);
				xmlWriter.WriteEndElement();
			}

			// Check if the TransitToInvalidExtended property is set.
			if (_transitToInvalidExtended != null)
			{
				xmlWriter.WriteStartElement("TRANSIT-TO-INVALID-EXTENDED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TransitToInvalidExtended);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Imports the object from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Read the VariationPoint property.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment only
				// repeats it.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Moves past the end of VARIATION-POINT so the next check sees the following
				// sibling.
				xmlReader.Read();
			}

			// Read the CombinedNoDataInitCount property.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMBINED-NO-DATA-INIT-COUNT")
			{
				// An empty element leaves the property unchanged, so it stays null rather than
				// becoming an empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Confirms the reader sits on text before reading it as a string; the element
					// name is passed on for reporting.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMBINED-NO-DATA-INIT-COUNT");
					CombinedNoDataInitCount = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element itself, so the next property
				// check starts on the following sibling.
				xmlReader.Read();
			}

			// Read the TransitToInvalidExtended property.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSIT-TO-INVALID-EXTENDED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSIT-TO-INVALID-EXTENDED");
					TransitToInvalidExtended = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
