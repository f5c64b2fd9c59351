using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ReferenceTailoring domain class

	public class ReferenceTailoring : AutosarIdentifiableObject, IIdentifiable, IReferrable, IMultilanguageReferrable, ISpecElementReference, ISpecElementScope, IAttributeTailoring, IDataFormatElementReference, IDataFormatElementScope, IReferenceTailoring, IClassContentConditional_AttributeTailoring
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ReferenceTailoring()
		{
		}

		/// <summary>
		/// Constructor supporting parent relationship.
		/// </summary>
		/// <param name="parent">Parent AUTOSAR object.</param>
		public ReferenceTailoring(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructor supporting short name parameter.
		/// </summary>
		/// <param name="shortName">Short name of this object.</param>
		public ReferenceTailoring(string shortName) : base(shortName)
		{
		}

		#endregion

		#region AlternativeName property

		private string _alternativeName;

		/// <summary>
		/// Gets or sets the value for the AlternativeName property.
		/// This property contains an xs:string.
		/// </summary>
		public string AlternativeName
		{
			get { return _alternativeName; }
			set { _alternativeName = value; }
		}

		#endregion

		#region InScope property

		private string _inScope;

		/// <summary>
		/// Gets or sets the value for the InScope property.
		/// This property contains an xs:string.
		/// The XML element name corresponding to this property is "IN-SCOPE".
		/// </summary>
		public string InScope
		{
			get { return _inScope; }
			set
			{
				// An invalid value is reported to the validator but still stored, so parsing keeps
				// going and the model mirrors the file even when it breaks the pattern.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "InScope", value, null));
				_inScope = value;
			}
		}

		#endregion

		#region MultiplicityRestriction aggregation

		private IMultiplicityRestrictionWithSeverity _multiplicityRestriction;

		/// <summary>
		/// Gets or sets the value of the MultiplicityRestriction aggregation.
		/// </summary>
		public IMultiplicityRestrictionWithSeverity MultiplicityRestriction
		{
			get { return _multiplicityRestriction; }
			set
			{
				_multiplicityRestriction = value;
				// Assigning null clears the slot without resetting ParentElement on the object it
				// replaced.
				if (value != null)
					value.ParentElement = this;
			}
		}

		#endregion

		#region VariationRestriction aggregation

		private IVariationRestrictionWithSeverity _variationRestriction;

		/// <summary>
		/// Gets or sets the value of the VariationRestriction aggregation.
		/// </summary>
		public IVariationRestrictionWithSeverity VariationRestriction
		{
			get { return _variationRestriction; }
			set
			{
				_variationRestriction = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		#endregion

		#region TypeTailorings collection

		private IReferenceTailoring_TypeTailoringsCollection _typeTailorings;

		/// <summary>
		/// Gets the value of the TypeTailorings collection.
		/// The XML element name corresponding to this property is "TYPE-TAILORINGS".
		/// </summary>
		public IReferenceTailoring_TypeTailoringsCollection TypeTailorings
		{
			get
			{
				if (_typeTailorings == null)
					_typeTailorings = new ReferenceTailoring_TypeTailoringsCollection(this);
				return _typeTailorings;
			}
		}

		#endregion

		#region UnresolvedReferenceRestriction aggregation

		private IUnresolvedReferenceRestrictionWithSeverity _unresolvedReferenceRestriction;

		/// <summary>
		/// Gets or sets the value of the UnresolvedReferenceRestriction aggregation.
		/// </summary>
		public IUnresolvedReferenceRestrictionWithSeverity UnresolvedReferenceRestriction
		{
			get { return _unresolvedReferenceRestriction; }
			set
			{
				_unresolvedReferenceRestriction = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		#endregion

		#region Indexer for child elements

		/// <summary>
		/// Gets the item with the given short name.
		/// </summary>
		/// <value>The item to be retrieved. If there is no item with the
		/// given name, <c>null</c> is retrieved.</value>
		/// <remarks>This property is a shortcut for getting the child
		/// element via its short name.</remarks>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Lookup order decides which child wins when several share a short name: type
				// tailorings first, then Desc, AdminData, Introduction, and last Annotations.
				IAutosarReferrableObject o = TypeTailorings[shortName];
				if (o != null)
					return o;
				if (Desc != null) {
					o = Desc[shortName];
					if (o != null)
						return o; }
				if (AdminData != null) {
					o = AdminData[shortName];
					if (o != null)
						return o; }
				if (Introduction != null) {
					o = Introduction[shortName];
					if (o != null)
						return o; }
				o = Annotations[shortName];
				if (o != null)
					return o;
				return null;
			}
		}
		#endregion

		#region Factory functions
		public IMultiplicityRestrictionWithSeverity CreateMultiplicityRestriction()
		{
			MultiplicityRestriction = V4xxMain.Factory.CreateMultiplicityRestrictionWithSeverity();
			return MultiplicityRestriction;
		}

		public IVariationRestrictionWithSeverity CreateVariationRestriction()
		{
			VariationRestriction = V4xxMain.Factory.CreateVariationRestrictionWithSeverity();
			return VariationRestriction;
		}

		public IUnresolvedReferenceRestrictionWithSeverity CreateUnresolvedReferenceRestriction()
		{
			UnresolvedReferenceRestriction = V4xxMain.Factory.CreateUnresolvedReferenceRestrictionWithSeverity();
			return UnresolvedReferenceRestriction;
		}
		#endregion

		#region Accept-visitor function

		/// <summary>
		/// Accepts a visitor according to the Visitor pattern.
		/// </summary>
		/// <param name="visitor">The visitor implementation.</param>
		/// <param name="role">The role name that will be passed to the visitor.</param>
		/// <seealso cref="IVisitor"/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not visited, and none of its children are reached through it.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			// Children are visited one level deeper; every branch checks MaxLevel so the depth
			// limit cuts off whole subtrees, and the decrement restores the level for siblings of
			// this object.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && MultiplicityRestriction != null)
				MultiplicityRestriction.AcceptVisitor(visitor, "MultiplicityRestriction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationRestriction != null)
				VariationRestriction.AcceptVisitor(visitor, "VariationRestriction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TypeTailorings.Count > 0)
				TypeTailorings.AcceptVisitor(visitor, "TypeTailorings");
			if (visitor.CurrentLevel <= visitor.MaxLevel && UnresolvedReferenceRestriction != null)
				UnresolvedReferenceRestriction.AcceptVisitor(visitor, "UnresolvedReferenceRestriction");
			visitor.CurrentLevel--;
		}
		#endregion

		#region Type descriptor singleton

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor for this type.
		/// </summary>
		/// <remarks>There is one static type descriptor instance shared
		/// by all objects of this type.</remarks>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first use without locking, so two threads arriving together can
				// each build one and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ReferenceTailoring));
					_typeDescriptor.XsdName = "REFERENCE-TAILORING";
					_typeDescriptor.QualifiedName = "ReferenceTailoring";
					_typeDescriptor.Description = "Tailoring of Non-Containment References.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// This class realizes the following interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceTailoringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Property descriptors are shared with the interface descriptors rather than
					// copied, so both list the same objects.
					_typeDescriptor.PropertyDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor.PropertyDescriptors["AlternativeName"]);
					_typeDescriptor.PropertyDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor.PropertyDescriptors["InScope"]);
					_typeDescriptor.PropertyDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor.PropertyDescriptors["MultiplicityRestriction"]);
					_typeDescriptor.PropertyDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor.PropertyDescriptors["VariationRestriction"]);
					_typeDescriptor.PropertyDescriptors.Add(IReferenceTailoringHelper.TypeDescriptor.PropertyDescriptors["TypeTailorings"]);
					_typeDescriptor.PropertyDescriptors.Add(IReferenceTailoringHelper.TypeDescriptor.PropertyDescriptors["UnresolvedReferenceRestriction"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor for this object.
		/// </summary>
		/// <remarks>You can use this function when you don't know
		/// the type of an AUTOSAR object at compile time.<br/>
		/// Default implementation for all types except type "Any".</remarks>
		/// <returns>Type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Meta functions

		/// <summary>
		/// Get scalar property value.
		/// </summary>
		/// <param name="propertyName">Name of property.</param>
		/// <param name="found">
		/// If <c>true</c>, the property name was correct and is read-only.<br/>
		/// If <c>false</c>, the property name was not recognized or it is a read-write property.
		/// </param>
		/// <returns>Property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence, so a name defined there is never answered by the
			// branches below.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return baseValue;
			else if (propertyName == "AlternativeName")
			{
				found = true;
				return AlternativeName;
			}
			else if (propertyName == "InScope")
			{
				found = true;
				return InScope;
			}
			else if (propertyName == "MultiplicityRestriction")
			{
				found = true;
				return MultiplicityRestriction;
			}
			else if (propertyName == "VariationRestriction")
			{
				found = true;
				return VariationRestriction;
			}
			else if (propertyName == "TypeTailorings")
			{
				found = true;
				return TypeTailorings;
			}
			else if (propertyName == "UnresolvedReferenceRestriction")
			{
				found = true;
				return UnresolvedReferenceRestriction;
			}
			found = false;
			return null;

		}

		/// <summary>
		/// Sets the value of a scalar property.
		/// </summary>
		/// <param name="propertyName">Name of property.</param>
		/// <param name="value">New value.</param>
		/// <returns><c>true</c>, if the property value was set successfully.<br/>
		/// <c>false</c>, otherwise.<br/>
		/// If the property cannot be set, the property name was not recognized or
		/// it is a read-only property.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			else if (propertyName == "AlternativeName")
			{
				// A value of the wrong type turns into null through the cast, yet true is still
				// returned.
				AlternativeName = value as string;
				return true;
			}
			else if (propertyName == "InScope")
			{
				InScope = value as string;
				return true;
			}
			else if (propertyName == "MultiplicityRestriction")
			{
				MultiplicityRestriction = value as IMultiplicityRestrictionWithSeverity;
				return true;
			}
			else if (propertyName == "VariationRestriction")
			{
				VariationRestriction = value as IVariationRestrictionWithSeverity;
				return true;
			}
			else if (propertyName == "TypeTailorings")
			{
				// The list is cleared before the cast is checked; a value that is not an
				// enumerable of tailorings leaves it empty and then throws on the foreach.
				TypeTailorings.Clear();
				foreach (IReferenceTailoring_TypeTailoring item in (value as System.Collections.Generic.IEnumerable<IReferenceTailoring_TypeTailoring>))
					TypeTailorings.Add(item);
				return true;
			}
			else if (propertyName == "UnresolvedReferenceRestriction")
			{
				UnresolvedReferenceRestriction = value as IUnresolvedReferenceRestrictionWithSeverity;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes a child object.
		/// </summary>
		/// <param name="objectToBeDeleted">Possible child object.</param>
		/// <remarks>This function checks if the given object is a child of
		/// this object. If yes, it will be deleted from the AUTOSAR model.
		/// If the given argument is not a child of this object, the function
		/// does nothing.</remarks>
		/// <exception cref="ArgumentOutOfRangeException">The object is not a child
		/// of this object.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child cascade the delete through its own subtree before
				// it is marked deleted and unlinked here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument every branch matches, so every child is cleared.
			if (objectToBeDeleted == null ||
				ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
				{ ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null ||
				LongName == objectToBeDeleted)
				{ LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null ||
				Desc == objectToBeDeleted)
				{ Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null ||
				AdminData == objectToBeDeleted)
				{ AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null ||
				Introduction == objectToBeDeleted)
				{ Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null ||
				Annotations.Contains(objectToBeDeleted as IAnnotation))
				{ Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null ||
				MultiplicityRestriction == objectToBeDeleted)
				{ MultiplicityRestriction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null ||
				VariationRestriction == objectToBeDeleted)
				{ VariationRestriction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null ||
				TypeTailorings.Contains(objectToBeDeleted as IReferenceTailoring_TypeTailoring))
				{ TypeTailorings.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null ||
				UnresolvedReferenceRestriction == objectToBeDeleted)
				UnresolvedReferenceRestriction = null;
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region XML format
		/// <summary>
		/// Writes the constituent elements and attributes of this object to the given XML writer.
		/// </summary>
		/// <param name="xmlWriter">XML writer performing the write operation.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Null means absent and writes no element, while an empty string writes an empty
			// element; the backing fields are tested so a getter is never the deciding factor.
			if (_alternativeName != null)
			{
				xmlWriter.WriteStartElement("ALTERNATIVE-NAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AlternativeName);
				xmlWriter.WriteEndElement();
			}
			if (_inScope != null)
			{
				xmlWriter.WriteStartElement("IN-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(InScope);
				xmlWriter.WriteEndElement();
			}
			if (MultiplicityRestriction != null)
			{
				xmlWriter.WriteStartElement("MULTIPLICITY-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
				MultiplicityRestriction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationRestriction != null)
			{
				xmlWriter.WriteStartElement("VARIATION-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
				VariationRestriction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no TYPE-TAILORINGS wrapper at all, matching the reader,
			// which accepts an absent or empty wrapper.
			if (TypeTailorings.Count > 0)
			{
				xmlWriter.WriteStartElement("TYPE-TAILORINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IReferenceTailoring_TypeTailoring item in TypeTailorings)
				{
					// Only the two known tailoring kinds are written; an item of any other kind is
					// skipped silently, yet the wrapper element is still emitted.
					if (item is IAbstractClassTailoring)
					{
						IAbstractClassTailoring abstractClassTailoring = (IAbstractClassTailoring)item;
						xmlWriter.WriteStartElement("ABSTRACT-CLASS-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
						abstractClassTailoring.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (item is IConcreteClassTailoring)
					{
						IConcreteClassTailoring concreteClassTailoring = (IConcreteClassTailoring)item;
						xmlWriter.WriteStartElement("CONCRETE-CLASS-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
						concreteClassTailoring.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (UnresolvedReferenceRestriction != null)
			{
				xmlWriter.WriteStartElement("UNRESOLVED-REFERENCE-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
				UnresolvedReferenceRestriction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Parses the contents of the given XML reader.
		/// </summary>
		/// <param name="xmlReader">XML reader</param>
		/// <exception cref="XmlException">The parsed XML document is invalid.</exception>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Elements are read in a fixed order matching the schema sequence, each checked once
			// with no loop back, so an element out of order is not picked up by any later check
			// here and stays under the reader for the caller.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "ALTERNATIVE-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALTERNATIVE-NAME");
					AlternativeName = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the self-closing element when it was empty; in
				// the empty case AlternativeName stays unchanged rather than becoming an empty
				// string.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "IN-SCOPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IN-SCOPE");
					InScope = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "MULTIPLICITY-RESTRICTION")
			{
				// Creating through the factory method also sets the parent link before the child
				// parses its own content.
				MultiplicityRestriction = CreateMultiplicityRestriction();
				MultiplicityRestriction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "VARIATION-RESTRICTION")
			{
				VariationRestriction = CreateVariationRestriction();
				VariationRestriction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "TYPE-TAILORINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Each pass either consumes a recognised child or hands the node to
					// HandleUnexpectedXmlNode, so the loop ends only at the closing
					// TYPE-TAILORINGS tag; an element that is neither tailoring kind does not end
					// it.
					for (; ; )
					{
						if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "ABSTRACT-CLASS-TAILORING")
						{
							TypeTailorings.AddNewAbstractClassTailoring(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "CONCRETE-CLASS-TAILORING")
						{
							TypeTailorings.AddNewConcreteClassTailoring(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement &&
								xmlReader.LocalName == "TYPE-TAILORINGS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TYPE-TAILORINGS");
						}
					}
				}
				// Steps past the end tag of TYPE-TAILORINGS, or past the element itself when it
				// was self-closing, so the next check sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "UNRESOLVED-REFERENCE-RESTRICTION")
			{
				UnresolvedReferenceRestriction = CreateUnresolvedReferenceRestriction();
				UnresolvedReferenceRestriction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
	#endregion
}
