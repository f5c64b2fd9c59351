/*
 * Models a timing event raised when a variable data prototype is sent or received, as one node in
 * an AUTOSAR object tree. The node can be searched by short name, read and written by property
 * name, visited, pruned, and serialized to and from XML. Children assigned through setters or the
 * Create methods get this object as their ParentElement. The four reference properties are created
 * on first read and so never return null. WriteElementsAsXml and ReadElementsFromXml must use one
 * identical element order, because the reader only moves forward.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

#pragma warning disable 0618, 0672, 1585, 1587

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Adds the event-specific children to AutosarIdentifiableObject. GetPropertyValue,
   /// SetPropertyValue and both XML methods call the base class first and handle only what it
   /// leaves. AcceptVisitor, the indexer and DeleteChild also cover the inherited children
   /// themselves.
   /// </summary>
   public class TdEventVariableDataPrototype : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, ITdEventVariableDataPrototype
   {
      /// <summary>
      /// Owned child, assigned only through the VariationPoint setter so its ParentElement points
      /// back here.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Filled by the ClockReferenceRef getter on first read. The property has no setter, and
      /// SetPropertyValue rejects its name.
      /// </summary>
      private ITimingClockObjectRef _clockReferenceRef;
      private ITdEventOccurrenceExpression _occurrenceExpression;
      private IComponentInCompositionInstanceRef _componentIref;
      /// <summary>
      /// Kept as raw text rather than a bool. The setter reports text that fails the boolean facet
      /// check but stores it anyway, and null means the element is left out of the XML.
      /// </summary>
      private string _isExternal;
      private IPortPrototypeBlueprintObjectRef _portPrototypeBlueprintRef;
      private ITdEventVfbPort_PortPrototypeIref _portPrototypeIref;
      private IPortPrototypeObjectRef _portRef;
      private IVariableDataPrototypeObjectRef _dataElementRef;
      /// <summary>
      /// Meaningful only while the flag below is true. Clearing the flag leaves the old value here,
      /// but the getter no longer returns it.
      /// </summary>
      private TdEventVariableDataPrototypeTypeEnum _tdEventVariableDataPrototypeType;
      private bool _hasTdEventVariableDataPrototypeType;
      /// <summary>
      /// One descriptor shared by every instance, built on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      public TdEventVariableDataPrototype() : base()
      {
      }
      
      /// <summary>
      /// Hands the owning object to the base class; the other two constructors differ only in what
      /// they pass to the base.
      /// </summary>
      public TdEventVariableDataPrototype(IAutosarObjectBase parent) : base(parent)
      {
      }
      
      public TdEventVariableDataPrototype(string shortName) : base(shortName)
      {
      }
      
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            // Only a non-null value is re-parented. Assigning null just drops the link and leaves
            // the old child's ParentElement untouched.
            if (value != null)
               value.ParentElement = this;
         }
      }
      
      public ITimingClockObjectRef ClockReferenceRef
      {
         get
         {
            // Because of this creation, the getter never returns null. Merely reading it leaves an
            // empty reference object attached; AcceptVisitor, GetPropertyValue and
            // WriteElementsAsXml all read it.
            if (_clockReferenceRef == null)
            {
               _clockReferenceRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.TimingClockObjectRef(this);
            }
            return _clockReferenceRef;
         }
      }
      
      public ITdEventOccurrenceExpression OccurrenceExpression
      {
         get
         {
            return _occurrenceExpression;
         }
         set
         {
            _occurrenceExpression = value;
            if (value != null)
               value.ParentElement = this;
         }
      }
      
      public IComponentInCompositionInstanceRef ComponentIref
      {
         get
         {
            return _componentIref;
         }
         set
         {
            _componentIref = value;
            if (value != null)
               value.ParentElement = this;
         }
      }
      
      public string IsExternal
      {
         get
         {
            return _isExternal;
         }
         set
         {
            // A failed check only submits a pattern-constraint message to the validator. The value
            // is still stored below, so rejected text is kept and written back to XML unchanged.
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsExternal", value, null));
            }
            _isExternal = value;
         }
      }
      
      public IPortPrototypeBlueprintObjectRef PortPrototypeBlueprintRef
      {
         get
         {
            if (_portPrototypeBlueprintRef == null)
            {
               _portPrototypeBlueprintRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.PortPrototypeBlueprintObjectRef(this);
            }
            return _portPrototypeBlueprintRef;
         }
      }
      
      public ITdEventVfbPort_PortPrototypeIref PortPrototypeIref
      {
         get
         {
            return _portPrototypeIref;
         }
         set
         {
            // The slot holds either instance-ref kind through the shared interface, so assigning
            // one kind replaces the other.
            _portPrototypeIref = value;
            if (value != null)
               value.ParentElement = this;
         }
      }

      /// <summary>
      /// Typed view over the single PortPrototypeIref slot. The getter yields null when the slot is
      /// empty or holds the R-port kind, and the setter overwrites whatever kind was there;
      /// RPortInCompositionInstanceRef below mirrors this.
      /// </summary>
      public IPPortInCompositionInstanceRef PPortInCompositionInstanceRef
      {
         get
         {
            return PortPrototypeIref as IPPortInCompositionInstanceRef;
         }
         set
         {
            PortPrototypeIref = value;
         }
      }
      
      public IRPortInCompositionInstanceRef RPortInCompositionInstanceRef
      {
         get
         {
            return PortPrototypeIref as IRPortInCompositionInstanceRef;
         }
         set
         {
            PortPrototypeIref = value;
         }
      }
      
      public IPortPrototypeObjectRef PortRef
      {
         get
         {
            if (_portRef == null)
            {
               _portRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.PortPrototypeObjectRef(this);
            }
            return _portRef;
         }
      }
      
      public IVariableDataPrototypeObjectRef DataElementRef
      {
         get
         {
            if (_dataElementRef == null)
            {
               _dataElementRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.VariableDataPrototypeObjectRef(this);
            }
            return _dataElementRef;
         }
      }
      
      public TdEventVariableDataPrototypeTypeEnum TdEventVariableDataPrototypeType
      {
         get
         {
            // Reading before any assignment throws instead of returning the enum's default.
            // Callers check HasTdEventVariableDataPrototypeType first, as GetPropertyValue and
            // WriteElementsAsXml do.
            if (HasTdEventVariableDataPrototypeType == false)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventVariableDataPrototype.TdEventVariableDataPrototypeType' failed. A value must be assigned first.");
            }
            return _tdEventVariableDataPrototypeType;
         }
         set
         {
            _tdEventVariableDataPrototypeType = value;
            // Any assignment marks the value present, including the enum's default value.
            HasTdEventVariableDataPrototypeType = true;
         }
      }
      
      public bool HasTdEventVariableDataPrototypeType
      {
         get
         {
            return _hasTdEventVariableDataPrototypeType;
         }
         set
         {
            // Setting false is how SetPropertyValue clears the property. Setting true directly
            // exposes whatever the field holds, which starts as the enum's default.
            _hasTdEventVariableDataPrototypeType = value;
         }
      }
      
      /// <summary>
      /// Finds a referrable object by short name among the children that can contain one. The order
      /// is Desc, AdminData, Introduction, Annotations, VariationPoint, OccurrenceExpression, and
      /// the first non-null hit wins. The reference properties and instance refs are not searched,
      /// and null means no match.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject targetObject;
            if (Desc != null)
            {
               targetObject = ((IAutosarObject)Desc)[shortName];
               if (targetObject != null)
               {
                  return targetObject;
               }
            }
            if (AdminData != null)
            {
               targetObject = ((IAutosarObject)AdminData)[shortName];
               if (targetObject != null)
               {
                  return targetObject;
               }
            }
            if (Introduction != null)
            {
               targetObject = ((IAutosarObject)Introduction)[shortName];
               if (targetObject != null)
               {
                  return targetObject;
               }
            }
            // Annotations is read without a null check, here as in AcceptVisitor and DeleteChild.
            targetObject = Annotations[shortName];
            if (targetObject != null)
            {
               return targetObject;
            }
            if (VariationPoint != null)
            {
               targetObject = ((IAutosarObject)VariationPoint)[shortName];
               if (targetObject != null)
               {
                  return targetObject;
               }
            }
            if (OccurrenceExpression != null)
            {
               targetObject = ((IAutosarObject)OccurrenceExpression)[shortName];
               if (targetObject != null)
               {
                  return targetObject;
               }
            }
            return null;
         }
      }
      
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing VariationPoint with a new factory instance, parented through the
         // setter, and returns it. The Create methods below follow the same pattern.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      
      public ITdEventOccurrenceExpression CreateOccurrenceExpression()
      {
         OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
         return OccurrenceExpression;
      }
      
      public IComponentInCompositionInstanceRef CreateComponentIref()
      {
         ComponentIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
         return ComponentIref;
      }
      
      public IPPortInCompositionInstanceRef CreatePortPrototypeIrefAsPPortInCompositionInstanceRef()
      {
         // The typed local is returned instead of re-reading PortPrototypeIref, so the caller gets
         // the P-port type without a cast.
         IPPortInCompositionInstanceRef createdObject = V4xxMain.Factory.CreatePPortInCompositionInstanceRef();
         PortPrototypeIref = createdObject;
         return createdObject;
      }
      
      public IRPortInCompositionInstanceRef CreatePortPrototypeIrefAsRPortInCompositionInstanceRef()
      {
         IRPortInCompositionInstanceRef createdObject = V4xxMain.Factory.CreateRPortInCompositionInstanceRef();
         PortPrototypeIref = createdObject;
         return createdObject;
      }
      
      /// <summary>
      /// Depth-first walk. A deleted object is skipped together with its subtree. Otherwise it is
      /// visited first, the level is raised for its children, and it is lowered at the end. A child
      /// is entered only while CurrentLevel is at most MaxLevel. For example, with MaxLevel 0 this
      /// object is visited, the level becomes 1, and no child is entered.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted == true)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         // Empty collections are skipped, so visitors see ShortNameFragments and Annotations only
         // when they have members.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
         {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
         {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
         {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
         {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
         {
            ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }
         // ClockReferenceRef, PortPrototypeBlueprintRef, PortRef and DataElementRef are created on
         // read. These four checks therefore always pass, and visiting attaches any of them that
         // were missing.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ClockReferenceRef != null))
         {
            ((IAutosarObjectBase)ClockReferenceRef).AcceptVisitor(visitor, "ClockReferenceRef");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (OccurrenceExpression != null))
         {
            ((IAutosarObjectBase)OccurrenceExpression).AcceptVisitor(visitor, "OccurrenceExpression");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ComponentIref != null))
         {
            ((IAutosarObjectBase)ComponentIref).AcceptVisitor(visitor, "ComponentIref");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PortPrototypeBlueprintRef != null))
         {
            ((IAutosarObjectBase)PortPrototypeBlueprintRef).AcceptVisitor(visitor, "PortPrototypeBlueprintRef");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PortPrototypeIref != null))
         {
            ((IAutosarObjectBase)PortPrototypeIref).AcceptVisitor(visitor, "PortPrototypeIref");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PortRef != null))
         {
            ((IAutosarObjectBase)PortRef).AcceptVisitor(visitor, "PortRef");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DataElementRef != null))
         {
            ((IAutosarObjectBase)DataElementRef).AcceptVisitor(visitor, "DataElementRef");
         }
         // Restores the level raised above, so the caller's next sibling is visited at the same
         // depth as this object.
         visitor.CurrentLevel--;
      }
      
      /// <summary>
      /// Built once and cached in the static field. The new modifier hides the base class's static
      /// descriptor, which is still linked as BaseTypeDescriptor. The descriptor records the XML
      /// element name, the interfaces this class realizes, and its property descriptors.
      /// </summary>
      new public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.TdEventVariableDataPrototype));
               _typeDescriptor.XsdName = @"TD-EVENT-VARIABLE-DATA-PROTOTYPE";
               _typeDescriptor.QualifiedName = @"TDEventVariableDataPrototype";
               _typeDescriptor.Description = @"A [ARMetaClass{TimingDescriptionEvent}] triggered by the sending/receiving of a [ARMetaClass{VariableDataPrototype}] in a [ARMetaClass{SenderReceiverInterface}] on VFB level.";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVariableDataPrototypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbPortHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are taken by name from the helpers of the interfaces that
               // declare them. They are added in the same order in which the XML elements are
               // written and read.
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors[@"ClockReferenceRef"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors[@"OccurrenceExpression"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbHelper.TypeDescriptor.PropertyDescriptors[@"ComponentIref"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors[@"IsExternal"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors[@"PortPrototypeBlueprintRef"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors[@"PortPrototypeIref"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors[@"PortRef"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVariableDataPrototypeHelper.TypeDescriptor.PropertyDescriptors[@"DataElementRef"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventVariableDataPrototypeHelper.TypeDescriptor.PropertyDescriptors[@"TdEventVariableDataPrototypeType"]);
            }
            return _typeDescriptor;
         }
      }
      
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Instance access to the static descriptor, so code holding a base-typed reference still
         // gets this class's metadata.
         return TypeDescriptor;
      }
      
      /// <summary>
      /// Base properties take precedence: the base lookup runs first, and its result is returned
      /// whenever it sets found. Names match exactly and case-sensitively. An unknown name sets
      /// found to false and returns null, so callers must check found to tell a missing property
      /// from a null value.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
         {
            return propertyValue;
         }
         if (propertyName == @"VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == @"ClockReferenceRef")
         {
            found = true;
            // Reading by name goes through the lazy getter, so asking for a reference property
            // creates it if absent.
            return ClockReferenceRef;
         }
         if (propertyName == @"OccurrenceExpression")
         {
            found = true;
            return OccurrenceExpression;
         }
         if (propertyName == @"ComponentIref")
         {
            found = true;
            return ComponentIref;
         }
         if (propertyName == @"IsExternal")
         {
            found = true;
            return IsExternal;
         }
         if (propertyName == @"PortPrototypeBlueprintRef")
         {
            found = true;
            return PortPrototypeBlueprintRef;
         }
         if (propertyName == @"PortPrototypeIref")
         {
            found = true;
            return PortPrototypeIref;
         }
         if (propertyName == @"PortRef")
         {
            found = true;
            return PortRef;
         }
         if (propertyName == @"DataElementRef")
         {
            found = true;
            return DataElementRef;
         }
         if (propertyName == @"TdEventVariableDataPrototypeType")
         {
            found = true;
            // An unset enum comes back as null instead of calling the getter, which would throw; a
            // set value is returned boxed.
            if (HasTdEventVariableDataPrototypeType == true)
            {
               return TdEventVariableDataPrototypeType;
            }
            return null;
         }
         found = false;
         return null;
      }
      
      /// <summary>
      /// Returns true when the base or this class handled the name, and false for an unknown name.
      /// Object values are converted with as, so a value of the wrong type becomes null and clears
      /// the property instead of failing.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value) == true)
         {
            return true;
         }
         if (propertyName == @"VariationPoint")
         {
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == @"ClockReferenceRef")
         {
            // The four reference properties cannot be assigned by name and throw here. The object
            // returned by their getter is the only handle on each reference.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventVariableDataPrototype.ClockReferenceRef' is readonly.");
         }
         if (propertyName == @"OccurrenceExpression")
         {
            OccurrenceExpression = value as ITdEventOccurrenceExpression;
            return true;
         }
         if (propertyName == @"ComponentIref")
         {
            ComponentIref = value as IComponentInCompositionInstanceRef;
            return true;
         }
         if (propertyName == @"IsExternal")
         {
            IsExternal = value as string;
            return true;
         }
         if (propertyName == @"PortPrototypeBlueprintRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventVariableDataPrototype.PortPrototypeBlueprintRef' is readonly.");
         }
         if (propertyName == @"PortPrototypeIref")
         {
            PortPrototypeIref = value as ITdEventVfbPort_PortPrototypeIref;
            return true;
         }
         if (propertyName == @"PortRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventVariableDataPrototype.PortRef' is readonly.");
         }
         if (propertyName == @"DataElementRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventVariableDataPrototype.DataElementRef' is readonly.");
         }
         if (propertyName == @"TdEventVariableDataPrototypeType")
         {
            // Null clears the presence flag. Any other value is unboxed by a direct cast, so a
            // boxed value of an unrelated type, such as a string, throws InvalidCastException.
            if (value == null)
            {
               this.HasTdEventVariableDataPrototypeType = false;
            }
            else
            {
               this.TdEventVariableDataPrototypeType = (TdEventVariableDataPrototypeTypeEnum) value;
            }
            return true;
         }
         return false;
      }
      
      /// <summary>
      /// With a child argument, the method first empties that child's own subtree by calling its
      /// DeleteChild with null and marks it deleted. It then clears the one slot that holds the
      /// child and returns. The reference properties match no branch, and neither does any object
      /// not held here, so they reach the exception at the end after the marking above.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         // Annotations, like ShortNameFragments, is matched by membership, and the removal is left
         // to the collection.
         if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (OccurrenceExpression == objectToBeDeleted))
         {
            OccurrenceExpression = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (ComponentIref == objectToBeDeleted))
         {
            ComponentIref = null;
            if (objectToBeDeleted != null) return;
         }
         // A non-null child that matched none of the earlier slots ends up in the else branch.
         if ((objectToBeDeleted == null) || (PortPrototypeIref == objectToBeDeleted))
         {
            PortPrototypeIref = null;
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements come first. This class's elements follow in the fixed order that
         // ReadElementsFromXml expects. Optional children are skipped when null, and the lazily
         // created references are skipped unless their TargetPath is non-empty, so an untouched
         // reference produces no element.
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((ClockReferenceRef != null) && (!String.IsNullOrEmpty(ClockReferenceRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ClockReferenceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (OccurrenceExpression != null)
         {
            xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
            OccurrenceExpression.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ComponentIref != null)
         {
            xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
            ComponentIref.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Null omits the element, while an empty string still writes an empty IS-EXTERNAL.
         if (_isExternal != null)
         {
            xmlWriter.WriteStartElement("IS-EXTERNAL", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(IsExternal);
            xmlWriter.WriteEndElement();
         }
         if ((PortPrototypeBlueprintRef != null) && (!String.IsNullOrEmpty(PortPrototypeBlueprintRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT-REF", XmlFormatHelpers.ArNamespaceUrl);
            PortPrototypeBlueprintRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (PortPrototypeIref != null)
         {
            // The wrapper holds one inner element named after the concrete instance-ref class. A
            // stored object that is neither class yields an empty wrapper.
            xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
            if (PortPrototypeIref is torneTec.DomainClasses.Autosar.V4xx.Implementation.PPortInCompositionInstanceRef)
            {
               xmlWriter.WriteStartElement("P-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
               PortPrototypeIref.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (PortPrototypeIref is torneTec.DomainClasses.Autosar.V4xx.Implementation.RPortInCompositionInstanceRef)
            {
               xmlWriter.WriteStartElement("R-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
               PortPrototypeIref.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if ((PortRef != null) && (!String.IsNullOrEmpty(PortRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
            PortRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((DataElementRef != null) && (!String.IsNullOrEmpty(DataElementRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            DataElementRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (HasTdEventVariableDataPrototypeType == true)
         {
            xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            // Enum member names use underscores where the XML text uses hyphens. For example, a
            // member named X_Y is written as X-Y, and ReadElementsFromXml reverses this.
            xmlWriter.WriteString(TdEventVariableDataPrototypeType.ToString().Replace(@"_", @"-"));
            xmlWriter.WriteEndElement();
         }
      }
      
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The reader only moves forward. Each block acts only if the reader currently sits on its
         // element, reads it, then steps past its end. Elements must therefore arrive in the
         // written order. A missing optional element is skipped, and one out of order is not
         // consumed here.
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
         {
            // CreateVariationPoint already assigns the property, so this assignment repeats it.
            // The new child is parented before it reads its content.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"CLOCK-REFERENCE-REF"))
         {
            // Reads into the reference object supplied by the lazy getter, rather than creating a
            // new one.
            ClockReferenceRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"OCCURRENCE-EXPRESSION"))
         {
            OccurrenceExpression = CreateOccurrenceExpression();
            OccurrenceExpression.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"COMPONENT-IREF"))
         {
            ComponentIref = CreateComponentIref();
            ComponentIref.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"IS-EXTERNAL"))
         {
            // An empty element leaves IsExternal unchanged. Otherwise the reader moves onto the
            // text, CheckTextNode checks it, and ReadContentAsString consumes it and stops on the
            // end tag, which the Read below skips. The setter's facet check applies to the text
            // read.
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, @"IS-EXTERNAL");
               IsExternal = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"PORT-PROTOTYPE-BLUEPRINT-REF"))
         {
            PortPrototypeBlueprintRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"PORT-PROTOTYPE-IREF"))
         {
            // The wrapper is expected to hold one P or R child. If both appear, the second
            // replaces the first. Anything else before the wrapper's end tag is passed to
            // HandleUnexpectedXmlNode.
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"P-PORT-IN-COMPOSITION-INSTANCE-REF"))
               {
                  PortPrototypeIref = CreatePortPrototypeIrefAsPPortInCompositionInstanceRef();
                  PortPrototypeIref.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"R-PORT-IN-COMPOSITION-INSTANCE-REF"))
               {
                  PortPrototypeIref = CreatePortPrototypeIrefAsRPortInCompositionInstanceRef();
                  PortPrototypeIref.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != @"PORT-PROTOTYPE-IREF"))
               {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"PORT-PROTOTYPE-IREF");
               }
            }
            // Moves past the wrapper's end tag, or past the wrapper itself when it is an empty
            // element.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"PORT-REF"))
         {
            PortRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DATA-ELEMENT-REF"))
         {
            DataElementRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE"))
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE");
               torneTec.DomainClasses.Autosar.V4xx.TdEventVariableDataPrototypeTypeEnum value;
               // Hyphens are mapped back to underscores before parsing. If TryParseEnum fails, the
               // property stays unset instead of taking a default.
               if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.TdEventVariableDataPrototypeTypeEnum>(xmlReader.ReadContentAsString().Replace(@"-", @"_"), out value, this, @"TdEventVariableDataPrototypeType") == true)
               {
                  TdEventVariableDataPrototypeType = value;
               }
            }
            xmlReader.Read();
         }
      }
   }
}

#pragma warning restore 0618, 0672, 1585, 1587
