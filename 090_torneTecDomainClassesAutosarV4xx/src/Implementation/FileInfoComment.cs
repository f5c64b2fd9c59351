/*
 * Models a file info comment as a container of SDG groups, held in a lazily created SdgCollection.
 * The groups are reached by short name through the indexer, walked by visitors down to the
 * visitor's maximum depth, read and set by property name, deleted through DeleteChild, and written
 * to and read from an SDGS element. Every override lets the base class act first and then handles
 * Sdgs.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This class supports StructuredComment to provide auxiliary information with the goal to create a comment.
   /// </summary>
   public class FileInfoComment : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IFileInfoComment
   {
      private ISdgCollection _sdgs;
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
   
      public FileInfoComment()
      {
      }
   
      public FileInfoComment(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
         : base(parent)
      {
      }
   
      /// <summary>
      /// The collection is made on first access with this object as parent, so reading Sdgs never
      /// gives null.
      /// </summary>
      public ISdgCollection Sdgs
      {
         get
         {
            if (_sdgs == null)
            {
               _sdgs = new SdgCollection(this);
            }
            return _sdgs;
         }
      }
   
      /// <summary>
      /// A short-name lookup searches only the SDG groups.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            return Sdgs[shortName];
         }
      }
   
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // Depth is raised around the child visit and lowered after it. For example, with MaxLevel
         // 1, a call at level 0 visits Sdgs at level 1, while a call at level 1 rises to 2 and
         // skips them. An empty collection is never visited.
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Sdgs.Count > 0))
         {
            Sdgs.AcceptVisitor(visitor, "Sdgs");
         }
         visitor.CurrentLevel--;
      }
   
      /// <summary>
      /// Built once on first access and cached in a static field shared by all instances; the Sdgs
      /// property descriptor is taken from the helper's descriptor.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(FileInfoComment));
               _typeDescriptor.XsdName = "FILE-INFO-COMMENT";
               _typeDescriptor.QualifiedName = "FileInfoComment";
               _typeDescriptor.Description = @"This class supports StructuredComment to provide auxiliary information with the goal to create a comment.";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFileInfoCommentHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IFileInfoCommentHelper.TypeDescriptor.PropertyDescriptors["Sdgs"]);
            }
            return _typeDescriptor;
         }
      }
   
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
   
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         if (propertyName == "Sdgs")
         {
            found = true;
            return Sdgs;
         }
         found = false;
         return null;
      }
   
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         // The new value replaces the whole content: the old groups are cleared first, then every
         // ISdg it yields is added, which sets each one's parent.
         if (propertyName == "Sdgs")
         {
            Sdgs.Clear();
            foreach (ISdg item in value as IEnumerable<ISdg>)
            {
               Sdgs.Add(item);
            }
            return true;
         }
         return false;
      }
   
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A given object first gets DeleteChild(null) on itself and is marked deleted, and only
         // then is its membership checked, so an object that is not a child is still marked
         // deleted before the exception is thrown.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument is also passed on to Sdgs.DeleteChild.
         if (objectToBeDeleted == null || Sdgs.Contains(objectToBeDeleted as ISdg))
         {
            Sdgs.DeleteChild(objectToBeDeleted);
            return;
         }
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
   
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The SDGS wrapper is written only when there is at least one group. Each item is cast to
         // Sdg in the loop and wrapped in its own SDG element, with its content written by
         // WriteAsXml.
         if (this.Sdgs.Count > 0)
         {
            xmlWriter.WriteStartElement("SDGS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (Sdg item in Sdgs)
            {
               xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }
   
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Acts only when the reader stands on an SDGS start element. For an empty <SDGS/> nothing
         // is added, and the final Read moves past it.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SDGS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  // Each SDG element becomes a new group that reads itself, and the following Read
                  // moves past the node where that reading stopped.
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SDG"))
                  {
                     ((IXmlFormat)Sdgs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SDGS"))
                  {
                     break;
                  }
                  // Any other node goes to the handler, and the loop depends on it moving the
                  // reader forward; the loop ends at the SDGS end tag.
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDGS");
               }
            }
            // Moves past the SDGS end tag, or past the empty element, so the caller continues at
            // the next sibling.
            xmlReader.Read();
         }
      }
   }
}
