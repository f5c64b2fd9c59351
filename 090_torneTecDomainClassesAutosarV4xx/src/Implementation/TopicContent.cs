namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using global::System;
	using global::System.Xml;
	using global::System.Collections.Generic;
	using global::torneTec.DomainClasses.Autosar.Foundation;
	using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Meta-class: 'TopicContent'
	/// XSD type: 'TOPIC-CONTENT'
	/// Description: This meta-class represents the content of a topic. It is mainly a documentation block, but can also be a table.
	/// </summary>
	public class TopicContent : AutosarObject, ITopicContent // additional interface implementation {76A96CE7-A87D-43A3-9EDA-703D21A2F339}
	{
		/// <summary>
		/// Default constructor. Types cannot be instantiated directly. Use the factory to create instances of types.
		/// </summary>
		public TopicContent()
		{
		}
			
		/// <summary>
		/// Constructor to be used by derived types to create instances of derived types.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public TopicContent(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		#region Collections
		private ITopicContent_ChoiceItemsCollection _choiceItems;

		/// <summary>
		/// Gets the subelements of meta-class 'TopicContent' as typed collection object. (Attribute: name="CHOICE-ITEMS").
		/// </summary>
		public ITopicContent_ChoiceItemsCollection ChoiceItems
		{
			get
			{
				// The collection is created on first read, so reading ChoiceItems always yields a
				// non-null collection with this element as parent.
				if (_choiceItems == null) // exclude special one-time call for root {C3EA0E4F-2F67-43EE-B652-322427080999}
				{
					_choiceItems = new TopicContent_ChoiceItemsCollection(this);
				}
				return _choiceItems;
			}
		}
		#endregion

		#region Element access

		/// <summary>
		/// Specifies an element by its shortname (if it has one).
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get 
			{
				// Short name lookup is delegated to the choice items, since this element holds
				// nothing else that is named.
				return this.ChoiceItems[
					shortName];
			}
		}
		#endregion

		#region IVisitor accepting
		
		/// <summary>
		/// Use visitor pattern to process all elements.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements and everything under them are skipped by visitors.
			if (this.IsDeleted) // additional and needed check {8CE04647-BBE2-4e22-ADF8-9A361DADF1ED}
			{
				return;
			}

			visitor.Visit(this, role);
			// The level is raised before children are visited and lowered after, so a MaxLevel of
			// N stops descent below depth N while this element itself is still visited.
			visitor.CurrentLevel++;
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The empty check avoids reporting an empty ChoiceItems role to the visitor.
				if (this.ChoiceItems.Count > 0)
				{
					this.ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
				}
			}
			
			visitor.CurrentLevel--;
		}
		#endregion

		#region Properties and methods
		#region Static members
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and cached on first access; the check is not
				// locked, so two threads starting together may each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TopicContent));
					_typeDescriptor.XsdName = "TOPIC-CONTENT";
					_typeDescriptor.QualifiedName = "TopicContent";
					_typeDescriptor.Description = @"This meta-class represents the content of a topic. It is mainly a documentation block, but can also be a table.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITopicContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// The ChoiceItems property descriptor is shared with the interface's
					// descriptor rather than copied.
					_typeDescriptor.PropertyDescriptors.Add(ITopicContentHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
				}
				return _typeDescriptor;
			}
		}
		#endregion

		#region Instance access members (properties, methods, events)
		/// <summary>
		/// Gets the type of the object.
		/// </summary>
		/// <returns>The type descriptor with runtime type information.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">if set to <c>true</c> [found].</param>
		/// <returns>The property value, or a null reference if the property is not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Call the base class' implementation first.
			object result = base.GetPropertyValue(propertyName, ref found);
			// Base properties take precedence, so a base property named ChoiceItems would shadow
			// this one.
			if (found)
			{
				return result;
			}

			if (propertyName == "ChoiceItems")
			{
				found = true;
				return this.ChoiceItems;
			}

			// Unknown names leave found false and return null, so a null result alone does not
			// mean the property is missing.
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the property value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns><c>true</c> if the property value could be set.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Call the base class' implementation first.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			// Setting ChoiceItems clears the collection and re-adds each item, reparenting it
			// here; a value that is not an IEnumerable of choice items throws after the clear has
			// already emptied the collection.
			if (propertyName == "ChoiceItems")
			{
				this.ChoiceItems.Clear();
				IEnumerator<ITopicContent_ChoiceItem> e = (value as IEnumerable<ITopicContent_ChoiceItem>).GetEnumerator();
				while (e.MoveNext())
				{
					ITopicContent_ChoiceItem collectionItem = e.Current;
					this.ChoiceItems.Add(collectionItem);
					
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Removes and nulls all referenced elements to all children recursively for the given parent.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are deleted first and the target is marked deleted before
			// it leaves the collection, so visitors skip it from then on.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
		
			// A null target is passed on to the collection; a non-null target that is not a direct
			// child throws, but only after it has already been marked deleted.
			if (objectToBeDeleted == null || this.ChoiceItems.Contains(objectToBeDeleted as ITopicContent_ChoiceItem))
			{
				this.ChoiceItems.DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Writes the child objects to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Call the base class' implementation first.
			base.WriteElementsAsXml(xmlWriter);

			if (this.ChoiceItems.Count > 0)
			{
				// Items are written in collection order, not grouped by type: the inner loops run
				// in a fixed type order, and the outer loop repeats them until the enumerator is
				// exhausted, so for example a paragraph, a table and then another paragraph come
				// out in that same order.
				var enumerator = this.ChoiceItems.GetEnumerator();

				// The flag records whether the last MoveNext found an item; once it is false no
				// inner loop matches, so the outer loop ends.
				bool dirty = enumerator.MoveNext();
				while (dirty)
				{
					// Cleared before each pass so that an item matching none of the listed types
					// ends the writing instead of looping forever; any such item and all items
					// after it are not written.
					dirty = false;
					
					while (enumerator.Current is IMsrQueryP2)
					{
						var current = (IMsrQueryP2)enumerator.Current;
						// Every element is written in the AUTOSAR namespace under its XSD name,
						// and the same names are matched when reading back.
						xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is IMultiLanguageParagraph)
					{
						var current = (IMultiLanguageParagraph)enumerator.Current;
						xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is IMultiLanguageVerbatim)
					{
						var current = (IMultiLanguageVerbatim)enumerator.Current;
						xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is IList)
					{
						var current = (IList)enumerator.Current;
						xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is IDefList)
					{
						var current = (IDefList)enumerator.Current;
						xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is ILabeledList)
					{
						var current = (ILabeledList)enumerator.Current;
						xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is IMlFormula)
					{
						var current = (IMlFormula)enumerator.Current;
						xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is IMlFigure)
					{
						var current = (IMlFigure)enumerator.Current;
						xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is INote)
					{
						var current = (INote)enumerator.Current;
						xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is ITraceableText)
					{
						var current = (ITraceableText)enumerator.Current;
						xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is IStructuredReq)
					{
						var current = (IStructuredReq)enumerator.Current;
						xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is ITable)
					{
						var current = (ITable)enumerator.Current;
						xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
					
					while (enumerator.Current is ITraceableTable)
					{
						var current = (ITraceableTable)enumerator.Current;
						xmlWriter.WriteStartElement("TRACEABLE-TABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						dirty = enumerator.MoveNext();
					}
				}
			}
		}
		
		/// <summary>
		/// Reads child objects from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Call the base class' implementation first.
			base.ReadElementsFromXml(xmlReader);

			// Children are read while the reader is on one of the known element names; the first
			// other node ends the loop and is left for the caller.
			while (true)
			{
				// Only the local name is compared, so the namespace is not checked when reading.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-2")
				{
					// The child is added and parented before it reads its own content, so its
					// parent is already set while it reads.
					var child = ChoiceItems.AddNewMsrQueryP2();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					// Advances past the end of the child so the next iteration sees the following
					// sibling.
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
				{
					var child = ChoiceItems.AddNewMultiLanguageParagraph();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
				{
					var child = ChoiceItems.AddNewMultiLanguageVerbatim();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
				{
					var child = ChoiceItems.AddNewList();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
				{
					var child = ChoiceItems.AddNewDefList();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
				{
					var child = ChoiceItems.AddNewLabeledList();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
				{
					var child = ChoiceItems.AddNewMlFormula();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
				{
					var child = ChoiceItems.AddNewMlFigure();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
				{
					var child = ChoiceItems.AddNewNote();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
				{
					var child = ChoiceItems.AddNewTraceableText();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
				{
					var child = ChoiceItems.AddNewStructuredReq();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TABLE")
				{
					var child = ChoiceItems.AddNewTable();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACEABLE-TABLE")
				{
					var child = ChoiceItems.AddNewTraceableTable();
					((IXmlFormat)child).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else
				{
					break;
				}
			}
			
		}
		#endregion

		#endregion
	}
}
