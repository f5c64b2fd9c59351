using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This BswEvent is supposed to execute BswSchedulableEntitys which have to react on the execution of specific OsTasks. Therefore, this event is unconditionally raised whenever the OsTask on which it is mapped is executed. The main use case for this event is scheduling of Runnables of Complex Drivers which have to react on task executions. [LifeCycleStatus = DRAFT!!!]
   /// </summary>
   public class BswOsTaskExecutionEvent : AutosarIdentifiableObject, IBswOsTaskExecutionEvent
   {
      #region instance fields

      /// <summary>
      /// The reference fields start out null and are created on first read. Code that reads the
      /// properties never sees null, but a field that was never read stays null until its getter
      /// runs.
      /// </summary>
      private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef = null;
      private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs = null;
      private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs = null;
      private IBswModuleEntityObjectRef _startsOnEventRef = null;
      private IVariationPoint _variationPoint = null;

      #endregion

      #region constructors

      /// <summary>
      /// Creates a new object with unset parameter "ParentElement".
      /// </summary>
      public BswOsTaskExecutionEvent() : base() { }

      /// <summary>
      /// Creates a new object.
      /// </summary>
      /// <param name="parent">The new parent element of the object to be created.</param>
      public BswOsTaskExecutionEvent(IAutosarObjectBase parent) : base(parent) { }

      /// <summary>
      /// Creates a new object providing the specified short name fragment.
      /// The new short name fragment is added to the new object's short name.
      /// </summary>
      /// <param name="shortName">The new object's short name fragment.</param>
      public BswOsTaskExecutionEvent(string shortName) : base(shortName) { }

      #endregion

      #region IBswOsTaskExecutionEvent Members

      /// <summary>
      /// This represents the specific ExecutableEntity activation reason of this event.
      /// </summary>
      public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
      {
         // Reading this property creates and keeps an empty reference owned by this object. A
         // reader that only means to check it therefore still allocates it, and the null check in
         // the visitor and writer is always true.
         get
         {
            if (_activationReasonRepresentationRef == null)
            {
               _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
            }
            return _activationReasonRepresentationRef;
         }
      }

      /// <summary>
      /// Limitation to activations from certain context enabling the capability to evaluate the event.
      /// If no context is given, the event is considered to be valid in any context.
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
      /// If only some ModeDeclarations in mode groups of AUTOSAR C/S ports used for ModeSwitchInterfaces are
      /// disabled at runtime, it can be necessary that ModeSwitchedAckEvents are disabled only in certain modes.
      /// This is reflected in the disabledInModeIrefs attribute.
      /// <p>
      /// The ModeDeclaration proxies are used from the point of view of the BSW implementation. And the
      /// ModeInBswModuleDescriptionInstanceRef should identify the ports (as the port groups are not accessible) on
      /// which the disabled modes are defined on.
      /// </p>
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

      /// <summary>
      /// Like the other reference getters, this creates an empty reference on first access. The XML
      /// writer skips it while its target path is null or empty, so an untouched reference writes
      /// nothing.
      /// </summary>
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
      /// This element enables optional variant-specific configuration of this aggregation.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         // Unlike the references, this property is not created on demand and may be null. Callers
         // must check it before use, as the indexer, visitor and writer below do.
         get
         {
            return _variationPoint;
         }
         set
         {
            // The parent is set only on a non-null value. Assigning null detaches the field, but
            // the old object keeps its parent link.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Returns the part of the sub-tree under this element with the given short name.
      /// </summary>
      /// <param name="shortName">The short name of the sub-tree part to be returned.</param>
      /// <returns>The sub-tree part with the given short name.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         // The parts are searched in a fixed order: Desc, AdminData, Introduction, Annotations,
         // then VariationPoint. If two parts hold the same short name, the earlier part wins. If
         // nothing matches, the result is null.
         get
         {
            IAutosarReferrableObject obj = null;
            if (this.Desc != null)
            {
               obj = this.Desc[shortName];
               if (obj != null)
                  return obj;
            }
            if (this.AdminData != null)
            {
               obj = this.AdminData[shortName];
               if (obj != null)
                  return obj;
            }
            if (this.Introduction != null)
            {
               obj = this.Introduction[shortName];
               if (obj != null)
                  return obj;
            }
            // Annotations is used here without a null check, so this lookup relies on the base
            // class never returning null for it.
            obj = this.Annotations[shortName];
            if (obj != null)
               return obj;
            if (this.VariationPoint != null)
            {
               obj = this.VariationPoint[shortName];
               if (obj != null)
                  return obj;
            }
            return null;
         }
      }

      /// <summary>
      /// Add a childs to the current object (1:1 aggregation)
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // This replaces any existing variation point without deleting it, and the setter makes
         // this object its parent.
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      #endregion

      #region IAutosarObject Members
      /// <summary>
      /// Accepts the specified visitor by calling the visitor's Visit method.
      /// This method supports the recursion down the logical model tree
      /// as described in the Visitor pattern and is not intended to be used
      /// or overridden by derived classes.
      /// </summary>
      /// <param name="visitor">The visitor to be accepted.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and everything under it is skipped, so visitors never see deleted
         // subtrees.
         if (this.IsDeleted)
            return;
         visitor.Visit(this, role);
         // The level is raised once for all children and lowered again at the end. Each child is
         // visited only while the level stays at or below MaxLevel. For example, with MaxLevel 1
         // and a start level of 0, the children are visited at level 1 but their own children are
         // not.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            this.ShortNameFragments.AcceptVisitor(visitor, @"ShortNameFragments");

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
         {
            ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, @"LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
         {
            ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, @"Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
         {
            ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, @"AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
         {
            ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, @"Introduction");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            this.Annotations.AcceptVisitor(visitor, @"Annotations");

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActivationReasonRepresentationRef != null)
         {
            ((IAutosarObjectBase)this.ActivationReasonRepresentationRef).AcceptVisitor(visitor, @"ActivationReasonRepresentationRef");
         }

         // The collections are visited only when they are not empty, so a visitor is never called
         // for an empty list.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextLimitationRefs.Count > 0)
            this.ContextLimitationRefs.AcceptVisitor(visitor, @"ContextLimitationRefs");

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.DisabledInModeIrefs.Count > 0)
            this.DisabledInModeIrefs.AcceptVisitor(visitor, @"DisabledInModeIrefs");

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.StartsOnEventRef != null)
         {
            ((IAutosarObjectBase)this.StartsOnEventRef).AcceptVisitor(visitor, @"StartsOnEventRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
         {
            ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, @"VariationPoint");
         }

         visitor.CurrentLevel--;
      }

      #endregion

      #region IAutosarObjectBase Members

      static ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Gets a type descriptor for this type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(BswOsTaskExecutionEvent));
               _typeDescriptor.XsdName = "BSW-OS-TASK-EXECUTION-EVENT";
               _typeDescriptor.QualifiedName = "BswOsTaskExecutionEvent";
               _typeDescriptor.Description = "This BswEvent is supposed to execute BswSchedulableEntitys which have to react on the execution of specific OsTasks. Therefore, this event is unconditionally raised whenever the OsTask on which it is mapped is executed. The main use case for this event is scheduling of Runnables of Complex Drivers which have to react on task executions. [LifeCycleStatus = DRAFT!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "draft";

               // add descriptor for realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswOsTaskExecutionEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // add descriptor for inherited properties
               _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor bound to the object's type.
      /// </summary>
      /// <returns>The type descriptor bound to the object's type.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the IAutosarObject object with the specified name.
      /// </summary>
      /// <param name="propertyName">The name of the property whose value is to be retrieved.</param>
      /// <param name="found"><b>True</b> if the property with the given name has been found; otherwise <b>false</b>.</param>
      /// <returns>The value of the object with the specified name.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so any name it handles is never reached by the switch
         // below.
         object val = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return val;

         // The names must match the property descriptor names added in TypeDescriptor.
         switch (propertyName)
         {
            case "ActivationReasonRepresentationRef":
               found = true;
               return this.ActivationReasonRepresentationRef;
            case "ContextLimitationRefs":
               found = true;
               return this.ContextLimitationRefs;
            case "DisabledInModeIrefs":
               found = true;
               return this.DisabledInModeIrefs;
            case "StartsOnEventRef":
               found = true;
               return this.StartsOnEventRef;
            case "VariationPoint":
               found = true;
               return this.VariationPoint;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the IAutosarObject object with the specified name.
      /// </summary>
      /// <param name="propertyName">The name of the property whose value is to be set.</param>
      /// <param name="value">The value for the property whose value is to be set.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         switch (propertyName)
         {
            case "ActivationReasonRepresentationRef":
               // The single references are read-only as whole objects. Callers change the target
               // of the existing reference returned by the getter instead.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'BswOsTaskExecutionEvent.ActivationReasonRepresentationRef' is readonly.");
            case "ContextLimitationRefs":
               // The collection is cleared before the loop runs. If the value is not an enumerable
               // of the expected item type, the cast gives null and the foreach throws, leaving
               // the collection empty.
               this.ContextLimitationRefs.Clear(); 
               foreach (IBswDistinguishedPartitionObjectRef item in value as IEnumerable<IBswDistinguishedPartitionObjectRef>)
               {
                  this.ContextLimitationRefs.Add(item);
               }
               return true;
            case "DisabledInModeIrefs":
               this.DisabledInModeIrefs.Clear(); 
               foreach (IModeInBswModuleDescriptionInstanceRef item in value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>)
               {
                  this.DisabledInModeIrefs.Add(item);
               }
               return true;
            case "StartsOnEventRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'BswOsTaskExecutionEvent.StartsOnEventRef' is readonly.");
            case "VariationPoint":
               this.VariationPoint = value as IVariationPoint;
               return true;
         }
         return false;
      }

      #endregion

      #region IAutosarObject Members

      /// <summary>
      /// Deletes the given child object from the child list of the parent object.
      /// If the child object is not part of the parent object's child list an ArgumentOutOfRangeException is thrown.
      /// </summary>
      /// <param name="objectToBeDeleted">The child object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child first deletes its own children, passing null, and is then marked deleted
         // before it is unlinked from this object.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // delete child object
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         // DisabledInModeIrefs and ContextLimitationRefs are the collections searched here. A child
         // found nowhere in these checks, even after it was marked deleted above, ends in the exception.
         if (objectToBeDeleted == null || this.DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
         {
            this.DisabledInModeIrefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
         {
            this.ContextLimitationRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes all content of all properties to the given XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter to be used to serialize the object's content.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // write base class elements
         base.WriteElementsAsXml(xmlWriter);

         // write property "ActivationReasonRepresentationRef".
         if (this.ActivationReasonRepresentationRef != null && !String.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.ActivationReasonRepresentationRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // write collection "ContextLimitationRefs".
         if (this.ContextLimitationRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IBswDistinguishedPartitionObjectRef collectionItem in this.ContextLimitationRefs)
            {
               xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)collectionItem).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // write collection "DisabledInModeIrefs".
         if (this.DisabledInModeIrefs.Count > 0)
         {
            xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
            // The items are cast to the concrete class, so a different implementation of the item
            // interface in this collection would throw an invalid cast here.
            foreach (ModeInBswModuleDescriptionInstanceRef collectionItem in this.DisabledInModeIrefs)
            {
               xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
               collectionItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // write property "StartsOnEventRef".
         if (this.StartsOnEventRef != null && !String.IsNullOrEmpty(this.StartsOnEventRef.TargetPath))
         {
            xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.StartsOnEventRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // write property "VariationPoint".
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the content of all properties from the given XmlReader.
      /// </summary>
      /// <param name="xmlReader">The XmlReader to be used to deserialize the object.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // read base class elements
         base.ReadElementsFromXml(xmlReader);

         // read property "ActivationReasonRepresentationRef".
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
         {
            ((IXmlFormat)this.ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
            // The reader expects each element in writer order and does not search ahead. An
            // element that appears out of order is left for the caller. The extra Read moves past
            // the end tag left by the item reader.
            xmlReader.Read();
         }

         // read collection "ContextLimitationRefs".
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
         {
            // An empty element such as <CONTEXT-LIMITATION-REFS/> has no end tag, so the loop is
            // skipped and the single Read below moves past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // The loop ends only on the matching end tag. Any other node is passed to
               // HandleUnexpectedXmlNode, which must move the reader forward or throw, or this
               // loop never ends.
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REF")
                  {
                     ((IXmlFormat)this.ContextLimitationRefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
                     {
                        break;
                     }
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
                  }
               }
            }
            xmlReader.Read();
         }

         // read collection "DisabledInModeIrefs".
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
                  {
                     ((IXmlFormat)this.DisabledInModeIrefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
                     {
                        break;
                     }
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-IN-MODE-IREFS");
                  }
               }
            }
            xmlReader.Read();
         }

         // read property "StartsOnEventRef".
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
         {
            ((IXmlFormat)this.StartsOnEventRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // read property "VariationPoint".
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property, so this assignment sets the same
            // object again.
            this.VariationPoint = this.CreateVariationPoint();
            ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      #endregion
   }
}
