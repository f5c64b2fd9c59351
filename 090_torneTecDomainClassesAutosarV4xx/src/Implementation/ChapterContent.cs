/*
 * Models the content placed directly in a chapter as one ordered list of mixed choice items, such
 * as paragraphs, lists, tables and figures. It connects that list to the framework's generic
 * services: visitor traversal, property access by name, child deletion, and XML reading and
 * writing. Every one of these goes through the lazily created ChoiceItems collection. Reading and
 * writing use the same fifteen element names, one per item type, and keep collection order, so
 * content written by one can be read by the other. The static type descriptor is built on first
 * use and shared by all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ChapterContent: AutosarObject, IChapterContent
	{
		#region Fields
		
		/// <summary>
		/// Stays null until ChoiceItems is first read. Members here use the property, never this
		/// field, so they always see a collection.
		/// </summary>
		private IChapterContent_ChoiceItemsCollection _choiceItems = null;

		/// <summary>
		/// The object type descriptor
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		#endregion

		#region Constructors
		
		public ChapterContent()
		{
		}

		public ChapterContent(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		#endregion

		#region Properties

		/// <summary>
		/// Creates the collection, with this object as its parent, on the first call and returns
		/// that same instance afterwards; even a read such as Count triggers the creation.
		/// </summary>
		public IChapterContent_ChoiceItemsCollection ChoiceItems
		{
			get
			{
				if (_choiceItems == null)
				{
					_choiceItems = new ChapterContent_ChoiceItemsCollection(this);
				}
				return _choiceItems;
			}
		}

		/// <summary>
		/// Resolves the name only through the choice items collection; this object adds no match of
		/// its own.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				return ChoiceItems[shortName];
			}
		}
		
		#endregion

		#region Methods

		/// <summary>
		/// A deleted object is skipped along with everything below it. Otherwise the visitor sees
		/// this object first, then the level is raised and children are visited only while
		/// CurrentLevel stays within MaxLevel. For example, with MaxLevel 0 and CurrentLevel 0 the
		/// level becomes 1, so the items are not visited. The decrement afterwards restores the
		/// level for the caller.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// An empty collection is not visited at all; a non-empty one gets the role
				// "ChoiceItems", the same name the property accessors use.
				if (ChoiceItems.Count > 0)
				{
					((IAutosarObjectBase)ChoiceItems).AcceptVisitor(visitor, "ChoiceItems");
				}
			}
			visitor.CurrentLevel--;
		}
		
		#endregion

		#region Type descriptor

		/// <summary>
		/// Built once on first read and cached in the static field. It chains to AutosarObject's
		/// descriptor as base, records two realized interfaces, and reuses the ChoiceItems property
		/// descriptor from the IChapterContent helper instead of defining its own.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
					{
						_typeDescriptor = new TypeDescriptor(typeof(ChapterContent));
						_typeDescriptor.XsdName = "CHAPTER-CONTENT";
						_typeDescriptor.QualifiedName = "ChapterContent";
						_typeDescriptor.Description = "This class represents the content which is directly in a chapter. It is basically the same as the one in a Topic but might have additional complex structures (e.g. Synopsis)";
						_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
						_typeDescriptor.LifeCycleStatus = "valid";
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IChapterContentHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						// properties
						_typeDescriptor.PropertyDescriptors.Add(IChapterContentHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
					}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Base properties are resolved first, so only names the base does not know reach the
		/// switch. ChoiceItems returns the live collection instance; any other name gives null with
		/// found set to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			else
			{
				switch (propertyName)
				{
					case "ChoiceItems":
						found = true;
						return ChoiceItems;
				}
			}
			found = false;
			return null;
		}

		/// <summary>
		/// The base is tried first. For ChoiceItems the existing collection is cleared and refilled
		/// in the order given, so references to ChoiceItems held elsewhere stay valid; value is
		/// read as an IEnumerable of IChapterContent_ChoiceItem. Names neither level handles return
		/// false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			bool succeeded = base.SetPropertyValue(propertyName, value);
			if (succeeded)
			{
				return true;
			}
			else
			{
				switch (propertyName)
				{
					case "ChoiceItems":
						ChoiceItems.Clear();
						foreach (var element in (value as IEnumerable<IChapterContent_ChoiceItem>))
						{
							ChoiceItems.Add(element);
						}
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A non-null object is first asked to DeleteChild(null) on itself and is then flagged
		/// IsDeleted, which makes AcceptVisitor skip it. Null, or an object contained in
		/// ChoiceItems, is then passed to the collection's DeleteChild; anything else raises
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as IChapterContent_ChoiceItem))
			{
				((IAutosarObjectBase)ChoiceItems).DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Base elements are written first, then each choice item as one element in the namespace
		/// from XmlFormatHelpers, with the item writing its own content inside. All inner loops
		/// share a single enumerator: each one writes a run of consecutive items of its type and
		/// advances, and the outer loop repeats the type tests. For items [P, LIST, P], the first
		/// pass writes P and then LIST, and the second pass writes the last P.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (ChoiceItems.Count > 0)
			{
				IEnumerator<IChapterContent_ChoiceItem> enumerator = ChoiceItems.GetEnumerator();
				bool more = enumerator.MoveNext();
				while (more)
				{
					// Reset on each pass and set again only by an advance, so the outer loop ends
					// when a pass writes nothing or when the last advance found no further item.
					more = false;
					while (enumerator.Current is IMsrQueryP1)
					{
						IMsrQueryP1 listElement = (IMsrQueryP1)enumerator.Current;
						xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IMsrQueryP2)
					{
						IMsrQueryP2 listElement = (IMsrQueryP2)enumerator.Current;
						xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IMultiLanguageParagraph)
					{
						IMultiLanguageParagraph listElement = (IMultiLanguageParagraph)enumerator.Current;
						xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IMultiLanguageVerbatim)
					{
						IMultiLanguageVerbatim listElement = (IMultiLanguageVerbatim)enumerator.Current;
						xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IList)
					{
						IList listElement = (IList)enumerator.Current;
						xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IDefList)
					{
						IDefList listElement = (IDefList)enumerator.Current;
						xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is ILabeledList)
					{
						ILabeledList listElement = (ILabeledList)enumerator.Current;
						xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IMlFormula)
					{
						IMlFormula listElement = (IMlFormula)enumerator.Current;
						xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IMlFigure)
					{
						IMlFigure listElement = (IMlFigure)enumerator.Current;
						xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is INote)
					{
						INote listElement = (INote)enumerator.Current;
						xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is ITraceableText)
					{
						ITraceableText listElement = (ITraceableText)enumerator.Current;
						xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IStructuredReq)
					{
						IStructuredReq listElement = (IStructuredReq)enumerator.Current;
						xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is ITable)
					{
						ITable listElement = (ITable)enumerator.Current;
						xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is ITraceableTable)
					{
						ITraceableTable listElement = (ITraceableTable)enumerator.Current;
						xmlWriter.WriteStartElement("TRACEABLE-TABLE", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IPrms)
					{
						IPrms listElement = (IPrms)enumerator.Current;
						xmlWriter.WriteStartElement("PRMS", XmlFormatHelpers.ArNamespaceUrl);
						listElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
				}
			}
		}

		/// <summary>
		/// Base elements are read first. After that, each element whose local name matches one of
		/// the fifteen tags appends a new item of the matching type to ChoiceItems, and that item
		/// reads its own element; the namespace is not compared. The loop stops at the first node
		/// that is not such an element and leaves the reader on that node for the caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			while ((true))
			{
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-P-1"))
				{
					ChoiceItems.AddNewMsrQueryP1().ReadFromXml(xmlReader);
					// Advances once after the item's ReadFromXml returns, so the next test sees
					// the node that follows where the item stopped.
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-P-2"))
				{
					ChoiceItems.AddNewMsrQueryP2().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "P"))
				{
					ChoiceItems.AddNewMultiLanguageParagraph().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VERBATIM"))
				{
					ChoiceItems.AddNewMultiLanguageVerbatim().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIST"))
				{
					ChoiceItems.AddNewList().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEF-LIST"))
				{
					ChoiceItems.AddNewDefList().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LABELED-LIST"))
				{
					ChoiceItems.AddNewLabeledList().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FORMULA"))
				{
					ChoiceItems.AddNewMlFormula().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIGURE"))
				{
					ChoiceItems.AddNewMlFigure().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NOTE"))
				{
					ChoiceItems.AddNewNote().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE"))
				{
					ChoiceItems.AddNewTraceableText().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STRUCTURED-REQ"))
				{
					ChoiceItems.AddNewStructuredReq().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TABLE"))
				{
					ChoiceItems.AddNewTable().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACEABLE-TABLE"))
				{
					ChoiceItems.AddNewTraceableTable().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRMS"))
				{
					ChoiceItems.AddNewPrms().ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else
				{
					break;
				}
			}
		}

		#endregion
	}
}
