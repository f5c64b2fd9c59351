/*
 * Writes and reads the child elements of a query-properties object in ARXML, and passes a visitor
 * down to its query arguments. Writing emits MSR-QUERY-NAME, then one MSR-QUERY-ARG per argument,
 * then COMMENT, all after the base class's elements. Reading expects that same order after the
 * base elements, so the two methods must change together. The visitor walk is pre-order: this
 * object is visited first, then the level is raised while the arguments are visited.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public partial class MsrQueryProps : AutosarObject, IMsrQueryProps
   {
      /// <summary>
      /// Visitor support
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with all its arguments, so neither it nor they
         // reach the visitor.
         if (IsDeleted)
            return;

         // Pre-order operation on current object
         visitor.Visit(this, role);

         // Call accept visitor on all children, if max level is not reached yet
         visitor.CurrentLevel++;
         // The depth check comes after the increment. If CurrentLevel was 2 and MaxLevel is 2, the
         // level becomes 3 and the arguments are not visited.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (MsrQueryArgs.Count > 0))
         {
            ((IAutosarObjectBase)MsrQueryArgs).AcceptVisitor(visitor, "MsrQueryArgs");
         }
         // Restoring the level means the parent's next sibling is visited at the same depth as
         // this object.
         visitor.CurrentLevel--;

      }
      #region Private/Internal

      #region ARXML format handling
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // This tests the backing field, so a null name writes no element while an empty string
         // writes an empty one.
         if (_msrQueryName != null)
         {
            xmlWriter.WriteStartElement("MSR-QUERY-NAME", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MsrQueryName);
            xmlWriter.WriteEndElement();
         }
         if (MsrQueryArgs.Count > 0)
         {
            // This opens the wrapper element and lets each argument write its own content inside
            // it. The cast needs every item to be the concrete MsrQueryArg class.
            System.Collections.Generic.IEnumerator<IMsrQueryArg> collEnumerator = MsrQueryArgs.GetEnumerator();
            while (collEnumerator.MoveNext())
            {
               MsrQueryArg item = (MsrQueryArg)collEnumerator.Current;
               xmlWriter.WriteStartElement("MSR-QUERY-ARG", XmlFormatHelpers.ArNamespaceUrl);

               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         if (_comment != null)
         {
            xmlWriter.WriteStartElement("COMMENT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Comment);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Each optional element is matched only at the current reader position, so an element
         // found out of order is left for the caller.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-NAME")
         {
            // An empty <MSR-QUERY-NAME/> leaves the name unchanged.
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MSR-QUERY-NAME");
               MsrQueryName = xmlReader.ReadContentAsString();
            }
            // This moves past the end tag left by ReadContentAsString, or past the empty element.
            xmlReader.Read();
         }
         // Arguments repeat. Each one is created in the collection, reads its own content, and
         // then its end tag is skipped.
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-ARG")
         {
            ((IXmlFormat)MsrQueryArgs.AddNew()).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMENT")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMENT");
               Comment = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
      #endregion // ARXML format handling
      #endregion Private/Internal
   }
}
