/*
 * Models one mapping between two data prototypes as an AUTOSAR object with four references (two
 * data prototypes and two data transformations) and two child collections (sub-element mappings
 * and text-table mappings). Each reference and collection is created on first read with this
 * object as its parent, so the properties never return null. The same six members appear in one
 * fixed order in the visitor walk, the name-based property get and set, the static type
 * descriptor, and XML writing and reading. The XML reader expects elements in exactly the order
 * the writer emits them. DeleteChild removes items only from the two collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DataPrototypeMapping : AutosarObject, IDataPrototypeMapping
	{
		/// <summary>
		/// Backing fields for the lazily created properties below; each stays null until its getter
		/// is first read.
		/// </summary>
		private IAutosarDataPrototypeObjectRef _firstDataPrototypeRef;
		private IDataTransformationObjectRef _firstToSecondDataTransformationRef;
		private IAutosarDataPrototypeObjectRef _secondDataPrototypeRef;
		private IDataTransformationObjectRef _secondToFirstDataTransformationRef;
		private ISubElementMappingCollection _subElementMappings;
		private ITextTableMappingCollection _textTableMappings;
		/// <summary>
		/// Shared by all instances and filled once by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public DataPrototypeMapping()
		{
		}

		/// <summary>
		/// Passes the owning object to the base so this mapping knows its parent.
		/// </summary>
		public DataPrototypeMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#region Properties
		/// <summary>
		/// Reference to a DataPrototype
		/// </summary>
		public IAutosarDataPrototypeObjectRef FirstDataPrototypeRef
		{
			get
			{
				// The ref is created with this mapping as parent. There is no setter and
				// SetPropertyValue rejects this name, so every read returns the same ref object
				// and callers change it in place.
				if (_firstDataPrototypeRef == null)
				{
					_firstDataPrototypeRef = new Implementation.AutosarDataPrototypeObjectRef(this);
				}
				return _firstDataPrototypeRef;
			}
		}
		/// <summary>
		/// Reference to a DataTransformation
		/// </summary>
		public IDataTransformationObjectRef FirstToSecondDataTransformationRef
		{
			get
			{
				if (_firstToSecondDataTransformationRef == null)
				{
					_firstToSecondDataTransformationRef = new Implementation.DataTransformationObjectRef(this);
				}
				return _firstToSecondDataTransformationRef;
			}
		}
		/// <summary>
		/// Reference to a DataPrototype
		/// </summary>
		public IAutosarDataPrototypeObjectRef SecondDataPrototypeRef
		{
			get
			{
				if (_secondDataPrototypeRef == null)
				{
					_secondDataPrototypeRef = new Implementation.AutosarDataPrototypeObjectRef(this);
				}
				return _secondDataPrototypeRef;
			}
		}
		/// <summary>
		/// Reference to a DataTransformation
		/// </summary>
		public IDataTransformationObjectRef SecondToFirstDataTransformationRef
		{
			get
			{
				if (_secondToFirstDataTransformationRef == null)
				{
					_secondToFirstDataTransformationRef = new Implementation.DataTransformationObjectRef(this);
				}
				return _secondToFirstDataTransformationRef;
			}
		}
		/// <summary>
		/// This formula defines how the sub elements are mapped.
		/// </summary>
		public ISubElementMappingCollection SubElementMappings
		{
			get
			{
				// The collection is created empty with this mapping as parent; the visitor and the
				// XML writer read Count, so each of them creates it on first use.
				if (_subElementMappings == null)
				{
					_subElementMappings = new Implementation.SubElementMappingCollection(this);
				}
				return _subElementMappings;
			}
		}
		/// <summary>
		/// This defines the logic how the DataPrototypes are mapped.
		/// </summary>
		public ITextTableMappingCollection TextTableMappings
		{
			get
			{
				if (_textTableMappings == null)
				{
					_textTableMappings = new Implementation.TextTableMappingCollection(this);
				}
				return _textTableMappings;
			}
		}
		#endregion
		#region IKeyable Members
		/// <summary>
		/// By calling an indexer it is possible to access objects within the package by passing search criteria to it, like the short name.
		/// </summary>
		/// <param name="shortName"></param>
		/// <returns></returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Only sub-element mappings are searched by short name; text-table mappings are
				// never matched by this indexer.
				return SubElementMappings[shortName];
			}
		}
		#endregion
		#region IVisitorAccepting Members
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted mapping is skipped entirely: neither it nor any of its children reach the
			// visitor.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			// The depth is raised before children are visited and checked against MaxLevel for
			// each child. For example, starting at CurrentLevel 0 with MaxLevel 0, the level
			// becomes 1 and no child is visited.
			visitor.CurrentLevel++;
			// Reading the property creates the ref if absent, so the null test always passes and a
			// ref is visited even with an empty target path; the role string is the property name.
			if (visitor.CurrentLevel <= visitor.MaxLevel && FirstDataPrototypeRef != null)
				((Foundation.IAutosarObjectBase)FirstDataPrototypeRef).AcceptVisitor(visitor, "FirstDataPrototypeRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && FirstToSecondDataTransformationRef != null)
				((Foundation.IAutosarObjectBase)FirstToSecondDataTransformationRef).AcceptVisitor(visitor, "FirstToSecondDataTransformationRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SecondDataPrototypeRef != null)
				((Foundation.IAutosarObjectBase)SecondDataPrototypeRef).AcceptVisitor(visitor, "SecondDataPrototypeRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SecondToFirstDataTransformationRef != null)
				((Foundation.IAutosarObjectBase)SecondToFirstDataTransformationRef).AcceptVisitor(visitor, "SecondToFirstDataTransformationRef");
			// Collections are visited only when they hold at least one item.
			if (visitor.CurrentLevel <= visitor.MaxLevel && SubElementMappings.Count > 0)
				((Foundation.IAutosarObjectBase)SubElementMappings).AcceptVisitor(visitor, "SubElementMappings");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TextTableMappings.Count > 0)
				((Foundation.IAutosarObjectBase)TextTableMappings).AcceptVisitor(visitor, "TextTableMappings");
			// Restores the depth so the caller continues its walk at the level it started from.
			visitor.CurrentLevel--;
		}
		#endregion
		#region TypeDescriptor
		/// <summary>
		/// This property returns the type descriptor containing meta information.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field; later calls return the
				// same instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DataPrototypeMapping));
					_typeDescriptor.XsdName = "DATA-PROTOTYPE-MAPPING";
					_typeDescriptor.QualifiedName = "DataPrototypeMapping";
					_typeDescriptor.Description = "Defines the mapping of two particular VariableDataPrototypes, ParameterDataPrototypes or ArgumentDataPrototypes with non-equal shortNames, non-equal structure (specific condition is described by [constr_1187]), and/or non-equal semantic (resolution or range) in context of two different SenderReceiverInterface, NvDataInterface or ParameterInterface or Operations. If the semantic is unequal, the following rules apply: The textTableMapping is only applicable if the referred DataPrototypes are typed by AutosarDataType referring to CompuMethods of category TEXTTABLE, SCALE_LINEAR_AND_TEXTTABLE or BITFIELD_TEXTTABLE. In the case that the DataPrototypes are typed by AutosarDataType either referring to CompuMethods of category LINEAR, IDENTICAL or referring to no CompuMethod (which is similar as IDENTICAL) the linear conversion factor is calculated out of the factorSiToUnit and offsetSiToUnit attributes of the referred Units and the CompuRationalCoeffs of a compuInternalToPhys of the referred CompuMethods.";
					// Chains to the AutosarObject descriptor so inherited metadata is found
					// through the base.
					_typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken by name from the interface helper's
					// descriptor, in the same order the members are written to XML.
					_typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDataPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["FirstDataPrototypeRef"]);
					_typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDataPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["FirstToSecondDataTransformationRef"]);
					_typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDataPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["SecondDataPrototypeRef"]);
					_typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDataPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["SecondToFirstDataTransformationRef"]);
					_typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDataPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["SubElementMappings"]);
					_typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDataPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["TextTableMappings"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// This method returns the type descriptor containing meta information.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		#region PropertyGet and Set Methods
		/// <summary>
		/// This Methods return the value of the attribute identified by the property name.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="found"></param>
		/// <returns></returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base is asked first, so inherited property names are resolved there before the
			// names of this class are checked.
			object retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return retVal;

			if (propertyName == "FirstDataPrototypeRef")
			{
				found = true;
				return FirstDataPrototypeRef;
			}
			if (propertyName == "FirstToSecondDataTransformationRef")
			{
				found = true;
				return FirstToSecondDataTransformationRef;
			}
			if (propertyName == "SecondDataPrototypeRef")
			{
				found = true;
				return SecondDataPrototypeRef;
			}
			if (propertyName == "SecondToFirstDataTransformationRef")
			{
				found = true;
				return SecondToFirstDataTransformationRef;
			}
			if (propertyName == "SubElementMappings")
			{
				found = true;
				return SubElementMappings;
			}
			if (propertyName == "TextTableMappings")
			{
				found = true;
				return TextTableMappings;
			}

			// An unknown name leaves found false and returns null, so callers must test found
			// rather than the return value.
			found = false;
			return null;
		}
		/// <summary>
		/// This Methods sets the value of the attribute identified by the property name.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are handled by the base; true from it means the value was
			// already set.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "FirstDataPrototypeRef")
			{
				// Reference properties cannot be replaced by name; callers must change the ref
				// returned by the getter.
				throw new AutosarArgumentOutOfRangeException(String.Format("Object reference property 'DataPrototypeMapping.FirstDataPrototypeRef' is readonly."));
			}
			if (propertyName == "FirstToSecondDataTransformationRef")
			{
				throw new AutosarArgumentOutOfRangeException(String.Format("Object reference property 'DataPrototypeMapping.FirstToSecondDataTransformationRef' is readonly."));
			}
			if (propertyName == "SecondDataPrototypeRef")
			{
				throw new AutosarArgumentOutOfRangeException(String.Format("Object reference property 'DataPrototypeMapping.SecondDataPrototypeRef' is readonly."));
			}
			if (propertyName == "SecondToFirstDataTransformationRef")
			{
				throw new AutosarArgumentOutOfRangeException(String.Format("Object reference property 'DataPrototypeMapping.SecondToFirstDataTransformationRef' is readonly."));
			}
			if (propertyName == "SubElementMappings")
			{
				// Replaces the whole content rather than merging: a collection holding A and B,
				// set with a sequence of C, ends holding only C, with items added in enumeration
				// order.
				SubElementMappings.Clear();
				IEnumerator<ISubElementMapping> SubElementMappingsEnumerator = (value as IEnumerable<ISubElementMapping>).GetEnumerator();
				while(SubElementMappingsEnumerator.MoveNext())
				{
					ISubElementMapping newElement = SubElementMappingsEnumerator.Current;
					SubElementMappings.Add(newElement);
				}
				return true;
			}
			if (propertyName == "TextTableMappings")
			{
				TextTableMappings.Clear();
				IEnumerator<ITextTableMapping> TextTableMappingsEnumerator = (value as IEnumerable<ITextTableMapping>).GetEnumerator();
				while(TextTableMappingsEnumerator.MoveNext())
				{
					ITextTableMapping newElement = TextTableMappingsEnumerator.Current;
					TextTableMappings.Add(newElement);
				}
				return true;
			}

			// False tells the caller that no property of this name exists here or in the base.
			return false;
		}
		#endregion
		#region Collection Handling Methods
		/// <summary>
		/// This method removes the passed object from the collections in case the collection contains the object.
		/// </summary>
		/// <param name="objectToBeDeleted"></param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Deletion cascades: DeleteChild(null) on the child first deletes all of its own
				// children, and then the child itself is flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || SubElementMappings.Contains(objectToBeDeleted as ISubElementMapping))
			{
				((IAutosarObjectBase)SubElementMappings).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TextTableMappings.Contains(objectToBeDeleted as ITextTableMapping))
			{
				((IAutosarObjectBase)TextTableMappings).DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached when neither collection contains the object; the four references are never
			// matched here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region XML Methods
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first because ReadElementsFromXml reads the base part
			// before the elements of this class.
			base.WriteElementsAsXml(xmlWriter);
			// A ref with a null or empty target path is omitted from the output, even though the
			// getter has just created it.
			if (FirstDataPrototypeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)FirstDataPrototypeRef).TargetPath))
			{
				xmlWriter.WriteStartElement("FIRST-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)FirstDataPrototypeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (FirstToSecondDataTransformationRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)FirstToSecondDataTransformationRef).TargetPath))
			{
				xmlWriter.WriteStartElement("FIRST-TO-SECOND-DATA-TRANSFORMATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)FirstToSecondDataTransformationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SecondDataPrototypeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SecondDataPrototypeRef).TargetPath))
			{
				xmlWriter.WriteStartElement("SECOND-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SecondDataPrototypeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SecondToFirstDataTransformationRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SecondToFirstDataTransformationRef).TargetPath))
			{
				xmlWriter.WriteStartElement("SECOND-TO-FIRST-DATA-TRANSFORMATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SecondToFirstDataTransformationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no wrapper element; the reader then finds no
			// SUB-ELEMENT-MAPPINGS element and leaves the collection empty.
			if (SubElementMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("SUB-ELEMENT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ISubElementMapping> SubElementMappingsEnumerator = ((IEnumerable<ISubElementMapping>)SubElementMappings).GetEnumerator();
				while (SubElementMappingsEnumerator.MoveNext())
				{
					// Each item is cast to the concrete implementation class, so an item of
					// another ISubElementMapping implementation would throw InvalidCastException
					// here.
					var xmlSerializeableSubElementMapping = ((Implementation.SubElementMapping)SubElementMappingsEnumerator.Current);
					xmlWriter.WriteStartElement("SUB-ELEMENT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					xmlSerializeableSubElementMapping.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (TextTableMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("TEXT-TABLE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ITextTableMapping> TextTableMappingsEnumerator = ((IEnumerable<ITextTableMapping>)TextTableMappings).GetEnumerator();
				while (TextTableMappingsEnumerator.MoveNext())
				{
					// Same cast rule as for sub-element mappings: items must be TextTableMapping
					// instances.
					var xmlSerializeableTextTableMapping = ((Implementation.TextTableMapping)TextTableMappingsEnumerator.Current);
					xmlWriter.WriteStartElement("TEXT-TABLE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					xmlSerializeableTextTableMapping.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base consumes its own elements first and leaves the reader on the next node for
			// the checks below.
			base.ReadElementsFromXml(xmlReader);
			// Each optional element is checked once, in the writer's order; an element that
			// appears out of that order is not consumed by this method.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-DATA-PROTOTYPE-REF")
			{
				((IXmlFormat)FirstDataPrototypeRef).ReadFromXml(xmlReader);
				// Advances the reader so the next check sees the node that follows this element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-TO-SECOND-DATA-TRANSFORMATION-REF")
			{
				((IXmlFormat)FirstToSecondDataTransformationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-DATA-PROTOTYPE-REF")
			{
				((IXmlFormat)SecondDataPrototypeRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-TO-FIRST-DATA-TRANSFORMATION-REF")
			{
				((IXmlFormat)SecondToFirstDataTransformationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-ELEMENT-MAPPINGS")
			{
				// A self-closing element has no children and no end tag, so the loop is skipped
				// and the single Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read into node 'SUB-ELEMENT-MAPPINGS' 
					while (true)
					{
						// AddNew adds an empty item to the collection first, and its contents are
						// then read into it; a document with three SUB-ELEMENT-MAPPING children
						// yields three items in document order.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-ELEMENT-MAPPING")
						{
							((IXmlFormat)this.SubElementMappings.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUB-ELEMENT-MAPPINGS")
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-ELEMENT-MAPPINGS");
					}
				}
				// Steps past the closing SUB-ELEMENT-MAPPINGS tag, or past the empty element, so
				// the next check sees the following node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-TABLE-MAPPINGS")
			{
				// Text-table mappings are read with the same rules as sub-element mappings: empty
				// element, loop until the matching end tag, then one Read past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // read into node 'TEXT-TABLE-MAPPINGS' 
					for (; ; )
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-TABLE-MAPPING")
						{
							((IXmlFormat)this.TextTableMappings.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TEXT-TABLE-MAPPINGS")
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TEXT-TABLE-MAPPINGS");
					}
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
