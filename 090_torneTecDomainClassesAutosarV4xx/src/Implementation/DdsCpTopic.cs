/*
 * Models a DDS topic as a named, identifiable object that adds a partition reference, created on
 * first read, and an optional topic name string to the members it inherits. Name lookup searches
 * the inherited description, admin data, introduction and annotations. Visiting and deletion also
 * cover the short name fragments and long name. The reflection and XML members handle the two
 * local properties only after the base class has handled its own. The XML writer emits the
 * partition reference and then the topic name, which is the order the reader expects.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>[LifeCycleStatus = CANDIDATE!!!]</summary>
   /// <remarks>Definition of a DDS Partition.</remarks>
   public class DdsCpTopic : AutosarIdentifiableObject, IDdsCpTopic
   {
      public DdsCpTopic()
      {
      }

      public DdsCpTopic(IAutosarObjectBase parent) : base(parent)
      {
      }

      public DdsCpTopic(string shortName) : base(shortName)
      {
      }

      #region Implementation IDdsCpTopic

      /// <summary>
      /// Created on first read with this object as owner and never replaced, so the property is
      /// exposed read-only.
      /// </summary>
      IDdsCpPartitionObjectRef _ddsPartitionRef;
      public IDdsCpPartitionObjectRef DdsPartitionRef
      {
         get
         {
            if (_ddsPartitionRef == null)
            {
               _ddsPartitionRef = new DdsCpPartitionObjectRef(this);
            }
            return _ddsPartitionRef;
         }
      }

      /// <summary>
      /// Plain string with no parent link; while it is null, no TOPIC-NAME element is written.
      /// </summary>
      string _topicName; 
      /// <summary>Topic DCPS identifier.</summary>
      /// <remarks>The default is the Shortname of the referenced DDS-CP-TOPIC in GENIVI.</remarks>
      /// <remarks>0..1 direct attribute</remarks>
      public string TopicName
      {
         get => _topicName;
         set => _topicName = value;
      }

      /// <summary>Indexer to find a child element with a given ShortName. Null if none found.</summary>
      /// <remarks>Returns null if shortName is null or empty, and also if there is no child object with the given shortName.</remarks>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Inherited children are searched in a fixed order and the first non-null result wins.
            // ShortNameFragments, LongName and DdsPartitionRef are not searched.
            if (Desc != null)
            {
               var result = Desc[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            if (AdminData != null)
            {
               var result = AdminData[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            if (Introduction != null)
            {
               var result = Introduction[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            // Done by Annotations.
            {
               // Reached only when none of the three single-valued children produced a match.
               var result = Annotations[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            return null;
         }
      }

      /// <summary>See <see cref="IAutosarObjectBase.AcceptVisitor"/></summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // Children are visited in base element order and then the partition reference, each only
         // while the raised level is within MaxLevel. Collections are visited only when they hold
         // at least one element.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.ShortNameFragments.Count > 0)
            {
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.LongName != null)
            {
               LongName.AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Desc != null)
            {
               Desc.AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.AdminData != null)
            {
               AdminData.AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Introduction != null)
            {
               Introduction.AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Annotations.Count > 0)
            {
               Annotations.AcceptVisitor(visitor, "Annotations");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // The getter creates the reference if it does not exist yet, so this check always
            // passes and the reference is always offered to the visitor.
            if (DdsPartitionRef != null)
            {
               DdsPartitionRef.AcceptVisitor(visitor, "DdsPartitionRef");
            }
         }
         // Lowering the level again keeps later siblings of this topic at their correct depth.
         visitor.CurrentLevel--;
      }

      #endregion

      #region Implementation IAutosarObject

      /// <summary>
      /// Cached descriptor shared by every DdsCpTopic and built on the first read of
      /// TypeDescriptor.
      /// </summary>
      static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DdsCpTopic));
               _typeDescriptor.XsdName = "DDS-CP-TOPIC";
               _typeDescriptor.QualifiedName = "DdsCpTopic";
               _typeDescriptor.Description = "Definition of a DDS Partition. [LifeCycleStatus = CANDIDATE!!!]";
               // Base properties are linked through BaseTypeDescriptor rather than repeated, so
               // only the two local properties are added below.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "candidate";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpTopicHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               _typeDescriptor.PropertyDescriptors.Add(IDdsCpTopicHelper.TypeDescriptor.PropertyDescriptors["DdsPartitionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDdsCpTopicHelper.TypeDescriptor.PropertyDescriptors["TopicName"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is tried first; the local names are checked only when it does not know
         // the name.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         if (propertyName == "DdsPartitionRef")
         {
            found = true;
            return DdsPartitionRef;
         }
         if (propertyName == "TopicName")
         {
            found = true;
            return TopicName;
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

         if (propertyName == "DdsPartitionRef")
         {
            // The reference has only a getter, so naming it throws instead of returning false.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpTopic.DdsPartitionRef' is readonly.");
         }
         if (propertyName == "TopicName")
         {
            // The as cast makes any non-string value null. Example: setting 42 clears the name and
            // returns true, and the next write then omits TOPIC-NAME.
            TopicName = value as string;
            return true;
         }
         return false;
      }

      /// <summary>
      /// Sets child element to null if it matches the type of child.
      /// </summary>
      /// <param name="objectToBeDeleted">The child element of this parent element to be deleted. If null, null is also allowed
      /// for the child element to be deleted.</param>
      /// <remarks>Throws an exception if the given child object does not match the possible child types.</remarks>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The target's own children are deleted first and the target is marked deleted before it
         // is matched against this object's children.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // For a non-null object, each branch returns right after clearing its match, so at
            // most one child is removed.
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            return;
         }
         // DdsPartitionRef and TopicName have no branch, so passing the partition reference ends
         // here.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>See <see cref="IXmlFormat.WriteElementsAsXml"/></summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The partition reference and the topic name follow the base elements in the order the
         // reader checks them.
         base.WriteElementsAsXml(xmlWriter); // Writes the subelements of the base class in the sequence given by the XSD.
         // A reference without a target path produces no element.
         if (DdsPartitionRef != null && !string.IsNullOrEmpty(DdsPartitionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DDS-PARTITION-REF", XmlFormatHelpers.ArNamespaceUrl); 
            DdsPartitionRef.WriteAsXml(xmlWriter); 
            xmlWriter.WriteEndElement();
         }
         // The test is on null only, so an empty name is still written as a TOPIC-NAME element
         // with no text.
         if (_topicName != null)
         {
            xmlWriter.WriteStartElement("TOPIC-NAME", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TopicName);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>See <see cref="IXmlFormat.ReadElementsFromXml"/></summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {

         base.ReadElementsFromXml(xmlReader); // Reads the subelements of the base class.

         // Each optional element is matched once, in writer order, starting from the node the base
         // reader left current.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-PARTITION-REF")
         {
            DdsPartitionRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOPIC-NAME")
         {
            // A self-closing TOPIC-NAME element leaves TopicName unchanged, which is null on a
            // freshly created topic.
            if (!xmlReader.IsEmptyElement)
            {
               // Steps from the start tag into the content; ReadContentAsString then joins the
               // text and stops on the end tag.
               xmlReader.Read();
               // Handle #PCDATA.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TOPIC-NAME");
               TopicName = xmlReader.ReadContentAsString();
            }
            // Moves past the end tag, or past the self-closing element, so the caller sees the
            // next node.
            xmlReader.Read();
         }
      }

      #endregion

   }
}
