/*
 * Models an aggregation tailoring that holds an alternative name, an in-scope flag kept as text,
 * optional multiplicity and variation restrictions, and a collection of type tailorings. Each
 * restriction assigned through its property gets this object as its ParentElement, so ownership
 * runs both ways. Properties can be reached by name through GetPropertyValue and SetPropertyValue,
 * walked by a depth-limited visitor, removed through DeleteChild, and written to or read from XML.
 * Writing and reading both use the same fixed element order, with inherited elements first. The
 * static type descriptor is built once, on first access.
 */
using System ;
using System.Xml ;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation ;
using torneTec.DomainClasses.Autosar.Foundation.Implementation ;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class AggregationTailoring : AutosarIdentifiableObject , IAggregationTailoring
	{
		#region Data members
		
		/// <summary>
		/// Stored as raw text; null means absent, and WriteElementsAsXml then omits
		/// ALTERNATIVE-NAME.
		/// </summary>
		private string _alternativeName;
		/// <summary>
		/// Kept as text, not bool, so a value that fails the boolean check is still held and
		/// written back out.
		/// </summary>
		private string _inScope;
		private IMultiplicityRestrictionWithSeverity _multiplicityRestriction;
		private IVariationRestrictionWithSeverity _variationRestriction;
		private IAggregationTailoring_TypeTailoringsCollection _typeTailorings;
		/// <summary>
		/// Hides the base class descriptor so this type reports its own; it stays null until
		/// TypeDescriptor first builds it.
		/// </summary>
		private new static ITypeDescriptor _typeDescriptor = null;

		#endregion


		#region Constructors
		/// <summary>
		/// Parameterless constructor
		/// </summary>
		public AggregationTailoring()
		{
		}

		/// <summary>
		/// Constructor for usage of AUTOSAR object pools
		/// </summary>
		/// <param name="parent">Parent object, often a package'</param>
		public AggregationTailoring(IAutosarObjectBase parent) : base (parent)
		{
		}

		/// <summary>
		/// Constructor with ShortName
		/// </summary>
		/// <param name="shortName">short name, serves as unique identifier with an AUTOSAR package</param>
		public AggregationTailoring(string shortName) : base(shortName)
		{
		}
		#endregion


		#region Properties

		public string AlternativeName 
		{
			get { return _alternativeName ; }
			set { _alternativeName = value ; }
		}
	
		/// <summary>
		/// Xml Schema simple type 'boolean'
		/// </summary>
		public string InScope 
		{
			get { return _inScope ; } 
			set 
			{
				// A value that fails the check is only reported to the validator; the assignment
				// below still happens.
				if (DomainClassHelpers.CheckBooleanFacets(value) == false)
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "InScope", value, null)) ;
				_inScope = value ; 
			}
		}
	
		public IMultiplicityRestrictionWithSeverity MultiplicityRestriction 
		{
			get { return _multiplicityRestriction ; } 
			set 
			{ 
				// Assigning null clears the field but leaves the earlier restriction's
				// ParentElement as it was.
				_multiplicityRestriction = value ; 
				if (value != null)
					value.ParentElement = this ;
			}
		}
	
		public IVariationRestrictionWithSeverity VariationRestriction 
		{
			get { return _variationRestriction ; } 
			set 
			{ 
				_variationRestriction = value ; 
				if (value != null)
					value.ParentElement = this ;
			}
		}
	
		public IAggregationTailoring_TypeTailoringsCollection TypeTailorings 
		{
			get 
			{
				// Created on first read, so this property never returns null; even the Count
				// checks in AcceptVisitor and WriteElementsAsXml create an empty collection.
				if (_typeTailorings == null) 
				{
					_typeTailorings = new AggregationTailoring_TypeTailoringsCollection(this) ;
				}
				return _typeTailorings ;
			}
		}
		#endregion


		#region IAutosarReferrableObject interface

		/// <summary>
		/// Searches children in a fixed order: type tailorings, then Desc, AdminData, Introduction
		/// and Annotations. The first non-null hit wins, so a type tailoring hides a deeper match
		/// with the same short name. Returns null when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject referrableObject = TypeTailorings[shortName] ;
				if (referrableObject != null)
					return referrableObject ;
				if (Desc != null)
				{
					referrableObject = Desc[shortName] ;
					if (referrableObject != null)
						return referrableObject ;
				}
				if (AdminData != null)
				{
					referrableObject = AdminData[shortName] ;
					if (referrableObject != null)
						return referrableObject ;
				}
				if (Introduction != null)
				{
					referrableObject = Introduction[shortName] ;
					if (referrableObject != null)
						return referrableObject ;
				}
				referrableObject = Annotations[shortName] ;
				if (referrableObject != null)
					return referrableObject ;
				return null ;
			}
		}
		#endregion
	

		#region Methods

		#region Create methods

		/// <summary>
		/// Replaces any existing restriction with a fresh factory instance; the property setter
		/// links it back to this object.
		/// </summary>
		public IMultiplicityRestrictionWithSeverity CreateMultiplicityRestriction()
		{
			MultiplicityRestriction = V4xxMain.Factory.CreateMultiplicityRestrictionWithSeverity() ;
			return MultiplicityRestriction ; 
		}
	
		/// <summary>
		/// Same pattern as CreateMultiplicityRestriction: any previous VariationRestriction is
		/// replaced.
		/// </summary>
		public IVariationRestrictionWithSeverity CreateVariationRestriction()
		{
			VariationRestriction = V4xxMain.Factory.CreateVariationRestrictionWithSeverity() ;
			return VariationRestriction ; 
		}
	

		#endregion


		#region Visitor method

		/// <summary>
		/// Deleted objects and their subtrees are skipped. Children are visited one level deeper,
		/// and each child is gated by MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0,
		/// the increment makes it 1, so only this object is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return ;
			visitor.Visit(this, role) ;
			++visitor.CurrentLevel ;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments") ;
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName") ;
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc") ;
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData") ;
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction") ;
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations") ;
			if (visitor.CurrentLevel <= visitor.MaxLevel && MultiplicityRestriction != null)
				((IAutosarObjectBase) MultiplicityRestriction).AcceptVisitor(visitor, "MultiplicityRestriction") ;
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationRestriction != null)
				((IAutosarObjectBase) VariationRestriction).AcceptVisitor(visitor, "VariationRestriction") ;
			if (visitor.CurrentLevel <= visitor.MaxLevel && TypeTailorings.Count > 0)
				((IAutosarObjectBase) TypeTailorings).AcceptVisitor(visitor, "TypeTailorings") ;
			// Restores the level so the caller's next sibling is visited at the same depth as this
			// object.
			--visitor.CurrentLevel ;
		}
		#endregion

		#endregion



		#region ITypeDescriptorProvider interface
		
		/// <summary>
		/// Built once and then cached. Property descriptors are borrowed from the interface helper
		/// descriptors by name rather than created here.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof( AggregationTailoring)) ;
					_typeDescriptor.XsdName = "AGGREGATION-TAILORING";
					_typeDescriptor.QualifiedName = "AggregationTailoring";
					_typeDescriptor.Description = "Tailoring of aggregations in the AUTOSAR meta-model";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAggregationTailoringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor.PropertyDescriptors["AlternativeName"]) ;
					_typeDescriptor.PropertyDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor.PropertyDescriptors["InScope"]) ;
					_typeDescriptor.PropertyDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor.PropertyDescriptors["MultiplicityRestriction"]) ;
					_typeDescriptor.PropertyDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor.PropertyDescriptors["VariationRestriction"]) ;
					_typeDescriptor.PropertyDescriptors.Add(IAggregationTailoringHelper.TypeDescriptor.PropertyDescriptors["TypeTailorings"]) ;
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{			
			return TypeDescriptor ;
		}
		#endregion
		
		
		#region IReflectiveObject interface

		/// <summary>
		/// Inherited names are resolved by the base first, so they take precedence over the names
		/// below. An unknown name returns null with found set to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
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
			else
			{
				found = false;
				return null;
			}
		}


		/// <summary>
		/// Returns true once a name is handled. Each branch uses an 'as' cast, so a value of the
		/// wrong type is stored as null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else if (propertyName == "AlternativeName")
			{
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
				// The value must be an enumerable of type tailorings. The collection is emptied
				// first, so the result holds exactly the items given, each added through Add so it
				// gets its parent.
				TypeTailorings.Clear();
				IEnumerator<IAggregationTailoring_TypeTailoring> en = (value as IEnumerable<IAggregationTailoring_TypeTailoring>).GetEnumerator();
				while (en.MoveNext())
				{
					IAggregationTailoring_TypeTailoring item = en.Current;
					 TypeTailorings.Add(item);
				}
				return true;
			}
			// False tells the caller that neither the base nor this class knows the name.
			return false;
		}
		#endregion
		
		
		#region IAutosarObjectBase interface
		
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Deletes the target's own children, by passing null, before flagging it as deleted.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With null, every branch runs and each member is cleared. With an object, the first
			// member that holds it is cleared and the method returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || MultiplicityRestriction == objectToBeDeleted)
			{
				MultiplicityRestriction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationRestriction == objectToBeDeleted)
			{
				VariationRestriction = null;
				if (objectToBeDeleted != null) return;
			}
			// This branch also runs for null, so deleting all children never reaches the
			// exception.
			if (objectToBeDeleted == null || TypeTailorings.Contains(objectToBeDeleted as IAggregationTailoring_TypeTailoring))
			{
				((IAutosarObjectBase) TypeTailorings).DeleteChild(objectToBeDeleted);
			}
			else 
			{
				// Reached only when a non-null object is held by none of the members.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion
		
		
		#region IXmlFormat interface

		/// <summary>
		/// Writes the contents of the AggregationTailoring object to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer to write into.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// write sub elements
			base.WriteElementsAsXml(xmlWriter) ;
			// Tests the backing fields, so unset values produce no element at all.
			if (_alternativeName != null)
			{
				xmlWriter.WriteStartElement("ALTERNATIVE-NAME", XmlFormatHelpers.ArNamespaceUrl) ;
				xmlWriter.WriteString(AlternativeName) ;
				xmlWriter.WriteEndElement() ;
			}
			if (_inScope != null)
			{
				xmlWriter.WriteStartElement("IN-SCOPE", XmlFormatHelpers.ArNamespaceUrl) ;
				xmlWriter.WriteString(InScope) ;
				xmlWriter.WriteEndElement() ;
			}
			if (_multiplicityRestriction != null)
			{
				xmlWriter.WriteStartElement("MULTIPLICITY-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl) ;
				((IXmlFormat) MultiplicityRestriction).WriteAsXml(xmlWriter) ;
				xmlWriter.WriteEndElement() ;
			}
			if (_variationRestriction != null)
			{
				xmlWriter.WriteStartElement("VARIATION-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl) ;
				((IXmlFormat) VariationRestriction).WriteAsXml(xmlWriter) ;
				xmlWriter.WriteEndElement() ;
			}
			// An empty collection writes no TYPE-TAILORINGS wrapper.
			if (TypeTailorings.Count > 0)
			{
				xmlWriter.WriteStartElement("TYPE-TAILORINGS", XmlFormatHelpers.ArNamespaceUrl) ;
				IEnumerator<IAggregationTailoring_TypeTailoring> it = TypeTailorings.GetEnumerator() ;
				// The outer loop alternates between a run of abstract items and a run of concrete
				// items, which keeps the collection order. For A, C, A: the first pass writes A
				// and then C, MoveNext succeeds, and a second pass writes the last A.
				bool hasMore = it.MoveNext() ;
				while (hasMore)
				{
					// Reset on each pass. If the current item matches neither interface, both
					// inner loops are skipped and the outer loop ends.
					hasMore = false ;
					while (it.Current is IAbstractClassTailoring)
					{
						IAbstractClassTailoring item = (IAbstractClassTailoring) it.Current ;
						xmlWriter.WriteStartElement("ABSTRACT-CLASS-TAILORING", XmlFormatHelpers.ArNamespaceUrl) ;
						((IXmlFormat) item).WriteAsXml(xmlWriter) ;
						xmlWriter.WriteEndElement() ;
						hasMore = it.MoveNext() ;
					}
					while (it.Current is IConcreteClassTailoring)
					{
						IConcreteClassTailoring item = (IConcreteClassTailoring) it.Current ;
						xmlWriter.WriteStartElement("CONCRETE-CLASS-TAILORING", XmlFormatHelpers.ArNamespaceUrl) ;
						((IXmlFormat) item).WriteAsXml(xmlWriter) ;
						xmlWriter.WriteEndElement() ;
						hasMore = it.MoveNext() ;
					}
				}
				xmlWriter.WriteEndElement() ;
			}
		}

		/// <summary>
		/// Reads the contents of the AggregationTailoring form XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader to read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// read sub elements
			base.ReadElementsFromXml(xmlReader) ;
			// Each optional element is recognised only at its position in the sequence, after the
			// inherited elements the base call consumed. An element that is out of order is not
			// picked up here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALTERNATIVE-NAME")
			{
				// An empty element has no text node, so only the Read below runs to step past it.
				if (xmlReader.IsEmptyElement == false )
				{
					xmlReader.Read() ;
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALTERNATIVE-NAME") ;
					// ReadContentAsString leaves the reader on the end tag, and the next Read
					// moves to the following sibling.
					AlternativeName = xmlReader.ReadContentAsString(); 
				}
				xmlReader.Read() ;
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IN-SCOPE")
			{
				if (xmlReader.IsEmptyElement == false )
				{
					xmlReader.Read() ;
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IN-SCOPE") ;
					InScope = xmlReader.ReadContentAsString(); 
				}
				xmlReader.Read() ;
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLICITY-RESTRICTION")
			{
				// Creates a fresh restriction in place of any existing one. ReadFromXml consumes
				// the element, and Read steps to the next sibling.
				MultiplicityRestriction = CreateMultiplicityRestriction();
				((IXmlFormat) MultiplicityRestriction).ReadFromXml(xmlReader);
				xmlReader.Read() ;
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-RESTRICTION")
			{
				VariationRestriction = CreateVariationRestriction();
				((IXmlFormat) VariationRestriction).ReadFromXml(xmlReader);
				xmlReader.Read() ;
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TAILORINGS")
			{
				if (xmlReader.IsEmptyElement == false )
				{
					xmlReader.Read() ;
					// Reads children until the TYPE-TAILORINGS end tag. Each recognised child is
					// added through the typed factory methods, so it gets the correct concrete
					// type and its parent.
					for(;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ABSTRACT-CLASS-TAILORING")
						{
							((IXmlFormat) TypeTailorings.AddNewAbstractClassTailoring()).ReadFromXml(xmlReader);
							xmlReader.Read() ;
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-CLASS-TAILORING")
						{
							((IXmlFormat) TypeTailorings.AddNewConcreteClassTailoring()).ReadFromXml(xmlReader);
							xmlReader.Read() ;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TYPE-TAILORINGS")
						{
							break ;
						}
						else
						{
							// Any other node is passed to the helper together with the wrapper's
							// name.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TYPE-TAILORINGS");
						}
					}
				}
				// Steps past the closing tag, or past the empty element itself.
				xmlReader.Read() ;
			}
		}
		#endregion
	
	}

}
