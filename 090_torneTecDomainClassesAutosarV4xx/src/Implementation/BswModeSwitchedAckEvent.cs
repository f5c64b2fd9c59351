/*
 * Models one AUTOSAR event, raised after a switch of a referenced mode group is acknowledged or
 * fails, as a node in an object tree that can be walked, searched, edited by property name and
 * written to and read from XML. The reference members are created by their getters on first read,
 * so they are never null once read; the variation point stays null until it is set or read from
 * XML. AcceptVisitor, WriteElementsAsXml and ReadElementsFromXml each handle the members in one
 * fixed order, and the reader accepts elements only in that order. GetPropertyValue and
 * SetPropertyValue try the base class first and then fall back to the six own properties that the
 * static type descriptor also lists.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class BswModeSwitchedAckEvent : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractEvent, IBswEvent, IHasVariationPoint, IBswModeSwitchedAckEvent, IBswScheduleEvent, IBswInternalBehavior_Event
   {
      /// <summary>
      /// Backing fields for the reference members, filled by their getters on first access and
      /// owned by this event, which is passed to each new reference as its parent.
      /// </summary>
      private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
      private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
      private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
      private IBswModuleEntityObjectRef _startsOnEventRef;
      /// <summary>
      /// Not created on demand, so it stays null until it is assigned, built by
      /// CreateVariationPoint or read from XML.
      /// </summary>
      private IVariationPoint _variationPoint;
      private IModeDeclarationGroupPrototypeObjectRef _modeGroupRef;
      /// <summary>
      /// Shared by every instance and built once, on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public BswModeSwitchedAckEvent()
      {
      }

      public BswModeSwitchedAckEvent(IAutosarObjectBase parent) : base(parent)
      {
      }

      public BswModeSwitchedAckEvent(string shortName) : base(shortName)
      {
      }

      /// <summary>
      /// Created on first read, so callers never get null and can set the target on the returned
      /// object rather than assigning a new reference.
      /// </summary>
      public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
      {
         get
         {
            if (_activationReasonRepresentationRef == null)
            {
               _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
            }
            return _activationReasonRepresentationRef;
         }
      }

      public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
      {
         get
         {
            if (_contextLimitationRefs == null)
            {
               _contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
            }
            return _contextLimitationRefs;
         }
      }

      public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
      {
         get
         {
            if (_disabledInModeIrefs == null)
            {
               _disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
            }
            return _disabledInModeIrefs;
         }
      }

      public IBswModuleEntityObjectRef StartsOnEventRef
      {
         get
         {
            if (_startsOnEventRef == null)
            {
               _startsOnEventRef = new BswModuleEntityObjectRef(this);
            }
            return _startsOnEventRef;
         }
      }

      /// <summary>
      /// The setter makes this event the parent of any non-null value, so the value must also
      /// implement IAutosarObjectBase or the cast throws. Assigning null only clears the field and
      /// leaves the old value's parent unchanged.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      public IModeDeclarationGroupPrototypeObjectRef ModeGroupRef
      {
         get
         {
            if (_modeGroupRef == null)
            {
               _modeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
            }
            return _modeGroupRef;
         }
      }

      /// <summary>
      /// Searches child objects for a referrable object with the given short name, in the order
      /// Desc, AdminData, Introduction, Annotations, VariationPoint, and returns the first hit.
      /// Annotations is read without a null check, while the other sources are skipped when null.
      /// The reference members, short name fragments and long name are not searched, and null means
      /// no source had a match.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject found;
            if (Desc != null)
            {
               found = ((IAutosarObject)Desc)[shortName];
               if (found != null)
               {
                  return found;
               }
            }
            if (AdminData != null)
            {
               found = ((IAutosarObject)AdminData)[shortName];
               if (found != null)
               {
                  return found;
               }
            }
            if (Introduction != null)
            {
               found = ((IAutosarObject)Introduction)[shortName];
               if (found != null)
               {
                  return found;
               }
            }
            found = Annotations[shortName];
            if (found != null)
            {
               return found;
            }
            if (VariationPoint != null)
            {
               found = ((IAutosarObject)VariationPoint)[shortName];
               if (found != null)
               {
                  return found;
               }
            }
            return null;
         }
      }

      /// <summary>
      /// The factory builds a fresh variation point and the property setter parents it to this
      /// event; any earlier variation point is dropped from this event without being deleted.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// A deleted event is skipped along with all its children. The event itself is visited before
      /// the level is raised, and each child is visited only while the raised level is within
      /// MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 on entry, the event is visited,
      /// the level becomes 1, every child is skipped, and the level is back to 0 on return.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit<BswModeSwitchedAckEvent>(this, role);
         visitor.CurrentLevel++;
         // Empty collections are not visited at all, while single members are visited whenever
         // they are non-null.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         // Reading the property creates the reference if needed, so this branch runs whenever the
         // level allows; the same holds for the other reference members below.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ActivationReasonRepresentationRef != null)
         {
            ((IAutosarObjectBase)ActivationReasonRepresentationRef).AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IBswDistinguishedPartitionObjectRef>)ContextLimitationRefs).Count > 0)
         {
            ((IAutosarObjectBase)ContextLimitationRefs).AcceptVisitor(visitor, "ContextLimitationRefs");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IModeInBswModuleDescriptionInstanceRef>)DisabledInModeIrefs).Count > 0)
         {
            ((IAutosarObjectBase)DisabledInModeIrefs).AcceptVisitor(visitor, "DisabledInModeIrefs");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && StartsOnEventRef != null)
         {
            ((IAutosarObjectBase)StartsOnEventRef).AcceptVisitor(visitor, "StartsOnEventRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ModeGroupRef != null)
         {
            ((IAutosarObjectBase)ModeGroupRef).AcceptVisitor(visitor, "ModeGroupRef");
         }
         // Restores the caller's level, so sibling nodes are visited at the same depth as this
         // one.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Built on first access and then reused. The base descriptor links it to the inherited
      /// members, the interface list records every realized interface, and the property list names
      /// the six own properties.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BswModeSwitchedAckEvent));
               _typeDescriptor.XsdName = "BSW-MODE-SWITCHED-ACK-EVENT";
               _typeDescriptor.QualifiedName = "BswModeSwitchedAckEvent";
               _typeDescriptor.Description = "The event is raised after a switch of the referenced mode group has been acknowledged or an error occurs. The referenced mode group shall be provided by this module.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               ICollection<ITypeDescriptor> interfaces = _typeDescriptor.RealizedInterfaceDescriptors;
               interfaces.Add(IBswModeSwitchedAckEventHelper.TypeDescriptor);
               interfaces.Add(IBswScheduleEventHelper.TypeDescriptor);
               interfaces.Add(IBswEventHelper.TypeDescriptor);
               interfaces.Add(IAbstractEventHelper.TypeDescriptor);
               interfaces.Add(IIdentifiableHelper.TypeDescriptor);
               interfaces.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               interfaces.Add(IReferrableHelper.TypeDescriptor);
               interfaces.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               interfaces.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               interfaces.Add(IHasVariationPointHelper.TypeDescriptor);

               ICollection<IPropertyDescriptor> properties = _typeDescriptor.PropertyDescriptors;
               // Each property descriptor is taken from the interface helper that declares it, so
               // each helper's descriptor must hold an entry with exactly that name.
               properties.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
               properties.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
               properties.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
               properties.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
               properties.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               properties.Add(IBswModeSwitchedAckEventHelper.TypeDescriptor.PropertyDescriptors["ModeGroupRef"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Returns the base result whenever the base reports it found the name. Otherwise an own
      /// property name sets found to true and returns its value; for example "ModeGroupRef" gives
      /// the lazily created reference. Any other name sets found to false and returns null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch (propertyName)
         {
            case "ActivationReasonRepresentationRef":
               found = true;
               return ActivationReasonRepresentationRef;
            case "ContextLimitationRefs":
               found = true;
               return ContextLimitationRefs;
            case "DisabledInModeIrefs":
               found = true;
               return DisabledInModeIrefs;
            case "StartsOnEventRef":
               found = true;
               return StartsOnEventRef;
            case "VariationPoint":
               found = true;
               return VariationPoint;
            case "ModeGroupRef":
               found = true;
               return ModeGroupRef;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// The base class gets the first chance and stops the search when it handles the name. The
      /// three single references are readonly here and throw, so their targets must be changed on
      /// the objects the getters return.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "ActivationReasonRepresentationRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModeSwitchedAckEvent.ActivationReasonRepresentationRef' is readonly.");
         }
         if (propertyName == "ContextLimitationRefs")
         {
            // The collection is cleared before the copy, so the new value replaces the old items
            // entirely. A value that is not a sequence of the matching item type gives null from
            // the cast, and the loop then throws after the clear has already run.
            ICollection<IBswDistinguishedPartitionObjectRef> contextLimitationRefs = ContextLimitationRefs;
            contextLimitationRefs.Clear();
            foreach (IBswDistinguishedPartitionObjectRef item in value as IEnumerable<IBswDistinguishedPartitionObjectRef>)
            {
               contextLimitationRefs.Add(item);
            }
            return true;
         }
         if (propertyName == "DisabledInModeIrefs")
         {
            ICollection<IModeInBswModuleDescriptionInstanceRef> disabledInModeIrefs = DisabledInModeIrefs;
            disabledInModeIrefs.Clear();
            foreach (IModeInBswModuleDescriptionInstanceRef item in value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>)
            {
               disabledInModeIrefs.Add(item);
            }
            return true;
         }
         if (propertyName == "StartsOnEventRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModeSwitchedAckEvent.StartsOnEventRef' is readonly.");
         }
         if (propertyName == "VariationPoint")
         {
            // Goes through the property setter so a non-null value is parented to this event; a
            // value of another type becomes null and clears the variation point.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "ModeGroupRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModeSwitchedAckEvent.ModeGroupRef' is readonly.");
         }
         // False tells the caller that neither this class nor its base knows the property.
         return false;
      }

      /// <summary>
      /// A null argument deletes every child of this event. Any other object is first told to
      /// delete its own children and is marked deleted before the owner is found, so it stays
      /// marked even when the method then throws because this event does not own it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child here.
         if (objectToBeDeleted == null)
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(null);
            // Single-valued members are cleared by assignment, while collections are asked to
            // delete all their own items.
            LongName = null;
            Desc = null;
            AdminData = null;
            Introduction = null;
            ((IAutosarObjectBase)Annotations).DeleteChild(null);
            ((IAutosarObjectBase)ContextLimitationRefs).DeleteChild(null);
            ((IAutosarObjectBase)DisabledInModeIrefs).DeleteChild(null);
            VariationPoint = null;
            return;
         }
         // The checks run in order and the first match wins. The single references are not
         // checked, so passing one of them ends in the exception.
         if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            return;
         }
         // Single members are matched by reference identity, not by equality of content.
         if ((object)LongName == objectToBeDeleted)
         {
            LongName = null;
            return;
         }
         if ((object)Desc == objectToBeDeleted)
         {
            Desc = null;
            return;
         }
         if ((object)AdminData == objectToBeDeleted)
         {
            AdminData = null;
            return;
         }
         if ((object)Introduction == objectToBeDeleted)
         {
            Introduction = null;
            return;
         }
         if (((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
         {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            return;
         }
         if (((ICollection<IBswDistinguishedPartitionObjectRef>)ContextLimitationRefs).Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
         {
            ((IAutosarObjectBase)ContextLimitationRefs).DeleteChild(objectToBeDeleted);
            return;
         }
         if (((ICollection<IModeInBswModuleDescriptionInstanceRef>)DisabledInModeIrefs).Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
         {
            ((IAutosarObjectBase)DisabledInModeIrefs).DeleteChild(objectToBeDeleted);
            return;
         }
         if ((object)VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// The base class writes the inherited elements first, and the own elements then follow in
      /// the same order ReadElementsFromXml expects. Because the getters never return null, a
      /// reference element is written only when its target path is non-empty.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ActivationReasonRepresentationRef).TargetPath))
         {
            xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ActivationReasonRepresentationRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty collection writes no wrapper element at all; otherwise the wrapper holds one
         // child element per item, in collection order.
         if (((ICollection<IBswDistinguishedPartitionObjectRef>)ContextLimitationRefs).Count > 0)
         {
            xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IBswDistinguishedPartitionObjectRef contextLimitationRef in (IEnumerable<IBswDistinguishedPartitionObjectRef>)ContextLimitationRefs)
            {
               xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)contextLimitationRef).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (((ICollection<IModeInBswModuleDescriptionInstanceRef>)DisabledInModeIrefs).Count > 0)
         {
            xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IModeInBswModuleDescriptionInstanceRef disabledInModeIref in (IEnumerable<IModeInBswModuleDescriptionInstanceRef>)DisabledInModeIrefs)
            {
               xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
               ((ModeInBswModuleDescriptionInstanceRef)disabledInModeIref).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (StartsOnEventRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)StartsOnEventRef).TargetPath))
         {
            xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)StartsOnEventRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ModeGroupRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ModeGroupRef).TargetPath))
         {
            xmlWriter.WriteStartElement("MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ModeGroupRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Each own element is checked once, in a fixed order after the base elements, so an element
      /// that comes out of that order is not read here. Every element read is followed by one Read
      /// that moves the reader past the node on which the element's own reading stopped.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (IsStartElement(xmlReader, "ACTIVATION-REASON-REPRESENTATION-REF"))
         {
            ((IXmlFormat)ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (IsStartElement(xmlReader, "CONTEXT-LIMITATION-REFS"))
         {
            // An empty wrapper has no end tag, so the loop is skipped and the single Read after it
            // moves past the empty element.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Loops until the wrapper's end tag, adding one new collection item for each child
               // element. The loop ends only because each branch moves the reader forward.
               while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS"))
               {
                  if (IsStartElement(xmlReader, "CONTEXT-LIMITATION-REF"))
                  {
                     ((IXmlFormat)ContextLimitationRefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (IsStartElement(xmlReader, "DISABLED-IN-MODE-IREFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS"))
               {
                  if (IsStartElement(xmlReader, "DISABLED-IN-MODE-IREF"))
                  {
                     ((IXmlFormat)DisabledInModeIrefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-IN-MODE-IREFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (IsStartElement(xmlReader, "STARTS-ON-EVENT-REF"))
         {
            ((IXmlFormat)StartsOnEventRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (IsStartElement(xmlReader, "VARIATION-POINT"))
         {
            // CreateVariationPoint already stores and parents the new object, so the assignment
            // here leaves the same object in place before its content is read.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (IsStartElement(xmlReader, "MODE-GROUP-REF"))
         {
            ((IXmlFormat)ModeGroupRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      /// <summary>
      /// Matches on node type and local name only, so an element with the expected local name is
      /// accepted whatever its namespace.
      /// </summary>
      private static bool IsStartElement(XmlReader xmlReader, string localName)
      {
         return xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == localName;
      }
   }
}
