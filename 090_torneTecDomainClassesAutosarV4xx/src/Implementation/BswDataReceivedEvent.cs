using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This event is thrown on reception of the referenced data via Sender-Receiver-Communication over the BSW Scheduler.
   /// </summary>
      public class BswDataReceivedEvent : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractEvent, IBswEvent, IHasVariationPoint, IBswDataReceivedEvent, IBswScheduleEvent, IBswInternalBehavior_Event
   {
      private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
      private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
      private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
      private IBswModuleEntityObjectRef _startsOnEventRef;
      private IVariationPoint _variationPoint;
      private IVariableDataPrototypeObjectRef _dataRef;
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Constructor
      /// </summary>
      public BswDataReceivedEvent()
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      public BswDataReceivedEvent(IAutosarObjectBase parent)
         : base (parent)
      {}
      /// <summary>
      /// Constructor
      /// </summary>
      public BswDataReceivedEvent(string shortName)
         : base (shortName)
      {}

/// <summary>
      /// The optional reference to the status of the entity that references the event. This could e.g. be a mode and it can be used to re-coup state information based on the occurrence of the event.              &#13;The role makes use of the ExecutableEntityActivationReason meta-class that are defined in the SwcInternalBehavior. Thereby it is not possible to exchange the representation of state in between SWCs of in between ECUs. It shall, however, be noted that the RTE may generate STD data elements that represent the state requested in the same way on all ECUs in a system.              &#13;Note that the ExecutableEntityActivationReasonObj can only reference one type of element at a time (because a polymorphic reference is not possible).
      /// </summary>
      public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
      {
         get
         {
            // Created on first read, so the getter never returns null and the reference is owned
            // by this event. The same pattern applies to the other reference and collection
            // properties.
            if (_activationReasonRepresentationRef == null)
            {
               _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
            }
            return _activationReasonRepresentationRef;
         }
      }
      /// <summary>
      /// This role represents a limitation of the execution context of the BswModuleEntity represented by this event. The event might be limited to be executed on a cluster with a given PartitionId. By this role (if existing) those PartitionId become the distinguished partitions. 
      /// </summary>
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
      /// <summary>
      /// In certain ModeDeclarationGroups refer to modes for which the BswModuleEntity shall not be enabled. This is an 'inverted' syntax to avoid modeling 'all but X'. In all modes except for the ones named, the BswModuleEntity is enabled.
      /// </summary>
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

      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            // The variation point is adopted by this event through ParentElement; assigning null
            // only drops the field and leaves the old variation point's parent as it was.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Reference to the data element on which this event shall become active.
      /// </summary>
      public IVariableDataPrototypeObjectRef DataRef
      {
         get
         {
            if (_dataRef == null)
            {
               _dataRef = new VariableDataPrototypeObjectRef(this);
            }
            return _dataRef;
         }
      }

/// <summary>
      /// Finds an Autosar object by the specified ShortName.
      /// </summary>
      public override IAutosarReferrableObject this [string shortName]
      {
         get
         {
            // Children are searched in a fixed order and the first match wins, so when the same
            // short name appears in Desc and in Annotations, the one in Desc is returned.
            IAutosarReferrableObject referrableObject = null;
            if (Desc != null)
            {
               referrableObject = (Desc as IAutosarObject)[shortName];
               if (referrableObject != null)
               {
                  return referrableObject;
               }
            }
            if (AdminData != null)
            {
               referrableObject = (AdminData as IAutosarObject)[shortName];
               if (referrableObject != null)
               {
                  return referrableObject;
               }
            }
            if (Introduction != null)
            {
               referrableObject = (Introduction as IAutosarObject)[shortName];
               if (referrableObject != null)
               {
                  return referrableObject;
               }
            }
            // Annotations is read without a null check, unlike the members above, so the code
            // relies on it never being null.
            referrableObject = Annotations[shortName];
            if (referrableObject != null)
            {
               return referrableObject;
            }
            if (VariationPoint != null)
            {
               referrableObject = (VariationPoint as IAutosarObject)[shortName];
               if (referrableObject != null)
               {
                  return referrableObject;
               }
            }
            return null;
         }
      }


      public IVariationPoint CreateVariationPoint()
      {
         // This goes through the property setter, so the new variation point is parented to this
         // event and replaces any existing one.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// Accepts a visitor to support the visitor design pattern
      /// </summary>
      /// <param name="visitor">The visitor object that is called.</param>
      /// <param name="role">The role used for visit, normally null.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted event is skipped entirely, and so are its children; the depth counter is then
         // left untouched.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised once for all children and lowered once at the end, so every child
         // of this event is visited at the same depth. Each child is visited only while that depth
         // is at most MaxLevel.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ShortNameFragments.Count > 0)
            {
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null)
            {
               LongName.AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null)
            {
               Desc.AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (AdminData != null)
            {
               AdminData.AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Introduction != null)
            {
               Introduction.AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Annotations.Count > 0)
            {
               Annotations.AcceptVisitor(visitor, "Annotations");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // The reference getters create their objects on demand, so these null tests always
            // pass and the reference children are always visited, even when no target has been
            // set.
            if (ActivationReasonRepresentationRef != null)
            {
               ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ContextLimitationRefs.Count > 0)
            {
               ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (DisabledInModeIrefs.Count > 0)
            {
               DisabledInModeIrefs.AcceptVisitor(visitor, "DisabledInModeIrefs");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (StartsOnEventRef != null)
            {
               StartsOnEventRef.AcceptVisitor(visitor, "StartsOnEventRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (VariationPoint != null)
            {
               VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (DataRef != null)
            {
               DataRef.AcceptVisitor(visitor, "DataRef");
            }
         }
         // Restores the depth for the caller's siblings; it has to pair with the increment above
         // on every path past the IsDeleted check.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// The ITypeDescriptor instance associated with this instance.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily on first access and cached in a static field shared by all instances.
            // Nothing here locks, so two threads reading it for the first time can each build one.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(BswDataReceivedEvent));
               _typeDescriptor.XsdName = "BSW-DATA-RECEIVED-EVENT";
               _typeDescriptor.QualifiedName = "BswDataReceivedEvent";
               _typeDescriptor.Description = "This event is thrown on reception of the referenced data via Sender-Receiver-Communication over the BSW Scheduler.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswDataReceivedEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are taken from the interface helpers rather than declared
               // here, so the names looked up must match the property names those helpers
               // register.
               _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswDataReceivedEventHelper.TypeDescriptor.PropertyDescriptors["DataRef"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the ITypeDescriptor instance associated with the instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the property with the specified name.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found"><c>true</c> if the found property has a return value,
      /// <c>false</c> otherwise.</param>
      /// <returns>The value of the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base is asked first; its found flag decides whether the lookup below runs at all.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         if (propertyName == "ActivationReasonRepresentationRef")
         {
            found = true;
            return ActivationReasonRepresentationRef;
         }
         if (propertyName == "ContextLimitationRefs")
         {
            found = true;
            return ContextLimitationRefs;
         }
         if (propertyName == "DisabledInModeIrefs")
         {
            found = true;
            return DisabledInModeIrefs;
         }
         if (propertyName == "StartsOnEventRef")
         {
            found = true;
            return StartsOnEventRef;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == "DataRef")
         {
            found = true;
            return DataRef;
         }
         // Clears any true value the caller passed in when no property of this name exists.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The new value of the property.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Inherited properties are tried first, so a name the base handles never reaches the
         // checks below.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         // The single references are fixed objects owned by this event; callers change their
         // target instead of swapping the object, so setting one by name throws.
         if (propertyName == "ActivationReasonRepresentationRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswDataReceivedEvent.ActivationReasonRepresentationRef' is readonly.");
         }
         if (propertyName == "ContextLimitationRefs")
         {
            // The collection is cleared before the new items are copied, so the assignment
            // replaces its contents. A value that is not an enumerable of the matching type makes
            // the "as" give null and the enumerator call throws after the clear, which leaves the
            // collection empty.
            ContextLimitationRefs.Clear();
            IEnumerator<IBswDistinguishedPartitionObjectRef> iterator = (value as IEnumerable<IBswDistinguishedPartitionObjectRef>).GetEnumerator();
            while (iterator.MoveNext())
            {
               ContextLimitationRefs.Add(iterator.Current);
            }
            return true;
         }
         if (propertyName == "DisabledInModeIrefs")
         {
            DisabledInModeIrefs.Clear();
            IEnumerator<IModeInBswModuleDescriptionInstanceRef> iterator = (value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>).GetEnumerator();
            while (iterator.MoveNext())
            {
               DisabledInModeIrefs.Add(iterator.Current);
            }
            return true;
         }
         if (propertyName == "StartsOnEventRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswDataReceivedEvent.StartsOnEventRef' is readonly.");
         }
         if (propertyName == "VariationPoint")
         {
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "DataRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswDataReceivedEvent.DataRef' is readonly.");
         }
         return false;
      }

      /// <summary>
      /// Deletes the given child object from the internal structures if it is a child of this object.
      /// </summary>
      /// <param name="objectToBeDeleted">The child to be deleted in the internal structures.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Passing null to the child makes it clear its own children before it is marked
            // deleted, so the deletion cascades downward first.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
         {
            DisabledInModeIrefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
         {
            ContextLimitationRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }
         // Reached only when the object is not held by any member checked above. The single
         // references are not checked, so they also end here, after they have already been flagged
         // as deleted.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Write the ELEMENTS of instance's XML fragment (incl. all child elements).
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Writing the base elements first keeps inherited elements ahead of this class's
         // elements, which is the order ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);
         // The getter always creates the reference object on first access, so the null test alone
         // never skips it; an empty TargetPath is what leaves the element out. An unset reference
         // therefore writes nothing instead of an empty tag.
         if (ActivationReasonRepresentationRef != null && (!String.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            (ActivationReasonRepresentationRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Empty collections write no wrapper at all, so a round trip of an empty list gives no
         // CONTEXT-LIMITATION-REFS element.
         if (ContextLimitationRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<IBswDistinguishedPartitionObjectRef> containedObjectEnumerator = ContextLimitationRefs.GetEnumerator();
            while (containedObjectEnumerator.MoveNext())
            {
               xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
               (containedObjectEnumerator.Current as IXmlFormat).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (DisabledInModeIrefs.Count > 0)
         {
            xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<IModeInBswModuleDescriptionInstanceRef> containedObjectEnumerator = DisabledInModeIrefs.GetEnumerator();
            while (containedObjectEnumerator.MoveNext())
            {
               xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
               ((ModeInBswModuleDescriptionInstanceRef)containedObjectEnumerator.Current).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (StartsOnEventRef != null && (!String.IsNullOrEmpty(StartsOnEventRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            (StartsOnEventRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (DataRef != null && (!String.IsNullOrEmpty(DataRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("DATA-REF", XmlFormatHelpers.ArNamespaceUrl);
            (DataRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Reads the  ELEMENTS of the instance's XML fragment.
      /// </summary>
      /// <param name="xmlReader">XmlReader object.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base reads the inherited elements first and leaves the reader on the first element
         // this class owns, so every check below tests the reader's current node rather than
         // searching for it.
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF"))
         {
            (ActivationReasonRepresentationRef as IXmlFormat).ReadFromXml(xmlReader);
            // The reference reader leaves the reader on the element's own end tag; this Read steps
            // past it so the next block sees the following sibling.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REFS"))
         {
            // An empty CONTEXT-LIMITATION-REFS element has no end tag to wait for, so the loop is
            // skipped and the single Read below moves past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  // Each CONTEXT-LIMITATION-REF gets a new entry appended, so reading adds to any
                  // references already in the collection instead of replacing them.
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REF"))
                  {
                     (ContextLimitationRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ( (xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REFS") )
                  {
                     break;
                  }
                  else
                  {
                     // Any other node inside the wrapper, including whitespace or comments the
                     // reader reports, goes to the shared handler; the loop relies on that handler
                     // to advance the reader, otherwise it would never end.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
                  }
               }
            }
            // Runs for both the empty and the non-empty case and steps past the wrapper's end tag
            // or self-closing tag.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-IN-MODE-IREFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-IN-MODE-IREF"))
                  {
                     (DisabledInModeIrefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ( (xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DISABLED-IN-MODE-IREFS") )
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-IN-MODE-IREFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STARTS-ON-EVENT-REF"))
         {
            (StartsOnEventRef as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // A VARIATION-POINT element always gets a fresh instance from the factory, replacing
            // any variation point already set, before its content is read.
            VariationPoint = CreateVariationPoint();
            (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-REF"))
         {
            (DataRef as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}
