using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to denote a particular chapter or a
	/// query returning a chapter.
	/// </summary>
	public class ChapterOrMsrQuery : AutosarObject, IChapterOrMsrQuery
  {
		/// <summary>
		/// The collection is created lazily, on first access through ChoiceItems.
		/// </summary>
		private IChapterOrMsrQuery_ChoiceItemsCollection _choiceItems = null;
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Collection property ChoiceItems.
		/// Lets you access the elements of the collection.
		/// </summary>
		public IChapterOrMsrQuery_ChoiceItemsCollection ChoiceItems
		{
			get
			{
				// The first read of ChoiceItems creates an empty collection, so callers never see
				// null from this property.
				if (_choiceItems == null)
				{
					_choiceItems = new ChapterOrMsrQuery_ChoiceItemsCollection(this);
				}
				return _choiceItems;
			}
		}

		/// <summary>
		/// Constructor.
		/// Creates a new object without parent.
		/// </summary>
		public ChapterOrMsrQuery() : base() {}

		/// <summary>
		/// Constructor.
		/// Creates a new object with a given parent.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public ChapterOrMsrQuery(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Index operator to receive a reference to children.
		/// </summary>
		/// <param name="shortName">Short name of the desired child.</param>
		/// <returns>Reference to another model object.</returns>
		public override IAutosarReferrableObject this[string shortName] 
		{
			get
			{
				// Short-name lookup is delegated entirely to the choice items; this object
				// resolves no names of its own.
				return ChoiceItems[shortName];
			}
		}

		/// <summary>
		/// Lets a <see cref="IVisitor"/> visit this object.
		/// </summary>
		/// <param name="visitor">The visitor instance.</param>
		/// <param name="role">Symbol name for this part in the recent context.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its children are skipped by every visitor.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised before visiting the children and lowered afterwards, so MaxLevel
			// limits how deep the visit goes; a MaxLevel of zero visits only this object.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ChoiceItems.Count > 0) ((IAutosarObjectBase)ChoiceItems).AcceptVisitor(visitor, "ChoiceItems");
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Gets a <see cref="ITypeDescriptor"/> for this class.
		/// </summary>
		/// <remarks>
		/// The <see cref="ITypeDescriptor"/> describes the type and provides information about the
		/// properties and collections a instance of <see cref="ChapterOrMsrQuery"/> has.
		/// </remarks>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and then cached in a static field. This is not
				// synchronized, so two threads reading it for the first time may each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ChapterOrMsrQuery));
					_typeDescriptor.XsdName = "CHAPTER-OR-MSR-QUERY";
					_typeDescriptor.QualifiedName = "ChapterOrMsrQuery";
					_typeDescriptor.Description = "This meta-class represents the ability to denote a particular chapter or a query returning a chapter.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IChapterOrMsrQueryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The ChoiceItems property descriptor is reused from the interface helper, so
					// the interface and this class share one descriptor instance.
					_typeDescriptor.PropertyDescriptors.Add(IChapterOrMsrQueryHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="ITypeDescriptor"/> of this instance.
		/// </summary>
		/// <returns>The <see cref="ITypeDescriptor"/> object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a given property of this object by specifying its name.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="found">Flag, indicating whether the property was found (true) or not (false).</param>
		/// <returns>The value of the property (if found).</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;

			// Only names that the base class does not recognize reach this check.
			if (propertyName == "ChoiceItems")
			{
				found = true;
				return ChoiceItems;
			}
			else
			{
				found = false;
				return null;
			}
		}

		/// <summary>
		/// Sets a given property to a defined value.
		/// 
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>Indicates whether the propertyName is known or not.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			// The existing items are cleared first, so the value given replaces the old content
			// rather than adding to it. The value must be enumerable as choice items, or the cast
			// throws.
			if (propertyName == "ChoiceItems")
			{
				ChoiceItems.Clear();
				foreach (IChapterOrMsrQuery_ChoiceItem item in (IEnumerable<IChapterOrMsrQuery_ChoiceItem>)value)
				{
					ChoiceItems.Add(item);
				}
				return true;
			}
			// The result is false for a property name that is not known.
			return false;
		}

		/// <summary>
		/// Attempts to delete a given object from the object model.
		/// </summary>
		/// <param name="objectToBeDeleted">A non-`null` reference shall delete this object. A `null` reference addresses the object (this object itself).</param>
		/// <exception cref="ArgumentOutOfRangeException">Is thrown, if the object to be deleted is not a child of the given parent.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The object's own children are deleted first, and only then is the object itself
				// marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument passes null to the collection, which deletes every item in it.
			if ((objectToBeDeleted == null) || (ChoiceItems.Contains(objectToBeDeleted as IChapterOrMsrQuery_ChoiceItem)))
			{
				((IAutosarObjectBase)ChoiceItems).DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes all elements of this class as XML.
		/// </summary>
		/// <param name="xmlWriter">Xml Writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (ChoiceItems.Count > 0)
			{
				using (IEnumerator<IChapterOrMsrQuery_ChoiceItem> enumerator = ChoiceItems.GetEnumerator())
				{
					// The inner loops write runs of elements with the same type. Mixed content
					// such as chapter, query, chapter loops through the outer loop until the
					// enumerator is exhausted, and the original order of the items is kept.
					bool hasMore = enumerator.MoveNext();
					while (hasMore)
					{
						// The flag is reset before each pass. After the last MoveNext returns
						// false, Current is no longer a chapter or a query, so both inner loops
						// stop and the outer loop ends.
						hasMore = false;
						while (enumerator.Current is IChapter)
						{
							IChapter item = (IChapter)enumerator.Current;
							xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.ArNamespaceUrl);
							item.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasMore = enumerator.MoveNext();
						}
						while (enumerator.Current is IMsrQueryChapter)
						{
							IMsrQueryChapter item = (IMsrQueryChapter)enumerator.Current;
							xmlWriter.WriteStartElement("MSR-QUERY-CHAPTER", XmlFormatHelpers.ArNamespaceUrl);
							item.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasMore = enumerator.MoveNext();
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads all the elements of this class from the XML document.
		/// </summary>
		/// <param name="xmlReader">Xml Reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Reading continues while the next element is CHAPTER or MSR-QUERY-CHAPTER, in any
			// order. The first other node ends the loop and is left for the caller to read.
			while(true)
			{
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHAPTER"))
				{
					IChapter newItem = ChoiceItems.AddNewChapter();
					newItem.ReadFromXml(xmlReader);
					// This advances past the end of the child element so that the next sibling is
					// tested.
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-CHAPTER"))
				{
					IMsrQueryChapter newItem = ChoiceItems.AddNewMsrQueryChapter();
					newItem.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else break;
			}
		}
	}
}
