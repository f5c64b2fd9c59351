/*
 * Represents a BswTimingEvent in the AUTOSAR model and holds its references, an optional variation
 * point and an optional Period, whose set state is tracked separately by HasPeriod. The reference
 * holders and collections are created on first read with this object as their parent, so callers
 * fill them in rather than replace them. Generic access by property name, visiting, deleting
 * children and XML reading and writing each call the base class first and then handle only this
 * class's own members. Both XML methods use the same fixed order after the base elements:
 * activation reason, context limitations, disabled modes, starts-on event, variation point,
 * period.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// A recurring BswEvent driven by a time period.
   /// </summary>
   public class BswTimingEvent : AutosarIdentifiableObject, IBswTimingEvent
   //********************************
   //* Don't modify above this line *
   //********************************
   {
      #region Constructors
      /// <summary>
      /// Constructor of the class <see cref = "BswTimingEvent"/>.
      /// </summary>
      public BswTimingEvent()
      {
      }
      
      /// <summary>
      /// Constructor of the class <see cref = "BswTimingEvent"/> for internal use.
      /// </summary>
      public BswTimingEvent(IAutosarObjectBase parent) : base(parent) //don't edit this line
      {
      }
      
      /// <summary>
      /// Constructor of the class <see cref = "BswTimingEvent"/> for internal use.
      /// </summary>
      public BswTimingEvent(string shortName) : base(shortName) //don't edit this line
      {
      }
      #endregion

      #region Implementation of interface IAbstractEvent
      /// <summary>
      /// Stays null until the getter is first read; the getter then creates the reference with this
      /// object as parent, so the property itself never yields null.
      /// </summary>
      private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
      /// <summary>
      /// Reference to an executable entity activation reason asserted when the associated event occurs.
      /// </summary>
      public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
      {
          get
          {
              // Creation happens on any read, including reads made by AcceptVisitor,
              // GetPropertyValue and WriteElementsAsXml, so those calls also leave the reference
              // allocated.
              if (_activationReasonRepresentationRef == null)
              {
                  _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
              }
              return _activationReasonRepresentationRef;
          }
      }
      #endregion

      #region Implementation of interface IBswEvent
      /// <summary>
      /// Lazily created like the reference above; callers add and remove items through the
      /// collection, which is created with this object as parent.
      /// </summary>
      private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
      /// <summary>
      /// Reference to one partition to be used as the current partition context
      /// when doing the processing of this event.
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
      /// Lazily created collection of mode instance references; SetPropertyValue replaces its
      /// contents and ReadElementsFromXml appends to it.
      /// </summary>
      private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
      /// <summary>
      /// This association lists those modes in which this event shall be disabled.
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
      /// Lazily created single reference holder; SetPropertyValue rejects replacing it, so its
      /// target is changed through the holder itself.
      /// </summary>
      private IBswModuleEntityObjectRef _startsOnEventRef;
      /// <summary>
      /// Reference to BswEvents that activate this BswEvent. Some of the BswEvents activating this event
      /// might be implicit. This is the case for e.g. BswBackgroundEvents triggered by a BswModeSwitchEvent
      /// or BswTimingEvent.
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
      #endregion

      #region Implementation of interface IHasVariationPoint
      /// <summary>
      /// Unlike the references, this is not created on demand; null means the event has no
      /// variation point, and CreateVariationPoint or the setter supplies one.
      /// </summary>
      private IVariationPoint _variationPoint;
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            // Only a non-null value is re-parented to this event; assigning null just drops the
            // field.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      #endregion

      #region Implementation of interface IBswTimingEvent
      /// <summary>
      /// Meaningful only while HasPeriod is true; before that the getter throws instead of
      /// returning the default 0.0.
      /// </summary>
      private double _period;
      /// <summary>
      /// period == 0 indicates that this event is only sporadic
      /// </summary>
      public double Period
      {
         get
         {
            // Example: on a new instance reading Period throws
            // AutosarPropertyValueNotSetException; after Period = 0.01 it returns 0.01 and
            // HasPeriod is true.
            if (!HasPeriod)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswTimingEvent.Period' failed. A value must be assigned first.");
            }
            return _period;
         }
         set
         {
            _period = value;
            // Any assigned value marks the period as set, including 0, which the summary above
            // treats as sporadic; such a 0 is still written to XML.
            HasPeriod = true;
         }
      }
      private bool _hasPeriod;
      /// <summary>
      /// This property is true if the value of the optional attribute 'Period' is set.
      /// </summary>
      public bool HasPeriod
      {
         get { return _hasPeriod; }
         // Setting false hides the period without resetting _period; setting true directly exposes
         // whatever number is stored, 0.0 if none was ever assigned.
         set { _hasPeriod = value; }
      }
      #endregion

      #region Overrides of AutosarIdentifiableObject
      /// <summary>
      /// Indexed value accessor. 
      /// </summary> 
      override public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Looks for a child with the given short name in Desc, AdminData, Introduction,
            // Annotations and VariationPoint, in that order, and returns the first hit; the
            // reference properties and collections of this class are not searched.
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
            if (VariationPoint != null)
            {
               child = VariationPoint[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            // No searched child matched the name.
            return null;
         }
      }
      /// <summary>
      /// Create an child object for the following containment property
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // The factory object is assigned through the setter, which sets its parent; an existing
         // variation point is replaced.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      /// <summary>
      /// Call of the visitor pattern. 
      /// </summary>
      override public void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with its whole subtree.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised before the children are checked against MaxLevel. Example: with
         // MaxLevel 0 only this object is visited, since each child check sees CurrentLevel 1.
         visitor.CurrentLevel++;
         // shortNameFragments
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         // longName
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         // desc
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         // adminData
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         // introduction
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         // annotations
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         // activationReasonRepresentationRef
         if (visitor.CurrentLevel <= visitor.MaxLevel && ActivationReasonRepresentationRef != null)
         {
            ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
         }
         // contextLimitationRefs
         if (visitor.CurrentLevel <= visitor.MaxLevel && ContextLimitationRefs.Count > 0)
         {
            ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
         }
         // disabledInModeIrefs
         if (visitor.CurrentLevel <= visitor.MaxLevel && DisabledInModeIrefs.Count > 0)
         {
            DisabledInModeIrefs.AcceptVisitor(visitor, "DisabledInModeIrefs");
         }
         // startsOnEventRef
         if (visitor.CurrentLevel <= visitor.MaxLevel && StartsOnEventRef != null)
         {
            StartsOnEventRef.AcceptVisitor(visitor, "StartsOnEventRef");
         }
         // variationPoint
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         // Restores the level so the caller's next sibling is compared at the right depth.
         visitor.CurrentLevel--;
      } 
      static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Returns the type descriptor for this class.
      /// </summary> 
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and then shared by every instance through the static
            // field.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(BswTimingEvent));
               _typeDescriptor.XsdName = "BSW-TIMING-EVENT";
               _typeDescriptor.QualifiedName = "BswTimingEvent";
               _typeDescriptor.Description = "A recurring BswEvent driven by a time period.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswTimingEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are taken by name from the helpers of the interfaces that
               // declare them; Period comes from the BswTimingEvent helper.
               _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswTimingEventHelper.TypeDescriptor.PropertyDescriptors["Period"]);                    
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns this instances descriptor.
      /// </summary>
      /// <returns>ITypeDescriptor</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Returns the value of a specified property.
      /// </summary>
      /// <param name="propertyName">Specifies the property for which the value is to be returned.</param>
      /// <param name="found">Specifies if the given property exists for this class.</param>
      /// <returns>Property value or null</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Names the base class knows are answered there first, so a base property with the same
         // name would shadow one handled below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch (propertyName)
         {
            case "ActivationReasonRepresentationRef":
            {
               found = true;
               return ActivationReasonRepresentationRef;
            }

            case "ContextLimitationRefs":
            {
               found = true;
               return ContextLimitationRefs;
            }

            case "DisabledInModeIrefs":
            {
               found = true;
               return DisabledInModeIrefs;
            }

            case "StartsOnEventRef":
            {
               found = true;
               return StartsOnEventRef;
            }

            case "VariationPoint":
            {
               found = true;
               return VariationPoint;
            }

            // An unset period returns null rather than throwing as the Period getter does, so
            // callers can test for it; a set one is returned as a boxed double.
            case "Period":
            {
               found = true;
               if (HasPeriod)
               {
                  return Period;
               }
               return null;
            }
         }
         // Tells the caller that this class and its bases do not know the name.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of a specified property.
      /// </summary>
      /// <param name="propertyName">Specifies the property to set.</param>
      /// <param name="value">The property value to set.</param>
      /// <returns>True if the given property exists for this class, otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties are tried first; only names the base rejects reach the switch.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "ActivationReasonRepresentationRef":
            {
                // The holder is owned by this event and created on demand, so it can only be
                // edited, not replaced.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswTimingEvent.ActivationReasonRepresentationRef' is readonly.");
            }

            case "ContextLimitationRefs":
            {
               // Replaces the whole contents: clear, then add each item. A value that is null or
               // not an IEnumerable of this item type makes the as-cast give null, and the foreach
               // then throws NullReferenceException after the list has been cleared.
               ContextLimitationRefs.Clear();
               foreach (IBswDistinguishedPartitionObjectRef item in (value as IEnumerable<IBswDistinguishedPartitionObjectRef>))
               {
                  ContextLimitationRefs.Add(item);
               }
               return true;
            }

            case "DisabledInModeIrefs":
            {
               // Same replace-all pattern as for ContextLimitationRefs, with the same behaviour
               // when the value is null or of another type.
               DisabledInModeIrefs.Clear();
               foreach (IModeInBswModuleDescriptionInstanceRef item in (value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>))
               {
                  DisabledInModeIrefs.Add(item);
               }
               return true;
            }

            case "StartsOnEventRef":
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswTimingEvent.StartsOnEventRef' is readonly.");
            }

            case "VariationPoint":
            {
               // A value that is not an IVariationPoint becomes null and so clears the variation
               // point.
               VariationPoint = value as IVariationPoint;
               return true;
            }

            case "Period":
            {
               // Null unsets the period through HasPeriod and leaves the stored number in place.
               if (value == null)
               {
                  HasPeriod = false;
                  return true;
               }
               else
               {
                  // Unboxing needs a boxed double: a boxed 5.0 works, but a boxed int 5 or a
                  // string throws InvalidCastException.
                  Period = (double)value;
                  return true;
               }
            }
         }
         return false;
      }

      /// <summary>
      /// Deletes the given child from this instance. Used internally.
      /// </summary>
      /// <param name="objectToBeDeleted">Child object to be deleted</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child first receives DeleteChild(null) and is flagged IsDeleted before being
         // detached, and this happens even if it turns out not to belong here. A null argument
         // runs every branch below, and only the last one returns.
         if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; };
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // The collection receives the same argument, so with null it is handed the clear-all
            // case.
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            // A single-valued child is detached by clearing the property that held it.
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
         if (objectToBeDeleted == null || ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
         {
            ContextLimitationRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // StartsOnEventRef and ActivationReasonRepresentationRef have no
         // branch here, so passing one of them ends in the ArgumentOutOfRangeException below,
         // after it has already been flagged IsDeleted.
         if (objectToBeDeleted == null || DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
         {
            DisabledInModeIrefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }
         // Only a non-null object can get here, because with null the VariationPoint branch above
         // always returns first.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes the child elements of this class to the xmlWriter. Used for xml file serialization.
      /// </summary>
      /// <param name="xmlWriter">Specifies the XmlWriter to write to.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first; the order below must match the order
         // ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);

         // write ActivationReasonRepresentationRef
         if (ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ActivationReasonRepresentationRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // write ContextLimitationRefs
         if (ContextLimitationRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (var child in ContextLimitationRefs)
            {
               xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)child).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // write DisabledInModeIrefs
         if (DisabledInModeIrefs.Count > 0)
         {
            xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each item to the concrete ModeInBswModuleDescriptionInstanceRef
            // class, so another implementation of the interface in the collection would throw
            // InvalidCastException.
            foreach (ModeInBswModuleDescriptionInstanceRef child in DisabledInModeIrefs)
            {
               xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)child).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // write StartsOnEventRef
         if (StartsOnEventRef != null && !string.IsNullOrEmpty(StartsOnEventRef.TargetPath))
         {
            xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)StartsOnEventRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // write VariationPoint
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // write Period
         if (HasPeriod)
         { // optional and has value?
            xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Period));
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the child elements of this class from the xmlReader. Used for xml file deserialization.
      /// </summary>
      /// <param name="xmlReader">Specifies the XmlReader to read from.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Each block below reads at most one element and only when it is the current node, so
         // elements have to arrive in this order to be picked up.
         base.ReadElementsFromXml(xmlReader);

         // read ActivationReasonRepresentationRef
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
         {
            ((IXmlFormat)ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
            // Moves past the element just read so the next block sees its next sibling.
            xmlReader.Read();
         }

         // read ContextLimitationRefs
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
         {
            // An empty element such as <CONTEXT-LIMITATION-REFS/> adds no items; the final Read
            // simply steps over it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Each CONTEXT-LIMITATION-REF adds a new item and reads into it; the loop ends at
               // the wrapper's end tag, and any other node is passed to HandleUnexpectedXmlNode
               // before the loop checks again.
               while(true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REF")
                  {
                     ((IXmlFormat)ContextLimitationRefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
                  {
                     break;
                  }
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
               }
            }
            // Steps past the wrapper's end tag, or past the empty element.
            xmlReader.Read();
         }

         // read DisabledInModeIrefs
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
         {
            // Same wrapper pattern as CONTEXT-LIMITATION-REFS, with items of type
            // DISABLED-IN-MODE-IREF.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
                  {
                     ((IXmlFormat)DisabledInModeIrefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
                  {
                     break;
                  }
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-IN-MODE-IREFS");
               }
            }
            xmlReader.Read();
         }

         // read StartsOnEventRef
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
         {
            ((IXmlFormat)StartsOnEventRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // read VariationPoint
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the new object, so this assignment sets the
            // same instance again before it is filled from the XML.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // read Period
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIOD")
         {
            // An empty PERIOD element leaves Period and HasPeriod as they were.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERIOD");
               // Parses the text with XML number rules and goes through the setter, so HasPeriod
               // becomes true. Example: <PERIOD>0.005</PERIOD> gives Period 0.005.
               Period = xmlReader.ReadContentAsDouble();
            }
            // Moves past the end of PERIOD so the caller continues with the following node.
            xmlReader.Read();
         }
      }
      #endregion
   }
}
