namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Linq;
   using System.Xml;
   
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   
   /// <summary>
   /// This is the &quot;callback&quot; event for asynchronous Client-Server-Communication via the BSW Scheduler which is thrown after completion of the asynchronous Client-Server call. Its eventSource specifies the call point to be used for retrieving the result.
   /// </summary>
   public class BswAsynchronousServerCallReturnsEvent : AutosarIdentifiableObject, IBswAsynchronousServerCallReturnsEvent
   {
      #region Constructors and Destructor
      /// <summary>
      /// Constructor of derived instances.
      /// </summary>
      public BswAsynchronousServerCallReturnsEvent()
      {
      }
      
      /// <summary>
      /// Constructor of derived instances.
      /// </summary>
      /// <param name="parent">The parent of this instance.</param>
      public BswAsynchronousServerCallReturnsEvent(IAutosarObjectBase parent) : 
            base(parent)
      {
      }
      
      /// <summary>
      /// Constructor of derived instances.
      /// </summary>
      /// <param name="shortName">The short name of this instance.</param>
      public BswAsynchronousServerCallReturnsEvent(string shortName) : 
            base(shortName)
      {
      }
      #endregion
      #region Properties

      private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
      public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
      {
         get
         {
            // The reference is created on first read and owned by this instance, so the getter
            // never returns null.
            if (this._activationReasonRepresentationRef == null)
            {
               // Lazy Initialization.
               this._activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
            }
            
            return this._activationReasonRepresentationRef;
         }
      }

      private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
      /// <summary>
      /// Context Limitation is used to configure that it is not allowed to activate a runnable entity in all contexts. This restricts the possibilities of an RTE generator to generate the code for the (global) start mechanism (OS/BSW Scheduler). This can e.g. be used to restrict that the acitivation of switch ready may be only done in the distinguished partition the switch is available in.
      /// </summary>
      public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
      {
         get
         {
            // The collection is created on first read with this instance as its owner, so callers
            // may add entries without a null check.
            if (this._contextLimitationRefs == null)
            {
               // Lazy Initialization.
               this._contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
            }
            
            return this._contextLimitationRefs;
         }
      }

      private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
      /// <summary>
      /// This association enables a BswEvent only in Modes which are not referred in disabledInModeRef. In Modes which are not referred in the list disabledInModeRef, that BSW event is enabled by default (as a natural conclusion). There may not be any conflict with the explicitly enabled BswEvents.
      /// </summary>
      public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
      {
         get
         {
            // The collection is created on first read with this instance as its owner and is never
            // null afterwards.
            if (this._disabledInModeIrefs == null)
            {
               // Lazy Initialization.
               this._disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
            }
            
            return this._disabledInModeIrefs;
         }
      }

      private IBswModuleEntityObjectRef _startsOnEventRef;
      public IBswModuleEntityObjectRef StartsOnEventRef
      {
         get
         {
            // The reference is created on first read and owned by this instance, so the getter
            // never returns null.
            if (this._startsOnEventRef == null)
            {
               // Lazy Initialization.
               this._startsOnEventRef = new BswModuleEntityObjectRef(this);
            }
            
            return this._startsOnEventRef;
         }
      }

      private IVariationPoint _variationPoint;
      /// <summary>
      /// The purpose of the VariationPoint associcaion is to contain XML data in the
      /// ARPackage which actually represents a variation point, but cannot be
      /// declared as such using the metamodel. The only metamodel element type allowed
      /// in the VariationPoint is <I>VariationPoint</I>.
      /// NOTE:
      /// This feature is introduced because the native variation mechanism has been
      /// raised
      /// to meta level 2, rather than creating a whole bunch of new M2 stereotypes.
      /// This results in a "messy" metamodel where it is hard to transform back to a
      /// sane (M1-based) metamodel.
      /// The next logical step would be to make VariationPoint a native part of all
      /// M1 metaclasses,
      /// as done in AUTOSAR 4.2.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return this._variationPoint;
         }
         
         set
         {
            this._variationPoint = value;
            // Only a non-null value is reparented. Setting null detaches the slot but leaves the
            // old instance's ParentElement as it was.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      
      private IBswAsynchronousServerCallResultPointObjectRef _eventSourceRef;
      public IBswAsynchronousServerCallResultPointObjectRef EventSourceRef
      {
         get
         {
            // The reference is created on first read and owned by this instance, so the getter
            // never returns null. Its TargetPath stays empty until it is set or read from XML.
            if (this._eventSourceRef == null)
            {
               // Lazy Initialization.
               this._eventSourceRef = new BswAsynchronousServerCallResultPointObjectRef(this);
            }
            
            return this._eventSourceRef;
         }
      }
      #endregion
      #region Operations
      /// <summary>
      ///  Gets an instance that is identified by a short name.
      /// </summary>
      /// <param name="shortName">The short name of the instance to get.</param>
      /// <returns>The instance with the specified short name or <see langword="null"/> if no instance with that short name exists.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only the textual children and the variation point are searched, and the first match
            // wins, in the order Desc, AdminData, Introduction, Annotations, VariationPoint. The
            // reference properties are never searched.
            IAutosarReferrableObject foundObject;
            
            if (this.Desc != null)
            {
               foundObject = this.Desc[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            
            if (this.AdminData != null)
            {
               foundObject = this.AdminData[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            
            if (this.Introduction != null)
            {
               foundObject = this.Introduction[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            
            // Annotations is read without a null check, unlike the optional children above.
            foundObject = this.Annotations[shortName];
            if (foundObject != null)
            {
               return foundObject;
            }
            
            if (this.VariationPoint != null)
            {
               foundObject = this.VariationPoint[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            
            return null;
         }
      }
      
      /// <summary>
      /// Creates a new instance of the <see cref="VariationPoint"/> class.
      /// </summary>
      /// <returns>New instance of VariationPoint.</returns>
      public IVariationPoint CreateVariationPoint()
      {
        // The factory result is stored through the property setter, so its ParentElement becomes
        // this instance and any previous variation point is replaced.
        this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return this.VariationPoint;
      }
      #endregion
      /// <summary>
      /// This method is used to accept a visitor for visiting the object.
      /// </summary>
      /// <param name="visitor">The visitor to accept.</param>
      /// <param name="role">The role of this instance for the visitor.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
        // A deleted object and its whole subtree are skipped, and the visitor's level is left
        // untouched.
        if (this.IsDeleted)
        {
          return;
        }
        
        visitor.Visit(this, role);
        
        // The level is raised once for all children and lowered at the end. With MaxLevel 0, only
        // this object is visited; with MaxLevel 1, its direct children are visited as well.
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.ShortNameFragments.Count > 0)
          {
            ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.LongName != null)
          {
            ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.Desc != null)
          {
            ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.AdminData != null)
          {
            ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.Introduction != null)
          {
            ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.Annotations.Count > 0)
          {
            ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          // The lazy getter never returns null, so this test always passes. Reading the property
          // here creates the reference if it did not exist yet.
          if (this.ActivationReasonRepresentationRef != null)
          {
            ((IAutosarObjectBase)this.ActivationReasonRepresentationRef).AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.ContextLimitationRefs.Count > 0)
          {
            ((IAutosarObjectBase)this.ContextLimitationRefs).AcceptVisitor(visitor, "ContextLimitationRefs");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.DisabledInModeIrefs.Count > 0)
          {
            ((IAutosarObjectBase)this.DisabledInModeIrefs).AcceptVisitor(visitor, "DisabledInModeIrefs");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          // As for ActivationReasonRepresentationRef, the getter always yields an instance, so
          // this reference is always visited within the level limit.
          if (this.StartsOnEventRef != null)
          {
            ((IAutosarObjectBase)this.StartsOnEventRef).AcceptVisitor(visitor, "StartsOnEventRef");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.VariationPoint != null)
          {
            ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          // The getter always yields an instance, so EventSourceRef is visited even when its
          // target is empty.
          if (this.EventSourceRef != null)
          {
            ((IAutosarObjectBase)this.EventSourceRef).AcceptVisitor(visitor, "EventSourceRef");
          }
        }
        // This must balance the increment above so that siblings visited later by the caller see
        // the same level.
        visitor.CurrentLevel--;
      }
      
      #region Type Descriptor Implementation
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Returns the type descriptor.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and the same instance is returned
            // afterwards. Its property descriptors are taken from the interface helpers, so they
            // are the same instances those helpers hold.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(BswAsynchronousServerCallReturnsEvent));
               _typeDescriptor.XsdName = "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT";
               _typeDescriptor.QualifiedName = "BswAsynchronousServerCallReturnsEvent";
               _typeDescriptor.Description = "This is the \"callback\" event for asynchronous Client-Server-Communication via the BSW Scheduler which is thrown after completion of the asynchronous Client-Server call. Its eventSource specifies the call point to be used for retrieving the result.";
               // Properties of the base type come from AutosarIdentifiableObject's descriptor.
               // Only the properties added below belong to this type.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswAsynchronousServerCallReturnsEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswAsynchronousServerCallReturnsEventHelper.TypeDescriptor.PropertyDescriptors["EventSourceRef"]);
            }
            return _typeDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the type descriptor for this instance.
      /// </summary>
      /// <returns>The type descriptor for this instance.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      
      /// <summary>
      /// Gets the value of the attribute represented by the specified property descriptor.
      /// </summary>
      /// <param name="propertyName">The name of the property value to return.</param>
      /// <param name="found">Returns if the propery was found.</param>
      /// <returns>The the value of the attribute. If the attribute has not been set, the property descriptors default value is returned.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a name it knows is never handled below.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         if (propertyName == "ActivationReasonRepresentationRef")
         {
            found = true;
            return this.ActivationReasonRepresentationRef;
         }
         if (propertyName == "ContextLimitationRefs")
         {
            found = true;
            return this.ContextLimitationRefs;
         }
         if (propertyName == "DisabledInModeIrefs")
         {
            found = true;
            return this.DisabledInModeIrefs;
         }
         if (propertyName == "StartsOnEventRef")
         {
            found = true;
            return this.StartsOnEventRef;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return this.VariationPoint;
         }
         if (propertyName == "EventSourceRef")
         {
            found = true;
            return this.EventSourceRef;
         }
         // Unknown names leave found false and return null. A null return with found true means
         // the property exists but is unset.
         found = false;
         return null;
      }
      
      /// <summary>
      /// Sets the value of the attribute represented by the specified property descriptor.
      /// </summary>
      /// <param name="propertyName">The name of the property value to set.</param>
      /// <param name="value">The value to set. If <see langword="null"/> this resets the attribute to its default value.</param>
      /// <returns><see langword="true"/> if the property has been set.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class handles its own names first. The names below are tried only when it
         // declines.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "ActivationReasonRepresentationRef")
         {
            // Object reference properties cannot be replaced. Their target is changed on the
            // existing reference object instead.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswAsynchronousServerCallReturnsEvent.ActivationReasonRepresentationRef' is readonly.");
         }
         if (propertyName == "ContextLimitationRefs")
         {
            // The collection is cleared before the new entries are added, so the result holds
            // exactly the items of the passed sequence, in that order.
            this.ContextLimitationRefs.Clear();
            var objectEnumerator = (value as IEnumerable<IBswDistinguishedPartitionObjectRef>).GetEnumerator();
            while (objectEnumerator.MoveNext())
            {
               var pValue = objectEnumerator.Current;
               this.ContextLimitationRefs.Add(pValue);
            }
            return true;
         }
         if (propertyName == "DisabledInModeIrefs")
         {
            this.DisabledInModeIrefs.Clear();
            var objectEnumerator = (value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>).GetEnumerator();
            while (objectEnumerator.MoveNext())
            {
               var pValue = objectEnumerator.Current;
               this.DisabledInModeIrefs.Add(pValue);
            }
            return true;
         }
         if (propertyName == "StartsOnEventRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswAsynchronousServerCallReturnsEvent.StartsOnEventRef' is readonly.");
         }
         if (propertyName == "VariationPoint")
         {
            // A value that is not an IVariationPoint is stored as null, which removes the
            // variation point.
            this.VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "EventSourceRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswAsynchronousServerCallReturnsEvent.EventSourceRef' is readonly.");
         }

         // False tells the caller that no property of this name exists on this type.
         return false;
      }

      /// <summary>
      /// Deletes a instance and its subclasses from a parent instance.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted != null)
         {
           objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef)))
         {
            this.DisabledInModeIrefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef)))
         {
            this.ContextLimitationRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
         {
            this.VariationPoint = null;
            return;
         }

         // This is reached only when the object is not a direct child in any slot checked above,
         // so the caller's tree is left unchanged.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion IVisitable Members
      #region IXmlSerializable Members
      
      /// <summary>
      /// The base elements are written first, then the elements of this class in a fixed order that
      /// ReadElementsFromXml expects on input.
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
                  
         // The reference getters never return null, so an untouched reference still exists with an
         // empty TargetPath. Such a reference is skipped so that no empty REF element is written.
         if (this.ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.ActivationReasonRepresentationRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         
         // The wrapper is written only when the collection has entries, so an empty collection
         // produces no CONTEXT-LIMITATION-REFS element at all.
         if (this.ContextLimitationRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
            var objectEnumerator = this.ContextLimitationRefs.GetEnumerator();
            while (objectEnumerator.MoveNext())
            {
               var obj = objectEnumerator.Current;
               xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)obj).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         
         if (this.DisabledInModeIrefs.Count > 0)
         {
            xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
            var objectEnumerator = this.DisabledInModeIrefs.GetEnumerator();
            while (objectEnumerator.MoveNext())
            {
               var obj = objectEnumerator.Current;
               xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
               ((ModeInBswModuleDescriptionInstanceRef)obj).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         
         if (this.StartsOnEventRef != null && !string.IsNullOrEmpty(this.StartsOnEventRef.TargetPath))
         {
            xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.StartsOnEventRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         
         if (this.EventSourceRef != null && !string.IsNullOrEmpty(this.EventSourceRef.TargetPath))
         {
            xmlWriter.WriteStartElement("EVENT-SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.EventSourceRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // The base class reads its elements first, and each block below consumes at most one
         // element in a fixed order. That order must match the order used by WriteElementsAsXml,
         // because an element that appears out of this order is not matched by any later block.
         base.ReadElementsFromXml(xmlReader);
                  
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
         {
            ((IXmlFormat)this.ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
            // This moves past the reference element so the next block sees the following sibling.
            xmlReader.Read();
         }
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
         {
            // A self-closing wrapper has no children and no end tag, so the single Read below is
            // all that is needed to step past it.
            if (!xmlReader.IsEmptyElement)
            {
               // This steps into the first child. The loop then ends only on this wrapper's end
               // tag, and any other node is passed to the unexpected-node handler.
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REF")
                  {
                     var newinstance = this.ContextLimitationRefs.AddNew();
                     ((IXmlFormat)newinstance).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
                     {
                        break;
                     }
                     // The handler receives the wrapper name, so unknown content inside the
                     // collection is reported against CONTEXT-LIMITATION-REFS.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
                  }
               }
            }
            // For a non-empty wrapper this consumes its end tag. For a self-closing wrapper it
            // consumes the element itself.
            xmlReader.Read();
         }
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
                  {
                     var newinstance = this.DisabledInModeIrefs.AddNew();
                     ((IXmlFormat)newinstance).ReadFromXml(xmlReader);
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
            // This consumes the wrapper's end tag, or the self-closing element, in the same way as
            // for CONTEXT-LIMITATION-REFS.
            xmlReader.Read();
         }
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
         {
            ((IXmlFormat)this.StartsOnEventRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already stores the new instance and sets its parent. This
            // assignment sets the same instance again, and any previous VariationPoint is
            // replaced.
            this.VariationPoint = this.CreateVariationPoint();
            ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-SOURCE-REF")
         {
            ((IXmlFormat)this.EventSourceRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion IXmlSerializable Members
   }
}
