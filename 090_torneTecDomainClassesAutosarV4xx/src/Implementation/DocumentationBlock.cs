/*
 * Holds an ordered list of mixed text items (queries, paragraphs, verbatim text, plain, definition
 * and labeled lists, formulas, figures, notes, traces and structured requirements) and maps that
 * list to and from AUTOSAR XML child elements. The items live in one collection owned by the
 * block, and every read, write, visit, delete and property access reaches it through the
 * ChoiceItems property, so the collection exists once any of these has run. Reading appends items
 * in document order through the collection's AddNew methods, which set each item's ParentElement
 * to the collection. Writing picks each item's XML element name from the interface it implements.
 * Property access and XML handling let the base class act first and handle only ChoiceItems here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/**********************************************************************************************************************
* DocumentationBlock
**********************************************************************************************************************/
   public class DocumentationBlock : AutosarObject, IDocumentationBlock
   {
      /// <summary>
      /// Backing field for ChoiceItems; it stays null until that property is first read.
      /// </summary>
      private IDocumentationBlock_ChoiceItemsCollection _choiceItems;

      public DocumentationBlock()
      {
      }

      /// <param name="parent"></param>
      public DocumentationBlock(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #region Interface IDocumentationBlock implementation
      /// <summary>
      /// Gets a list of IDocumentationBlock_ChoiceItem.
      /// </summary>
      public IDocumentationBlock_ChoiceItemsCollection ChoiceItems
      {
         // The collection is created on first access with this block as its parent, so even
         // reading Count creates it.
         get
         {
            if (_choiceItems == null)
            {
               _choiceItems = new DocumentationBlock_ChoiceItemsCollection (this);
            }
            return _choiceItems;
         }
      }

      /// <summary>
      /// Gets direct child element by its ShortName.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         // The collection asks each item in turn for a child with this short name and returns the
         // first non-null match, or null when no item has one.
         get
         {
            return ChoiceItems[shortName];
         }
      }
      #endregion

      /// <summary>
      /// Accepts the visitor by calling its corresponding Visit() method,.
      /// </summary>
      /// <param name="visitor">Visitor to be accepted. Must not be null.</param>
      public override void AcceptVisitor (IVisitor visitor, string role=null)
      {
         // A block marked deleted is not visited, and neither are its items.
         if (IsDeleted)
            return;
         visitor.Visit (this, role);
         // The level is raised before the check, so items are visited only when the depth after
         // the increment is within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the
         // block itself is visited, the level becomes 1, and the items are skipped.
         visitor.CurrentLevel ++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         { // prevent deep recursion
            if (ChoiceItems.Count > 0)
            {
               ChoiceItems.AcceptVisitor (visitor, "ChoiceItems");
            }
         }
         // Restores the level so that siblings visited after this block start at the same depth.
         visitor.CurrentLevel --;
      }

      #region TypeDescription
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the static DocumentationBlock type description.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once, on first access, and then shared by all instances;
            // this static property hides the one on AutosarObject.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DocumentationBlock));
               _typeDescriptor.XsdName = "DOCUMENTATION-BLOCK";
               _typeDescriptor.QualifiedName = "DocumentationBlock";
               _typeDescriptor.Description = "This class represents a documentation block. It is made of basic " +
                  "text structure elements which can be displayed in a table cell.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add (IDocumentationBlockHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);
               // The ChoiceItems property descriptor is reused from the interface's descriptor
               // rather than being built here.
               _typeDescriptor.PropertyDescriptors.Add (IDocumentationBlockHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets a type descriptor for the DocumentationBlock instance.
      /// </summary>
      /// <returns>DocumentationBlock type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the static descriptor, so every instance reports the same one.
         return TypeDescriptor;
      }
      #endregion

      #region Property handling methods
      /// <summary>
      /// Gets the value of a property. Found is set to true, if the property exists.
      /// </summary>
      /// <param name="propertyName">Name of property. Must not be null.</param>
      /// <param name="found">Indicates if the property exists.</param>
      /// <returns>Value of the property. Type is depending on the property and might even be a collection. 
      /// Returns null, if the property does not exist.</returns>
      public override object GetPropertyValue (string propertyName, ref bool found)
      {
         // Base-class properties are looked up first and win over a ChoiceItems property of the
         // same name. The name is matched case-sensitively.
         object value = base.GetPropertyValue (propertyName, ref found);
         if (found)
            return value;
         switch (propertyName)
         {
            case "ChoiceItems":
               found = true;
               return ChoiceItems;
         }
         // found is reset here, so callers can rely on it being false when null means "no such
         // property".
         found = false;
         return null;
      }
      
      /// <summary>
      /// Sets the value of a property.
      /// </summary>
      /// <param name="propertyName">Name of property. Must not be null.</param>
      /// <param name="value">Value of the property. Is depending whether the property is single or multiple valued.
      /// Must not be null.</param>
      /// <returns>True, if the property was found and successfully set.</returns>
      public override bool SetPropertyValue (string propertyName, object value)
      {
         // Base properties take precedence; ChoiceItems is tried only when the base class did not
         // handle the name.
         if (base.SetPropertyValue (propertyName, value))
            return true;
         switch (propertyName)
         {
            case "ChoiceItems":
               // Replaces the whole list: existing items are removed first, and the new items are
               // appended in enumeration order. Each Add sets the item's ParentElement to the
               // collection. The value must be an IEnumerable of IDocumentationBlock_ChoiceItem;
               // any other value makes the as-cast yield null, and GetEnumerator then throws after
               // the list has already been cleared.
               ChoiceItems.Clear();
               System.Collections.Generic.IEnumerator<IDocumentationBlock_ChoiceItem> enumerator = (value as System.Collections.Generic.IEnumerable<IDocumentationBlock_ChoiceItem>).GetEnumerator();
               while (enumerator.MoveNext())
               {
                  IDocumentationBlock_ChoiceItem obj = enumerator.Current;
                  ChoiceItems.Add (obj);
               }
               return true;
         }
         return false;
      }
      #endregion // Property handling methods

      /// <summary>
      /// Unlinks the child and all its subelements (recursively).
      /// If objectToBeDeleted is null, it unlinks all child elements.
      /// </summary>
      /// <param name="objectToBeDeleted">Child object to be deleted. May be null.</param>
      public override void DeleteChild (IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null child first has its own subtree deleted, by calling DeleteChild(null) on it,
         // and is then flagged with IsDeleted, before the membership check below.
         if (objectToBeDeleted != null)
         {
            // delete the subtree without touching any collections
            objectToBeDeleted.DeleteChild (null);
            // mark the object as deleted the cheap way
            objectToBeDeleted.IsDeleted = true;
         }
         // With null, every item is deleted through the collection. With an object, it must be an
         // item of this collection, otherwise ArgumentOutOfRangeException is thrown.
         if (objectToBeDeleted == null || ChoiceItems.Contains (objectToBeDeleted as IDocumentationBlock_ChoiceItem))
            ChoiceItems.DeleteChild (objectToBeDeleted);
         else
            throw new System.ArgumentOutOfRangeException ("The object to be deleted is not a child of the given parent.");
      }

      #region IXmlFormat Members
      /// <summary>
      /// Writes all properties / elements of an object as XML.
      /// This method will be called from WriteAsXml() and need implementations in sub classes.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter to write into.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // Base elements are written before the items, matching the order in which
         // ReadElementsFromXml consumes them.
         base.WriteElementsAsXml(xmlWriter);
         if (ChoiceItems.Count > 0)
         {
            System.Collections.Generic.IEnumerator<IDocumentationBlock_ChoiceItem> enumerator = ChoiceItems.GetEnumerator();
            // Each pass of the outer loop runs the type checks in a fixed order, and each inner
            // loop writes a run of consecutive items of one type. hasMoreElements is cleared at
            // the start of a pass and set again only when an inner loop advances. For example,
            // items [P, LIST, P] give a first pass that writes P and then LIST, skips the
            // remaining checks for the second P, and a second pass that writes that P, so the
            // document order is kept.
            bool hasMoreElements = enumerator.MoveNext();
            while (hasMoreElements)
            {
               hasMoreElements = false;
               while (enumerator.Current as IMsrQueryP2 != null)
               {
                  IMsrQueryP2 con = (IMsrQueryP2)enumerator.Current;
                  xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
               while (enumerator.Current as IMultiLanguageParagraph != null)
               {
                  IMultiLanguageParagraph con = (IMultiLanguageParagraph)enumerator.Current;
                  xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
               while (enumerator.Current as IMultiLanguageVerbatim != null)
               {
                  IMultiLanguageVerbatim con = (IMultiLanguageVerbatim)enumerator.Current;
                  xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
               // IList here is the list item interface used by this collection and AddNewList, not
               // a framework collection.
               while (enumerator.Current as IList != null)
               {
                  IList con = (IList)enumerator.Current;
                  xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
               while (enumerator.Current as IDefList != null)
               {
                  IDefList con = (IDefList)enumerator.Current;
                  xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
               while (enumerator.Current as ILabeledList != null)
               {
                  ILabeledList con = (ILabeledList)enumerator.Current;
                  xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
               while (enumerator.Current as IMlFormula != null)
               {
                  IMlFormula con = (IMlFormula)enumerator.Current;
                  xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
               while (enumerator.Current as IMlFigure != null)
               {
                  IMlFigure con = (IMlFigure)enumerator.Current;
                  xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
               while (enumerator.Current as INote != null)
               {
                  INote con = (INote)enumerator.Current;
                  xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
               while (enumerator.Current as ITraceableText != null)
               {
                  ITraceableText con = (ITraceableText)enumerator.Current;
                  xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
               while (enumerator.Current as IStructuredReq != null)
               {
                  IStructuredReq con = (IStructuredReq)enumerator.Current;
                  xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
                     con.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreElements = enumerator.MoveNext();
               }
            }
         }
      }

      /// <summary>
      /// Reads all properties / elements of an object from XML. The reader must be positioned
      /// on the next XML element (e.g. ChildElement) after the one corresponding to the parent object.
      /// </summary>
      /// <param name="xmlReader">XmlReader to read from.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // Once the base elements are read, the reader is expected to sit on the first item
         // element.
         base.ReadElementsFromXml(xmlReader);
         // Consumes consecutive child elements whose local names match one of the eleven item
         // kinds and appends each one, so the collection keeps the document's order. The loop
         // stops at the first node that is not one of these elements, which leaves the reader
         // there for the caller.
         while (true)
         {
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-2")
            {
               ChoiceItems.AddNewMsrQueryP2().ReadFromXml(xmlReader);
               // Advances the reader past the node on which ReadFromXml left it, so the next
               // iteration tests the following node.
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "P")
            {
               ChoiceItems.AddNewMultiLanguageParagraph().ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
            {
               ChoiceItems.AddNewMultiLanguageVerbatim().ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LIST")
            {
               ChoiceItems.AddNewList().ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
            {
               ChoiceItems.AddNewDefList().ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
            {
               ChoiceItems.AddNewLabeledList().ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
            {
               ChoiceItems.AddNewMlFormula().ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
            {
               ChoiceItems.AddNewMlFigure().ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NOTE")
            {
               ChoiceItems.AddNewNote().ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRACE")
            {
               ChoiceItems.AddNewTraceableText().ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
            {
               ChoiceItems.AddNewStructuredReq().ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else
               break;
         }
      }
      #endregion

   } // class

} // namespace
