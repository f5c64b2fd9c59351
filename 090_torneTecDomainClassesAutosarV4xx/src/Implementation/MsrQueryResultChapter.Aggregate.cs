/*
 * Writes and reads a chapter-list query result in ARXML, where each chapter is a CHAPTER element
 * placed after the base class's elements. It also passes a visitor down to the chapters. Reading
 * consumes consecutive CHAPTER elements and stops at the first element with any other name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public partial class MsrQueryResultChapter : AutosarObject, IMsrQueryResultChapter
   {
      /// <summary>
      /// Visitor support
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted result and its chapters are never visited.
         if (IsDeleted)
            return;

         // Pre-order operation on current object
         visitor.Visit(this, role);

         // Call accept visitor on all children, if max level is not reached yet
         visitor.CurrentLevel++;
         // The level is raised before the check. With MaxLevel 1 and an entry level of 1, the
         // level becomes 2 and the chapters are skipped.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Chapters.Count > 0))
         {
            ((IAutosarObjectBase)Chapters).AcceptVisitor(visitor, "Chapters");
         }
         // Undoing the increment keeps the depth right for the parent's remaining children.
         visitor.CurrentLevel--;

      }
      #region Private/Internal

      #region ARXML format handling
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (Chapters.Count > 0)
         {
            System.Collections.Generic.IEnumerator<IChapter> collEnumerator = Chapters.GetEnumerator();
            while (collEnumerator.MoveNext())
            {
               // The cast needs each chapter to be the concrete Chapter class; the chapter writes
               // its content inside the CHAPTER wrapper opened here.
               Chapter item = (Chapter)collEnumerator.Current;
               xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.ArNamespaceUrl);

               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Each CHAPTER becomes a new collection entry that reads its own content.
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHAPTER")
         {
            ((IXmlFormat)Chapters.AddNew(null)).ReadFromXml(xmlReader);
            // Moves past the chapter's end tag so that the loop tests the next sibling.
            xmlReader.Read();
         }
      }
      #endregion // ARXML format handling
      #endregion Private/Internal
   }
}
