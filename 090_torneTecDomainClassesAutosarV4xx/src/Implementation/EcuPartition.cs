/*
 * Models an ECU partition: an identifiable object with one extra string property, ExecInUserMode,
 * connected to the framework's generic services. Those services are lookup by short name among
 * child objects, visitor traversal, get and set of a property by name, child deletion, and XML
 * reading and writing. The by-name property access and the XML methods call the base class first
 * and handle ExecInUserMode only after it, so inherited properties and elements always take
 * precedence and come first in the output. The type descriptor is built on first access and then
 * cached in a static field that all instances share.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class EcuPartition : AutosarIdentifiableObject, IEcuPartition
   {
      public EcuPartition()
      {
      }

      public EcuPartition(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public EcuPartition(string shortName)
         : base(shortName)
      {
      }

      private string _execInUserMode;
      public string ExecInUserMode
      {
         get
         {
            return _execInUserMode;
         }
         set
         {
            // A value that fails the boolean-facet check is reported to the validator but is still
            // stored below, so a bad value is kept and flagged rather than rejected.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ExecInUserMode", value, null));
            }
            _execInUserMode = value;
         }
      }

      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Children are searched in the order Desc, AdminData, Introduction, then Annotations,
            // and the first non-null match is returned. A short name found in Desc therefore hides
            // the same name in any later child.
            IAutosarReferrableObject autosarObject;

            if (Desc != null)
            {
               autosarObject = Desc[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }

            if (AdminData != null)
            {
               autosarObject = AdminData[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }

            if (Introduction != null)
            {
               autosarObject = Introduction[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }


            autosarObject = Annotations[shortName];
            if (autosarObject != null)
            {
               return autosarObject;
            }

            return null;
         }
      }

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         // The partition is visited before its children, and the level is raised so each child is
         // judged one level deeper. With MaxLevel 0, CurrentLevel becomes 1, every check below
         // fails, and only the partition itself is visited.
         visitor.Visit(this, role);

         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }

         // Restores the level so that siblings visited after this partition are compared against
         // the same depth.
         visitor.CurrentLevel--;
      }

      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The interface descriptors and the single property descriptor are attached once
               // here. Later calls return the cached object without rebuilding it.
               _typeDescriptor = new TypeDescriptor(typeof(EcuPartition));
               _typeDescriptor.XsdName = "ECU-PARTITION";
               _typeDescriptor.QualifiedName = "EcuPartition";
               _typeDescriptor.Description = "Partitions are used as error containment regions. They permit the grouping of SWCs and resources and allow to describe recovery policies individually for each partition. Partitions can be terminated or restarted during run-time as a result of a detected error.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcuPartitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IEcuPartitionHelper.TypeDescriptor.PropertyDescriptors["ExecInUserMode"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class resolves inherited property names first; only names it reports as not
         // found reach the ExecInUserMode check.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         if (propertyName == "ExecInUserMode")
         {
            found = true;
            return ExecInUserMode;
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

         if (propertyName == "ExecInUserMode")
         {
            // A non-string value becomes null through the 'as' cast instead of throwing, and it
            // still counts as handled.
            ExecInUserMode = value as string;
            return true;
         }

         return false;
      }

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted != null)
         {
            // Before the child is detached, all of its own children are cleared and it is marked
            // deleted, so AcceptVisitor skips it from then on.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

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

         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            return;
         }

         // Reached only for a non-null object that matched none of the children above.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // The element is omitted entirely when the value is null, so an unset value is not
         // written as an empty element.
         if (_execInUserMode != null)
         {
            xmlWriter.WriteStartElement("EXEC-IN-USER-MODE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.ExecInUserMode);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // After the base has consumed its elements, the reader is expected to be on this element,
         // if it is present at all.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXEC-IN-USER-MODE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Moves onto the text content; ReadContentAsString then consumes that text and
               // stops on the end tag.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXEC-IN-USER-MODE");
               this.ExecInUserMode = xmlReader.ReadContentAsString();
            }
            // Steps past the end tag, or past the element itself when it is empty, in which case
            // ExecInUserMode stays unchanged.
            xmlReader.Read();
         }
      }
   }
}
