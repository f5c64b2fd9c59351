/*
 * Holds one ordered, mixed list of chapter content, topics and subchapters, and gives it
 * short-name lookup, visitor traversal, property access by name, deletion and XML reading and
 * writing. The list is created lazily on first access, and every member below goes through the
 * ChoiceItems property, so none of them sees a null list. Each override lets the base class act
 * first and only then handles "ChoiceItems" or the choice elements. Writing maps each item's
 * interface to an XML element name, and reading maps the same names back to AddNew calls in
 * document order. The static type descriptor is built once and shared by all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This is the implementation of the AUTOSAR class <see cref="IChapterModel"/>.
   /// </summary>
   public class ChapterModel : AutosarObject, IChapterModel
   {
      #region Constructors

      /// <summary>
      /// The default constructor.
      /// </summary>
      public ChapterModel()
      { }

      /// <summary>
      /// Constructor that is called by the parent objects to create the object and pass the constructor.
      /// </summary>
      /// <param name="parent">Parent object.</param>
      public ChapterModel(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion Constructors

      #region IChapterModel Members

      /// <summary>
      /// Stays null until ChoiceItems is first read, so a model that never touches its items holds
      /// no collection object.
      /// </summary>
      private IChapterModel_ChoiceItemsCollection _choiceItems;
      /// <summary>
      ///	Returns a list of objects which are contained in the type ChapterItems.
      /// </summary>
      public IChapterModel_ChoiceItemsCollection ChoiceItems
      {
         get
         {
            // Any read creates the collection, including reads of Count in AcceptVisitor and
            // WriteElementsAsXml. The new collection gets this model as its parent.
            if (_choiceItems == null)
            {
               _choiceItems = new ChapterModel_ChoiceItemsCollection(this);
            }
            return _choiceItems;
         }
      }
      /// <summary>
      ///	Returns the contained object with the short name shortName.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Lookup is handed entirely to the collection's short-name indexer, so the result,
            // including what a name that isn't found returns, comes from there.
            return ChoiceItems[shortName];
         }
      }

      /// <summary>
      /// Implementation of the visitor pattern: each concrete element of AUTOSAR class structure will accept the visitor 
      /// accordingly to its structure. The method is normally called recursively for all contained elements.
      /// </summary>
      /// <param name="visitor">Defines a visitor that can perform operations on the target object structure.</param>
      /// <param name="role">Role of the AUTOSAR object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A model flagged as deleted is not visited, and neither are its items.
         if (IsDeleted)
            return;
         // Visits this object before its items, so traversal is pre-order.
         visitor.Visit(this, role);
         // The level goes up before the depth check, so the items count as one level deeper. For
         // example, entering with CurrentLevel 0 and MaxLevel 0 makes the level 1, and 1 <= 0
         // fails, so only this object is visited. With MaxLevel 1 the items are visited at level
         // 1.
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ChoiceItems.Count > 0))
         {
            // The role passed on is the property name, the same name that GetPropertyValue and
            // SetPropertyValue accept.
            ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
         }
         // Undoes the increment above whether or not the items were visited, so the next sibling
         // is visited at the same level as this object.
         visitor.CurrentLevel--;
      }

      #endregion

      #region Meta model

      /// <summary>
      /// Static, so one descriptor serves every ChapterModel. It is filled in the first time
      /// TypeDescriptor is read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Returns the type descriptor that describes the meta model.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Built and filled only on the first access. Later reads return the cached object
               // unchanged.
               _typeDescriptor = new TypeDescriptor(typeof(ChapterModel));
               _typeDescriptor.XsdName = "CHAPTER-MODEL";
               _typeDescriptor.QualifiedName = "ChapterModel";
               _typeDescriptor.Description = "This is the basic content model of a chapter except the Chapter title. " +
                  "This can be utilized in general chapters as well as in predefined chapters. " +
                  "A chapter has content on three levels: " +
                  "1. chapter content " +
                  "2. topics " +
                  "3. subchapters";
               // Links the meta model to the base class descriptor, so base properties can be
               // found through the chain.
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               //Add realized interface
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IChapterModelHelper.TypeDescriptor);
               // Records both realized interfaces. The only property added here is ChoiceItems,
               // taken from the interface helper's descriptor so that both share one descriptor
               // object.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               //Add referenced properties
               _typeDescriptor.PropertyDescriptors.Add(IChapterModelHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
            }
            return _typeDescriptor;
         }
      }

      #endregion Meta model

      #region Overriding AutosarObject methods

      /// <summary>
      /// Returns the meta data of this type.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Every instance returns the same static descriptor.
         return TypeDescriptor;
      }
      /// <summary>
      /// Retrieves the property value of either this object or one of the helper objects.
      /// This method uses a smart flag to be found().
      /// Note, each helper class is responsible for retrieving the property value. 
      /// In this context the flag found has to be evaluated whether the helper class
      /// could find the property or not. If the property was not found, the helper 
      /// object has to check the hierarchy up, until the property could be identified.
      /// </summary>
      /// <param name="propertyName">Property name.</param>
      /// <param name="found">Property found or not.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class gets the first chance. Its found flag decides whether this class looks
         // at the name at all.
         object Value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return Value;
         }

         // The name must match exactly, including case.
         if (propertyName == "ChoiceItems")
         {
            found = true;
            // Returns the live collection held in the field, so changes made through the returned
            // object change this model.
            return this.ChoiceItems;
         }
         // Any other name is reported as not found, with a null value.
         found = false;
         return null;
      }
      /// <summary>
      /// Sets the property value of either this object or one of the helper objects.
      /// This method uses a smart flag to be found().
      /// Note, each helper class is responsible for setting the property value. 
      /// In this context the flag found has to be evaluated whether the helper class
      /// could find the property or not. If the property was not found, the helper 
      /// object has to check the hierarchy up, until the property could be identified.
      /// </summary>
      /// <param name="propertyName">Property name.</param>
      /// <param name="value">New property value.</param>      
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties take precedence. A name handled there never reaches the ChoiceItems
         // branch.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         
         if (propertyName == "ChoiceItems")
         {
            // Replaces the content: the list is cleared, then filled from the value in its order.
            // Setting two items on a model that held three leaves exactly those two. A value that
            // is null or not an enumerable of choice items makes the as-cast yield null, so the
            // foreach throws after the clear has already run.
            this.ChoiceItems.Clear();
            foreach (IChapterModel_ChoiceItem Value in value as IEnumerable<IChapterModel_ChoiceItem>)
            {
               // Each item is appended through the collection's Add, the same path used by the
               // AddNew methods while reading.
               this.ChoiceItems.Add(Value);
            }
            return true;
         }

         // False is returned for names that are not known here.
         return false;
      }
      /// <summary>
      /// Deleted the child object.
      /// </summary>
      /// <param name="objectToBeDeleted">Child object to been deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null object first has its own descendants deleted, then it is flagged as deleted,
         // so visitors skip it.
         if (objectToBeDeleted != null)
         {
            // In this class a null argument means "delete all children": it skips the marking and
            // passes null straight to ChoiceItems.DeleteChild. The same signal is sent down to the
            // child.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // Null, or an object held in ChoiceItems, is handed on to the collection. The marking
         // above has already run by this point, even for an object that fails this check.
         if ((objectToBeDeleted == null) || (ChoiceItems.Contains(objectToBeDeleted as IChapterModel_ChoiceItem)))
         {
            ChoiceItems.DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only for a non-null object that ChoiceItems does not contain.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion Overriding AutosarObject methods

      #region Xml Serialization

      /// <summary>
      /// Writes attributes into the passed XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">Used XmlWriter.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // Base elements are written first, so they come before the choice elements in the output,
         // matching the order ReadElementsFromXml reads them in.
         base.WriteElementsAsXml(xmlWriter);
         // Nothing is written for an empty list, and Current is never read on an enumerator that
         // has no first item.
         if (ChoiceItems.Count > 0)
         {
            // The cast selects the typed enumerator, so Current is an IChapterModel_ChoiceItem
            // that can be tested against each interface.
            IEnumerator<IChapterModel_ChoiceItem> EnumValue = ((IEnumerable<IChapterModel_ChoiceItem>)ChoiceItems).GetEnumerator();
            // Moves to the first item. From here on, moveNext tells whether Current holds an item
            // still to be written.
            bool moveNext = EnumValue.MoveNext();
            while (moveNext)
            {
               // Reset on each pass. The outer loop runs again only if one of the inner loops
               // advanced. If an item matches none of the type tests below, no loop advances, the
               // outer loop ends, and that item and all later ones are not written.
               moveNext = false;
               // Each inner loop writes a run of consecutive items of one type, and the loops are
               // tried in fixed order. For items [P, TABLE, P], the first pass writes P, skips
               // down to the TABLE loop and writes TABLE, then the second pass writes the last P.
               // If an item implements more than one of these interfaces, the first test it passes
               // picks its element name.
               while (EnumValue.Current is IMsrQueryP1)
               {
                  IMsrQueryP1 LocalItem = (IMsrQueryP1)EnumValue.Current;
                  // The wrapper element gets its name from the item's interface and uses the
                  // AUTOSAR namespace. The item writes only its own content inside it.
                  xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  // Advances after each item written. This keeps the current inner loop going and
                  // tells the outer loop whether another pass is needed.
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IMsrQueryP2)
               {
                  IMsrQueryP2 LocalItem = (IMsrQueryP2)EnumValue.Current;
                  xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IMultiLanguageParagraph)
               {
                  IMultiLanguageParagraph LocalItem = (IMultiLanguageParagraph)EnumValue.Current;
                  // Paragraph items are written as the element "P".
                  xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IMultiLanguageVerbatim)
               {
                  IMultiLanguageVerbatim LocalItem = (IMultiLanguageVerbatim)EnumValue.Current;
                  xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IList)
               {
                  IList LocalItem = (IList)EnumValue.Current;
                  xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IDefList)
               {
                  IDefList LocalItem = (IDefList)EnumValue.Current;
                  xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is ILabeledList)
               {
                  ILabeledList LocalItem = (ILabeledList)EnumValue.Current;
                  xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IMlFormula)
               {
                  IMlFormula LocalItem = (IMlFormula)EnumValue.Current;
                  xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IMlFigure)
               {
                  IMlFigure LocalItem = (IMlFigure)EnumValue.Current;
                  xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is INote)
               {
                  INote LocalItem = (INote)EnumValue.Current;
                  xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is ITraceableText)
               {
                  ITraceableText LocalItem = (ITraceableText)EnumValue.Current;
                  // Traceable text items are written as the element "TRACE".
                  xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IStructuredReq)
               {
                  IStructuredReq LocalItem = (IStructuredReq)EnumValue.Current;
                  xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is ITable)
               {
                  ITable LocalItem = (ITable)EnumValue.Current;
                  xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is ITraceableTable)
               {
                  ITraceableTable LocalItem = (ITraceableTable)EnumValue.Current;
                  xmlWriter.WriteStartElement("TRACEABLE-TABLE", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IPrms)
               {
                  IPrms LocalItem = (IPrms)EnumValue.Current;
                  xmlWriter.WriteStartElement("PRMS", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               // Topics follow the chapter-content types in the chain.
               while (EnumValue.Current is ITopic1)
               {
                  ITopic1 LocalItem = (ITopic1)EnumValue.Current;
                  xmlWriter.WriteStartElement("TOPIC-1", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IMsrQueryTopic1)
               {
                  IMsrQueryTopic1 LocalItem = (IMsrQueryTopic1)EnumValue.Current;
                  xmlWriter.WriteStartElement("MSR-QUERY-TOPIC-1", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               // Subchapters are written through their own WriteAsXml, so nested chapters are
               // written recursively.
               while (EnumValue.Current is IChapter)
               {
                  IChapter LocalItem = (IChapter)EnumValue.Current;
                  xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
               while (EnumValue.Current is IMsrQueryChapter)
               {
                  IMsrQueryChapter LocalItem = (IMsrQueryChapter)EnumValue.Current;
                  xmlWriter.WriteStartElement("MSR-QUERY-CHAPTER", XmlFormatHelpers.ArNamespaceUrl);
                  LocalItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = EnumValue.MoveNext();
                  continue;
               }
            }
         }
      }

      /// <summary>
      /// Reads child elements from the passed XmlReader.
      /// </summary>
      /// <param name="xmlReader">Used XmlReader.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base class reads its own elements first. The loop below starts at whatever node the
         // base leaves the reader on.
         base.ReadElementsFromXml(xmlReader);
         // Reads consecutive child elements while their names are known. The first node that is
         // not one of these elements ends the loop and is left for the caller. This includes any
         // non-element node the reader reports.
         while (true)
         {
            // Only the local name is compared, so the namespace of the element is not checked.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-P-1"))
            {
               // The item is created and appended before its content is read, so items keep
               // document order. That is the order WriteElementsAsXml writes them back in.
               IMsrQueryP1 LocalItem = ChoiceItems.AddNewMsrQueryP1();
               LocalItem.ReadFromXml(xmlReader);
               // Moves one node past where the item's ReadFromXml leaves the reader, so the next
               // pass tests the node that follows.
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-P-2"))
            {
               IMsrQueryP2 LocalItem = ChoiceItems.AddNewMsrQueryP2();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "P"))
            {
               // "P" is read as a multi-language paragraph, the reverse of the mapping used when
               // writing.
               IMultiLanguageParagraph LocalItem = ChoiceItems.AddNewMultiLanguageParagraph();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VERBATIM"))
            {
               IMultiLanguageVerbatim LocalItem = ChoiceItems.AddNewMultiLanguageVerbatim();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIST"))
            {
               IList LocalItem = ChoiceItems.AddNewList();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEF-LIST"))
            {
               IDefList LocalItem = ChoiceItems.AddNewDefList();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LABELED-LIST"))
            {
               ILabeledList LocalItem = ChoiceItems.AddNewLabeledList();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FORMULA"))
            {
               IMlFormula LocalItem = ChoiceItems.AddNewMlFormula();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIGURE"))
            {
               IMlFigure LocalItem = ChoiceItems.AddNewMlFigure();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NOTE"))
            {
               INote LocalItem = ChoiceItems.AddNewNote();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE"))
            {
               // "TRACE" is read as traceable text.
               ITraceableText LocalItem = ChoiceItems.AddNewTraceableText();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STRUCTURED-REQ"))
            {
               IStructuredReq LocalItem = ChoiceItems.AddNewStructuredReq();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TABLE"))
            {
               ITable LocalItem = ChoiceItems.AddNewTable();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACEABLE-TABLE"))
            {
               ITraceableTable LocalItem = ChoiceItems.AddNewTraceableTable();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRMS"))
            {
               IPrms LocalItem = ChoiceItems.AddNewPrms();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TOPIC-1"))
            {
               // Topic elements go into the same ordered list as the chapter-content items.
               ITopic1 LocalItem = ChoiceItems.AddNewTopic1();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-TOPIC-1"))
            {
               IMsrQueryTopic1 LocalItem = ChoiceItems.AddNewMsrQueryTopic1();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHAPTER"))
            {
               // A nested chapter reads its own content through ReadFromXml, so subchapters are
               // read recursively.
               IChapter LocalItem = ChoiceItems.AddNewChapter();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-CHAPTER"))
            {
               // The last known name. Any other element name stops the loop at the branch below.
               IMsrQueryChapter LocalItem = ChoiceItems.AddNewMsrQueryChapter();
               LocalItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else
               break;
         }
      }

      #endregion Xml Serialization
   }
}
