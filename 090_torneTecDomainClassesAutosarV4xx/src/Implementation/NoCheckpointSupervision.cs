/*
 * Models a supervision entry that holds a list of checkpoint references, and supports child lookup
 * by short name, visiting, property access by name, deletion and XML reading and writing.
 * CheckpointRefs is the one member declared here; the visitor, lookup and delete overrides also
 * walk the inherited short name fragments, long name, description, admin data, introduction and
 * annotations. A single static type descriptor is built on first use and describes the class to
 * callers that work through GetPropertyValue and SetPropertyValue. The XML write and read methods
 * each call the base first and then handle the CHECKPOINT-REFS element.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>Defines explicitly that NO supervision shall be
   /// applied for a set of SupervisionCheckpoints.</summary>
   public class NoCheckpointSupervision : AutosarIdentifiableObject, INoCheckpointSupervision
   {
      public NoCheckpointSupervision()
      {
      }

      public NoCheckpointSupervision(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public NoCheckpointSupervision(string shortName)
         : base(shortName)
      {
      }

      /// <summary>
      /// Stays null until CheckpointRefs is first read, which creates the collection with this
      /// object as its parent.
      /// </summary>
      private ISupervisionCheckpointObjectRefCollection _checkpointRefs;

      public ISupervisionCheckpointObjectRefCollection CheckpointRefs { get { if (_checkpointRefs == null) { _checkpointRefs = new SupervisionCheckpointObjectRefCollection(this); } return _checkpointRefs; } }

      /// <summary>
      /// Looks in Desc, AdminData, Introduction and Annotations in that order and returns the first
      /// non-null match, or null if none matches; short name fragments, LongName and the checkpoint
      /// references are not searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject child;
            if (Desc != null)
            {
               child = Desc[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            if (AdminData != null)
            {
               child = AdminData[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            if (Introduction != null)
            {
               child = Introduction[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            child = Annotations[shortName];
            if (child != null)
            {
               return child;
            }
            return null;
         }
      }

      /// <summary>
      /// CurrentLevel is raised once before the children are visited and lowered once at the end,
      /// so the visitor's depth returns to its value on entry. For example, entering with
      /// CurrentLevel 0 and MaxLevel 0 raises the level to 1, which is above MaxLevel, so only this
      /// object is visited.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         //If object was deleted note visit is possible
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         // Every child is guarded by the same depth test, and null members and empty collections
         // are skipped rather than visited.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ShortNameFragments.Count > 0)
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null)
               LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null)
               Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (AdminData != null)
               AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Introduction != null)
               Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Annotations.Count > 0)
               Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Reading CheckpointRefs here creates the empty collection if it does not exist yet.
            if (CheckpointRefs.Count > 0)
               CheckpointRefs.AcceptVisitor(visitor, "CheckpointRefs");
         }
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Shared by all instances and filled in on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once: it sets the XML element name, links to the base class descriptor, lists
            // the realized interface descriptors, and adds only the CheckpointRefs property
            // descriptor, which is taken from the interface helper's descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NoCheckpointSupervision));
               _typeDescriptor.XsdName = "NO-CHECKPOINT-SUPERVISION";
               _typeDescriptor.QualifiedName = "NoCheckpointSupervision";
               _typeDescriptor.Description = "Defines explicitly that NO supervision shall be applied for a set of SupervisionCheckpoints.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INoCheckpointSupervisionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(INoCheckpointSupervisionHelper.TypeDescriptor.PropertyDescriptors["CheckpointRefs"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #region IAutosarObject Members

      /// <summary>
      /// The base resolves inherited property names first. CheckpointRefs is matched here only when
      /// the base reports not found, and the call returns the collection object itself. Any other
      /// name returns null with found set to false.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }


         switch (propertyName)
         {
            case "CheckpointRefs":
               found = true;
               return CheckpointRefs;

         }
         found = false;
         return null;
      }

      /// <summary>
      /// Inherited names go to the base. For CheckpointRefs, the existing references are cleared
      /// and each reference in the given sequence is added in order, so the call replaces the
      /// contents instead of merging them. The method returns false for any name that neither level
      /// knows.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch (propertyName)
         {
            case "CheckpointRefs":
               CheckpointRefs.Clear();
               IEnumerator<ISupervisionCheckpointObjectRef> enumerator = (value as IEnumerable<ISupervisionCheckpointObjectRef>).GetEnumerator();
               while(enumerator.MoveNext())
               {
                  ISupervisionCheckpointObjectRef newValue= enumerator.Current;
                  CheckpointRefs.Add(newValue);
               }
               return true;
         }
         return false;
      }

      #endregion
      #region IAutosarObjectBase Members

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before any membership check, the target passes deletion down to its own children
         // through DeleteChild(null) and is marked deleted, so a later AcceptVisitor call on it
         // returns at once.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // When a specific object matches, its branch clears that member and returns. A null
         // argument clears every member in turn and ends in the Annotations branch without
         // throwing.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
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
         if (objectToBeDeleted == null || CheckpointRefs.Contains(objectToBeDeleted as ISupervisionCheckpointObjectRef))
         {
            CheckpointRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only for a non-null object that none of the members holds.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region IXmlFormat Read/Write methods
      /// <summary>
      /// The base writes the inherited elements first, so CHECKPOINT-REFS comes after them. The
      /// wrapper is left out when the collection is empty, and each reference writes its own
      /// content inside its own CHECKPOINT-REF element.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (CheckpointRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("CHECKPOINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (ISupervisionCheckpointObjectRef item in CheckpointRefs)
            {
               xmlWriter.WriteStartElement("CHECKPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

      }

      /// <summary>
      /// Besides the base call, only a CHECKPOINT-REFS element is consumed here; a node of any
      /// other name is left where it is.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         switch (xmlReader.NodeType)
         {
            case XmlNodeType.Element:
               switch (xmlReader.LocalName)
               {
                  case "CHECKPOINT-REFS":
                     // An empty CHECKPOINT-REFS element has no end tag, so the inner loop is
                     // skipped and the single Read below moves past it.
                     if (!xmlReader.IsEmptyElement)
                     {
                        xmlReader.Read();
                        for (; ; )
                        {
                           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECKPOINT-REF")
                           {
                              // A new reference is appended and reads its own content, then the
                              // following Read advances the reader before the next test.
                              CheckpointRefs.AddNew().ReadFromXml(xmlReader);
                              xmlReader.Read();
                              continue;
                           }
                           if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CHECKPOINT-REFS")
                           {
                              break;
                           }
                           // Any other node inside the wrapper goes to the shared handler. The
                           // loop ends only on the CHECKPOINT-REFS end tag, so it depends on that
                           // handler moving the reader forward.
                           XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CHECKPOINT-REFS");
                        }
                     }
                     // Moves past the end tag, or past the empty element, so the caller sees the
                     // next node.
                     xmlReader.Read();
                     break;
               }
               break;
         }
      }
      #endregion
   }
}
