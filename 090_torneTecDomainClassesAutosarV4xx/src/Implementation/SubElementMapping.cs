/*
 * Holds a mapping with three child lists (first elements, second elements and text-table mappings)
 * and routes name lookup, visiting, reflection, deletion and XML persistence through them. Each
 * list is created on the first read of its property and passes this object to its constructor, so
 * the methods below use the properties rather than the fields. Every override calls the base class
 * first and only then handles the three lists, always in the order first, second, text-table.
 * Writing and reading use the same wrapper names in the same order, and a wrapper is written only
 * when its list has items.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public class SubElementMapping : AutosarObject, ISubElementMapping
	{
		#region Fields

		/// <summary>
		/// These three backing fields stay null until the matching property is first read, so code
		/// that reads a field directly can see null where the property would return an empty list.
		/// </summary>
		private ISubElementMapping_FirstElementsCollection _firstElements;
		private ISubElementMapping_SecondElementsCollection _secondElements;
		private ITextTableMappingCollection _textTableMappings;
		/// <summary>
		/// One descriptor shared by every instance, built once by the static TypeDescriptor
		/// property and cached here.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors/Destructors

		public SubElementMapping()
			: base()
		{
		}	
		
		public SubElementMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

		public ISubElementMapping_FirstElementsCollection FirstElements
		{
			get
			{
				// Reading the property allocates the list, so even the Count checks in
				// AcceptVisitor and WriteElementsAsXml create empty lists on objects that had
				// none.
				if (_firstElements == null)
				{
					_firstElements = new SubElementMapping_FirstElementsCollection(this);
				}
				return _firstElements;
			}
		}
		
		public ISubElementMapping_SecondElementsCollection SecondElements
		{
			get
			{
				if (_secondElements == null)
				{
					_secondElements = new SubElementMapping_SecondElementsCollection(this);
				}
				return _secondElements;
			}
		}
		
		public ITextTableMappingCollection TextTableMappings
		{
			get
			{
				if (_textTableMappings == null)
				{
					_textTableMappings = new TextTableMappingCollection(this);
				}
				return _textTableMappings;
			}
		}
		
		/// <summary>
		/// Searches first elements, then second elements, and returns the first non-null match.
		/// Text-table mappings are not searched, a name found in both lists resolves to the
		/// first-elements child, and null means neither list had it.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				result = FirstElements[shortName];
				if (result != null)
				{
					return result;
				}
				result = SecondElements[shortName];
				if (result != null)
				{
					return result;
				}
				return null;
			}
		}

		#endregion

		#region Visitor

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with all its children, and the visitor is not
			// called for it.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the child checks and lowered at the end, so each list is
			// entered only while the depth is within MaxLevel. With MaxLevel 0 and CurrentLevel 0,
			// this object is visited, the level becomes 1 and no list is entered. The role string
			// passed with each list names the property it came from.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && FirstElements.Count > 0)
			{
				((IAutosarObjectBase)FirstElements).AcceptVisitor(visitor, "FirstElements");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SecondElements.Count > 0)
			{
				((IAutosarObjectBase)SecondElements).AcceptVisitor(visitor, "SecondElements");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TextTableMappings.Count > 0)
			{
				((IAutosarObjectBase)TextTableMappings).AcceptVisitor(visitor, "TextTableMappings");
			}
			visitor.CurrentLevel--;
		}

		#endregion
		#region Property descriptors

		/// <summary>
		/// Built on first read and cached in the static field. The three property descriptors are
		/// looked up by name in the interface helper's descriptor rather than created here, and the
		/// base descriptor links this type to AutosarObject.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SubElementMapping));
					_typeDescriptor.XsdName = "SUB-ELEMENT-MAPPING";
					_typeDescriptor.QualifiedName = "SubElementMapping";
					_typeDescriptor.Description = "This meta-class allows for the definition of mappings of elements of a composite data type.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISubElementMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					_typeDescriptor.PropertyDescriptors.Add(ISubElementMappingHelper.TypeDescriptor.PropertyDescriptors["FirstElements"]);
					_typeDescriptor.PropertyDescriptors.Add(ISubElementMappingHelper.TypeDescriptor.PropertyDescriptors["SecondElements"]);
					_typeDescriptor.PropertyDescriptors.Add(ISubElementMappingHelper.TypeDescriptor.PropertyDescriptors["TextTableMappings"]);					
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Returns the static descriptor, so every instance reports the same one.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		#region Reflection

		/// <summary>
		/// The base class gets the first chance. Only when it reports not found are the three list
		/// names compared, case-sensitively, and an unknown name leaves found false and returns
		/// null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "FirstElements")
			{
				found = true;
				return FirstElements;
			}
			if (propertyName == "SecondElements")
			{
				found = true;
				return SecondElements;
			}
			if (propertyName == "TextTableMappings")
			{
				found = true;
				return TextTableMappings;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the named property; true when it was set.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance. For a list name, the existing list is cleared
			// and then refilled item by item through its Add, which makes the list each item's
			// ParentElement.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "FirstElements")
			{
				FirstElements.Clear();
				// If value is not an enumerable of this item type, the as cast yields null and the
				// foreach throws after the list has already been cleared.
				foreach(ISubElementMapping_FirstElement item in value as IEnumerable<ISubElementMapping_FirstElement>)
				{
					FirstElements.Add(item);
				}
				return true;
			}
			if (propertyName == "SecondElements")
			{
				SecondElements.Clear();
				foreach(ISubElementMapping_SecondElement item in value as IEnumerable<ISubElementMapping_SecondElement>)
				{
					SecondElements.Add(item);
				}
				return true;
			}
			if (propertyName == "TextTableMappings")
			{
				TextTableMappings.Clear();
				foreach(ITextTableMapping item in value as IEnumerable<ITextTableMapping>)
				{
					TextTableMappings.Add(item);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// For a real child, its own children are deleted first and its flag is set before any
			// list is searched, so the object is marked deleted even if no list holds it and the
			// method then throws.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// With null, each list's DeleteChild receives null and the method returns after the
			// third list. With an object, only the first list that contains it is told, and the
			// method returns there.
			if (objectToBeDeleted == null || FirstElements.Contains(objectToBeDeleted as ISubElementMapping_FirstElement))
            {
                ((IAutosarObjectBase)FirstElements).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SecondElements.Contains(objectToBeDeleted as ISubElementMapping_SecondElement))
            {
                ((IAutosarObjectBase)SecondElements).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TextTableMappings.Contains(objectToBeDeleted as ITextTableMapping))
            {
                ((IAutosarObjectBase)TextTableMappings).DeleteChild(objectToBeDeleted);
                return;
            }
			
			// Reached only for a non-null object that none of the three lists contains.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."); 
		}
		#endregion
		#region Persistence

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// An empty list writes no wrapper at all, and ReadElementsFromXml leaves the list
			// empty when the wrapper is absent.
			if (FirstElements.Count > 0)
			{
				xmlWriter.WriteStartElement("FIRST-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ISubElementMapping_FirstElement> firstElementsEnumerator = ((IEnumerable<ISubElementMapping_FirstElement>)FirstElements).GetEnumerator();
				bool hasMoreFirstElements = firstElementsEnumerator.MoveNext();
				// Each inner loop writes one run of consecutive items of its kind. The outer loop
				// repeats only if an inner loop advanced and MoveNext found more, so mixed items
				// keep their stored order: for [application, implementation, application], the
				// first pass writes the first two items and the second pass writes the third.
				while (hasMoreFirstElements)
				{
					// Reset so that a pass in which neither inner loop matches ends the loop
					// instead of repeating forever.
					hasMoreFirstElements = false;
					while (firstElementsEnumerator.Current is IApplicationCompositeDataTypeSubElementRef)
					{
						IApplicationCompositeDataTypeSubElementRef applicationCompositeDataTypeSubElementRef = (IApplicationCompositeDataTypeSubElementRef)firstElementsEnumerator.Current;
						xmlWriter.WriteStartElement("APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)applicationCompositeDataTypeSubElementRef).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMoreFirstElements = firstElementsEnumerator.MoveNext();
					}
					while (firstElementsEnumerator.Current is IImplementationDataTypeSubElementRef)
					{
						IImplementationDataTypeSubElementRef implementationDataTypeSubElementRef = (IImplementationDataTypeSubElementRef)firstElementsEnumerator.Current;
						xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)implementationDataTypeSubElementRef).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMoreFirstElements = firstElementsEnumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (SecondElements.Count > 0)
			{
				xmlWriter.WriteStartElement("SECOND-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ISubElementMapping_SecondElement> secondElementsEnumerator = ((IEnumerable<ISubElementMapping_SecondElement>)SecondElements).GetEnumerator();
				bool hasMoreSecondElements = secondElementsEnumerator.MoveNext();
				// Second elements use the same run-by-run scheme as first elements, with the same
				// element names for the two reference kinds.
				while (hasMoreSecondElements)
				{
					hasMoreSecondElements = false;
					while (secondElementsEnumerator.Current is IApplicationCompositeDataTypeSubElementRef)
					{
						IApplicationCompositeDataTypeSubElementRef applicationCompositeDataTypeSubElementRef = (IApplicationCompositeDataTypeSubElementRef)secondElementsEnumerator.Current;
						xmlWriter.WriteStartElement("APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)applicationCompositeDataTypeSubElementRef).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMoreSecondElements = secondElementsEnumerator.MoveNext();
					}
					while (secondElementsEnumerator.Current is IImplementationDataTypeSubElementRef)
					{
						IImplementationDataTypeSubElementRef implementationDataTypeSubElementRef = (IImplementationDataTypeSubElementRef)secondElementsEnumerator.Current;
						xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)implementationDataTypeSubElementRef).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMoreSecondElements = secondElementsEnumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (TextTableMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("TEXT-TABLE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				// The loop variable is the concrete TextTableMapping class, so each item must be
				// that class or the implicit cast throws InvalidCastException.
				foreach (TextTableMapping textTableMappingsChild in TextTableMappings)
				{
					xmlWriter.WriteStartElement("TEXT-TABLE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					textTableMappingsChild.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// After the base class has read its own elements, the reader is expected on this object's
		/// next child. Each wrapper is optional but is recognized only in the order first, second,
		/// text-table, matching the write order.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FIRST-ELEMENTS")
			{
				// An empty wrapper such as <FIRST-ELEMENTS/> has no end tag, so the loop is
				// skipped and the single Read after it moves past the wrapper.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves into the wrapper's content.
					xmlReader.Read();
					while (true)
					{
						// Each child kind creates a new item through the list's AddNew method, so
						// it is added and parented before ReadFromXml fills it. The Read that
						// follows moves on from where that call left the reader.
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF")
						{
							((IXmlFormat)FirstElements.AddNewApplicationCompositeDataTypeSubElementRef()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF")
						{
							((IXmlFormat)FirstElements.AddNewImplementationDataTypeSubElementRef()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "FIRST-ELEMENTS")
						{
							// Stops on the wrapper's end tag, which the Read after the loop
							// consumes.
							break;
						}
						else
						{
							// The loop relies on this handler moving the reader forward; otherwise
							// the same node would be seen again forever.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIRST-ELEMENTS");
						}
					}
				}
				xmlReader.Read();
			}
			// Second elements are read with the same steps and accept the same two child kinds.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SECOND-ELEMENTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF")
						{
							((IXmlFormat)SecondElements.AddNewApplicationCompositeDataTypeSubElementRef()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF")
						{
							((IXmlFormat)SecondElements.AddNewImplementationDataTypeSubElementRef()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "SECOND-ELEMENTS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECOND-ELEMENTS");
						}
					}
				}
				xmlReader.Read();
			}
			// Text-table mappings accept only TEXT-TABLE-MAPPING children, each created through
			// AddNew.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TEXT-TABLE-MAPPINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TEXT-TABLE-MAPPING")
						{
							((IXmlFormat)TextTableMappings.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TEXT-TABLE-MAPPINGS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TEXT-TABLE-MAPPINGS");
						}
					}
				}
				xmlReader.Read();
			}
		}
		#endregion
	
	}
}
