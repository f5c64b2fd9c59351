/*
 * Keeps one VFB-level timing element of the model in memory and moves it to and from its XML form.
 * The six child collections and the component reference are created on first read and bound to
 * this instance. The variation point and the timing resource are single slots whose setters make
 * this object their parent. AcceptVisitor, WriteElementsAsXml and ReadElementsFromXml all walk the
 * members in the same fixed order, and the writer and reader must keep that order in step because
 * the reader tests for each section only once, in sequence. The string indexer,
 * GetPropertyValue/SetPropertyValue and DeleteChild give generic code name-based access to the
 * same members, and TypeDescriptor publishes them as metadata.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// A model element used to define timing descriptions and constraints at VFB level. TimingDescriptions aggregated by VfbTiming are restricted to event chains referring to events which are derived from the class TDEventVfb.
    /// </summary>
    public class VfbTiming : AutosarIdentifiableObject, IVfbTiming
    {
        // fields
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Null means there is no SHORT-NAME-PATTERN element. WriteElementsAsXml tests this field
        /// directly and skips the element when it is null, while an empty string still produces an
        /// element with no text.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// A single owned child that stays null until it is assigned or made by
        /// CreateVariationPoint. The indexer, the visitor and the writer each test it for null
        /// before using it.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Each collection field stays null until its property is first read. Every method in this
        /// class goes through the properties, never these fields, so none of them ever sees null.
        /// </summary>
        private ITdletZoneClockCollection _timingClocks;
        private ITimingClockSyncAccuracyCollection _timingClockSyncAccuracys;
        private ITimingConditionCollection _timingConditions;
        private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;
        private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;
        private ITimingExtension_TimingRequirementsCollection _timingRequirements;
        /// <summary>
        /// The second single owned child, next to _variationPoint. CreateTimingResource or the
        /// setter replace it as a whole, and DeleteChild sets it back to null.
        /// </summary>
        private ITimingExtensionResource _timingResource;
        /// <summary>
        /// A reference object rather than a child element. It is created on first read and never
        /// replaced, because ComponentRef has no setter, SetPropertyValue rejects the name and
        /// DeleteChild does not touch it.
        /// </summary>
        private ISwComponentTypeObjectRef _componentRef;

        // constructors
        public VfbTiming()
        {
        }

        /// <summary>
        /// Only forwards the owning object to the base class. The child collections are still
        /// created later, on first read, and each one receives this instance as its owner, not
        /// parent.
        /// </summary>
        public VfbTiming(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Only forwards the name to the base class. No collection or child object is created at
        /// this point.
        /// </summary>
        public VfbTiming(string shortName)
            : base(shortName)
        {
        }


        // implementation of IVfbTiming
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            // The collection is made on the first read and kept after that, so this getter never
            // returns null and every later read gets the same instance. Even a read that only
            // checks Count, as in AcceptVisitor and WriteElementsAsXml, allocates an empty
            // collection.
            get 
            {
                if( _blueprintPolicys == null)
                  _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);

                // Once made, the collection lives as long as this object. DeleteChild only removes
                // items from it and never sets the field back to null.
                return _blueprintPolicys;
            }
        }


        /// <summary>
        /// A plain text value with no validation. It goes unchanged into and out of the
        /// SHORT-NAME-PATTERN element.
        /// </summary>
        public string ShortNamePattern
        {
            get 
            {
                return _shortNamePattern;
            }
            set
            {
                _shortNamePattern = value;
            }
        }


        /// <summary>
        /// Assigning a non-null value makes this object its parent. Assigning null only empties the
        /// slot, and the object held before keeps whatever ParentElement it had.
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
                
                // Null is a legal value here. DeleteChild uses it to clear the slot, and
                // SetPropertyValue produces it for a value of the wrong type, so the parent link
                // is set only for a real object.
                if (value != null)
                  value.ParentElement = this;
            }
        }


        /// <summary>
        /// Uses the same lazy pattern as BlueprintPolicys. ReadElementsFromXml adds to it through
        /// AddNew and casts the result to TdletZoneClock, and the writer's foreach needs that
        /// concrete type too.
        /// </summary>
        public ITdletZoneClockCollection TimingClocks
        {
            get 
            {
                if( _timingClocks == null)
                  _timingClocks = new TdletZoneClockCollection(this);

                return _timingClocks;
            }
        }


        /// <summary>
        /// A lazy collection whose items the writer and reader both handle as the concrete
        /// TimingClockSyncAccuracy class, not only through the interface.
        /// </summary>
        public ITimingClockSyncAccuracyCollection TimingClockSyncAccuracys
        {
            get 
            {
                if( _timingClockSyncAccuracys == null)
                  _timingClockSyncAccuracys = new TimingClockSyncAccuracyCollection(this);

                return _timingClockSyncAccuracys;
            }
        }


        /// <summary>
        /// A lazy collection whose items the XML code treats as the concrete TimingCondition class,
        /// the same pattern as TimingClocks.
        /// </summary>
        public ITimingConditionCollection TimingConditions
        {
            get 
            {
                if( _timingConditions == null)
                  _timingConditions = new TimingConditionCollection(this);

                return _timingConditions;
            }
        }


        /// <summary>
        /// Holds items of 23 different kinds. The writer chooses each item's XML tag by testing its
        /// interface, and the reader adds each item through the typed AddNew method that matches
        /// its tag.
        /// </summary>
        public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
        {
            get 
            {
                if( _timingDescriptions == null)
                  _timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);

                return _timingDescriptions;
            }
        }


        /// <summary>
        /// The XML code handles twelve constraint and event-triggering kinds in this collection.
        /// They are the same twelve, with the same tag names, as in TimingRequirements.
        /// </summary>
        public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
        {
            get 
            {
                if( _timingGuarantees == null)
                  _timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);

                return _timingGuarantees;
            }
        }


        /// <summary>
        /// Uses the same item kinds and lazy creation as TimingGuarantees. On reading, an item goes
        /// into whichever of the two collections its wrapping element names.
        /// </summary>
        public ITimingExtension_TimingRequirementsCollection TimingRequirements
        {
            get 
            {
                if( _timingRequirements == null)
                  _timingRequirements = new TimingExtension_TimingRequirementsCollection(this);

                return _timingRequirements;
            }
        }


        /// <summary>
        /// Uses the same parent-linking setter as VariationPoint. When the resource is replaced,
        /// the old one is not detached or marked deleted.
        /// </summary>
        public ITimingExtensionResource TimingResource
        {
            get 
            {
                return _timingResource;
            }
            set
            {
                _timingResource = value;
                
                if (value != null)
                  value.ParentElement = this;
            }
        }


        /// <summary>
        /// Created on first read like the collections, so the != null tests in AcceptVisitor and
        /// WriteElementsAsXml always pass, and the writer checks TargetPath instead. With no
        /// setter, the reference can only be changed through the object this getter returns.
        /// </summary>
        public ISwComponentTypeObjectRef ComponentRef
        {
            get 
            {
                if( _componentRef == null)
                  _componentRef = new SwComponentTypeObjectRef(this);

                return _componentRef;
            }
        }


        /// <summary>
        /// Looks up a short name among this element's own children in a fixed order and returns the
        /// first match, or null when nothing matches. It checks the six collections, then
        /// TimingResource by name, then the base members Desc, AdminData, Introduction and
        /// Annotations, then BlueprintPolicys and VariationPoint. That order settles duplicate
        /// names: a TimingCondition and a TimingRequirement both named Cond1 yield the
        /// TimingCondition. ShortNameFragments, LongName and ComponentRef are not searched, and the
        /// base indexer is not called.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                // Every collection getter runs during a lookup, so searching a new object
                // allocates all of its empty collections as a side effect.
                IAutosarReferrableObject autosarReferrableObject = this.TimingClocks[shortName];
                if (autosarReferrableObject != null) return autosarReferrableObject;
              // The collections are searched before the single children, so a collection item that
              // shares the timing resource's name is returned in place of the resource.
              autosarReferrableObject = this.TimingClockSyncAccuracys[shortName];
                if (autosarReferrableObject != null) return autosarReferrableObject;
              autosarReferrableObject = this.TimingConditions[shortName];
                if (autosarReferrableObject != null) return autosarReferrableObject;
              autosarReferrableObject = this.TimingDescriptions[shortName];
                if (autosarReferrableObject != null) return autosarReferrableObject;
              autosarReferrableObject = this.TimingGuarantees[shortName];
                if (autosarReferrableObject != null) return autosarReferrableObject;
              autosarReferrableObject = this.TimingRequirements[shortName];
                if (autosarReferrableObject != null) return autosarReferrableObject;
                // TimingResource is matched on its own ShortName with ordinary, case-sensitive
                // string equality. Nothing inside the resource is searched, so a name that belongs
                // to something nested in it is not found by this test.
                if (this.TimingResource != null && this.TimingResource.ShortName == shortName)
                return this.TimingResource;
            // Desc, AdminData and Introduction are optional base members and are searched only
            // when set. Annotations, below, is indexed without a null test.
            if (this.Desc != null) 
                {
                    autosarReferrableObject = this.Desc[shortName];
                    if (autosarReferrableObject != null) return autosarReferrableObject;
                } 
            if (this.AdminData != null) 
                {
                    autosarReferrableObject = this.AdminData[shortName];
                    if (autosarReferrableObject != null) return autosarReferrableObject;
                } 
            if (this.Introduction != null) 
                {
                    autosarReferrableObject = this.Introduction[shortName];
                    if (autosarReferrableObject != null) return autosarReferrableObject;
                } 
              autosarReferrableObject = this.Annotations[shortName];
                if (autosarReferrableObject != null) return autosarReferrableObject;
              // BlueprintPolicys belongs to this class but is searched after the base members, so
              // a base member with the same name wins over a blueprint policy.
              autosarReferrableObject = this.BlueprintPolicys[shortName];
                if (autosarReferrableObject != null) return autosarReferrableObject;
            // The variation point comes last, so it can only supply a name that no earlier member
            // already resolved.
            if (this.VariationPoint != null) 
                {
                    autosarReferrableObject = this.VariationPoint[shortName];
                    if (autosarReferrableObject != null) return autosarReferrableObject;
                } 
                // Null is the only signal for "not found". Nothing here throws on an unknown name,
                // so callers must test the result.
                return null;
            }
        }
        /// <summary>
        /// Builds a new variation point through the factory and installs it through the property
        /// setter, which makes this object its parent. Any existing variation point is replaced but
        /// not deleted, and the new instance is returned for the caller to fill.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property, not the field, is what sets the parent link. Reading
            // the property back returns the object that was just created.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Works like CreateVariationPoint for the timing resource. shortName goes to the factory
        /// unchanged, and ReadElementsFromXml calls this with the default null before reading the
        /// element's content into the new object.
        /// </summary>
        public ITimingExtensionResource CreateTimingResource(string shortName = null)
        {
            this.TimingResource = V4xxMain.Factory.CreateTimingExtensionResource(shortName);
            return this.TimingResource;
        }
        /// <summary>
        /// Walks this element and its children depth-first for a visitor. The element itself is
        /// visited first, then each non-empty child one level deeper, under a role string equal to
        /// its property name. A deleted element is skipped entirely, children included.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null )
        {
            // DeleteChild sets IsDeleted on the object it removes, so a removed object that is
            // still referenced somewhere drops out of every traversal that starts at it.
            if( IsDeleted )
            return ;
            // The visitor sees this element before any of its children, at the CurrentLevel it had
            // on entry.
            visitor.Visit(this, role);
        // The increment gives the children's depth, and the decrement at the end restores it for
        // this element's siblings. Example: with CurrentLevel 2 on entry and MaxLevel 2, the level
        // becomes 3, every 3 <= 2 test below fails, and only this element is visited. With
        // MaxLevel 3, the direct children are visited as well.
        visitor.CurrentLevel++;
        // Empty collections and null single children are skipped, so the visitor meets only
        // members that hold data. The visitor meets the children in the order of these calls.
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            this.LongName.AcceptVisitor(visitor, "LongName");
        // The base-class members Desc, AdminData, Introduction and Annotations are visited before
        // this class's own members.
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            this.Desc.AcceptVisitor(visitor, "Desc");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            this.AdminData.AcceptVisitor(visitor, "AdminData");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            this.Introduction.AcceptVisitor(visitor, "Introduction");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            this.Annotations.AcceptVisitor(visitor, "Annotations");
        // A collection is handed over as a whole under one role name, and the collection's own
        // AcceptVisitor decides how its items are visited.
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
            this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        // The six timing collections follow in the same order as in the indexer and in the XML
        // output.
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingClocks.Count > 0)
            this.TimingClocks.AcceptVisitor(visitor, "TimingClocks");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingClockSyncAccuracys.Count > 0)
            this.TimingClockSyncAccuracys.AcceptVisitor(visitor, "TimingClockSyncAccuracys");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingConditions.Count > 0)
            this.TimingConditions.AcceptVisitor(visitor, "TimingConditions");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingDescriptions.Count > 0)
            this.TimingDescriptions.AcceptVisitor(visitor, "TimingDescriptions");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingGuarantees.Count > 0)
            this.TimingGuarantees.AcceptVisitor(visitor, "TimingGuarantees");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingRequirements.Count > 0)
            this.TimingRequirements.AcceptVisitor(visitor, "TimingRequirements");
        // TimingResource is visited only when it is set, and after all the collections.
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingResource != null)
            this.TimingResource.AcceptVisitor(visitor, "TimingResource");
        // The getter creates ComponentRef whenever it is missing, so this test always passes. The
        // reference goes to the visitor even when it points nowhere, unlike in WriteElementsAsXml.
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.ComponentRef != null)
            this.ComponentRef.AcceptVisitor(visitor, "ComponentRef");
        // This must run on every normal exit. An early return added between the increment and this
        // line would leave the visitor one level too deep for the siblings that follow.
        visitor.CurrentLevel--;
        }
    /// <summary>
    /// Shared by all instances and built on the first access to TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Return type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then cached. The steps below fill in, in order, the tag name, the
                // base type, the interfaces this class realises and the property descriptors it
                // exposes.
                if (_typeDescriptor == null)
                {
                    // typeof names the concrete class, so a subclass that does not override
                    // GetTypeDescriptor also reports this descriptor.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.VfbTiming));
                    // XsdName uses the same upper-case, hyphenated tag style as the XML code here.
                    // QualifiedName and Description repeat the class name and summary as plain
                    // data.
                    _typeDescriptor.XsdName = "VFB-TIMING";
                    _typeDescriptor.QualifiedName = "VfbTiming";
                    _typeDescriptor.Description = "A model element used to define timing descriptions and constraints at VFB level. TimingDescriptions aggregated by VfbTiming are restricted to event chains referring to events which are derived from the class TDEventVfb.";
                    // RecommendedPackage and LifeCycleStatus are stored as fixed strings, and
                    // nothing else in this class reads them.
                    _typeDescriptor.RecommendedPackage = "TimingExtensions";

                    // The base descriptor is linked, not copied. The property list below names
                    // only members this class defines, not those it inherits from
                    // AutosarIdentifiableObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    // realized interface
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IVfbTimingHelper.TypeDescriptor);
                    // Thirteen interface descriptors are recorded, including inherited ones such
                    // as IReferrableHelper's, not only the interfaces declared on the class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // properties
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    // Each property descriptor is taken by name from the helper of the interface
                    // that declares the property, so these strings must match the names registered
                    // there. The eleven entries are the same eleven names that GetPropertyValue
                    // and SetPropertyValue handle.
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClocks"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClockSyncAccuracys"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingConditions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingGuarantees"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingRequirements"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingResource"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVfbTimingHelper.TypeDescriptor.PropertyDescriptors["ComponentRef"]);
                }
                // Every later call returns the same cached object, so a change any caller makes to
                // it is seen by all users of the type.
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Return type descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // The instance route to the same static descriptor, so code holding an object of
            // unknown type reaches this class's metadata through a virtual call.
            return TypeDescriptor;
        }

        // support property
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance at the name, so a name it handles never reaches
            // the switch. found tells the caller whether the name was known, which separates an
            // unknown name from a known property whose value is null.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
                    
            switch (propertyName)
            {
                // The collection cases return the live collection, created on demand by its
                // getter, so a caller that changes the result changes this object directly.
                case "BlueprintPolicys":
                  found = true;
                  return this.BlueprintPolicys;
                case "ShortNamePattern":
                  found = true;
                  // Can return null with found set to true, meaning the property exists but has no
                  // pattern.
                  return this.ShortNamePattern;
                case "VariationPoint":
                  found = true;
                  // Null here likewise means that no variation point is set, not that the name is
                  // unknown.
                  return this.VariationPoint;
                case "TimingClocks":
                  found = true;
                  return this.TimingClocks;
                case "TimingClockSyncAccuracys":
                  found = true;
                  return this.TimingClockSyncAccuracys;
                case "TimingConditions":
                  found = true;
                  return this.TimingConditions;
                case "TimingDescriptions":
                  found = true;
                  return this.TimingDescriptions;
                case "TimingGuarantees":
                  found = true;
                  return this.TimingGuarantees;
                case "TimingRequirements":
                  found = true;
                  return this.TimingRequirements;
                case "TimingResource":
                  found = true;
                  return this.TimingResource;
                // Always returns the reference object itself, never null, because the getter
                // creates it.
                case "ComponentRef":
                  found = true;
                  return this.ComponentRef;
            }
             // Unknown names end here with found set back to false, whatever the base call left in
             // it.
             found = false;
             return null;
        }
        /// <summary>
        /// Sets a property value by name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true once a name has been handled by the base or here, and false for an
            // unknown name, so callers can try names without catching exceptions. The one
            // exception is ComponentRef, which is known but read-only.
            if (base.SetPropertyValue(propertyName, value))
                return true;
                    
            switch (propertyName)
            {
                case "BlueprintPolicys":
                 {
                    // Collection properties are replaced, not merged: the collection is cleared
                    // and then refilled from value in enumeration order. value must implement
                    // IEnumerable of the item type, or the as-cast gives null and the
                    // GetEnumerator call fails after the clear. If value is this same collection,
                    // it is enumerated only after it has been cleared.
                    this.BlueprintPolicys.Clear();
                    System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> en = ( value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                      while (en.MoveNext())
                    {
                      IAtpBlueprint_BlueprintPolicy val = en.Current;
                      this.BlueprintPolicys.Add(val);
                    }
                    return true;
                 }
                case "ShortNamePattern":
                    // The single-value cases use as-casts, so a value of the wrong type does not
                    // throw but stores null. For example, passing 5 for ShortNamePattern clears
                    // the pattern.
                    this.ShortNamePattern = value as string;
                    return true;
                case "VariationPoint":
                    // Goes through the property setter, so a non-null variation point is made a
                    // child of this object.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "TimingClocks":
                 {
                    // Follows the same clear-then-refill rule. The items come back in value's
                    // order, and an item that appears twice in value is passed to Add twice.
                    this.TimingClocks.Clear();
                    System.Collections.Generic.IEnumerator<ITdletZoneClock> en = ( value as System.Collections.Generic.IEnumerable<ITdletZoneClock>).GetEnumerator();
                      while (en.MoveNext())
                    {
                      ITdletZoneClock val = en.Current;
                      this.TimingClocks.Add(val);
                    }
                    return true;
                 }
                case "TimingClockSyncAccuracys":
                 {
                    this.TimingClockSyncAccuracys.Clear();
                    System.Collections.Generic.IEnumerator<ITimingClockSyncAccuracy> en = ( value as System.Collections.Generic.IEnumerable<ITimingClockSyncAccuracy>).GetEnumerator();
                      while (en.MoveNext())
                    {
                      ITimingClockSyncAccuracy val = en.Current;
                      this.TimingClockSyncAccuracys.Add(val);
                    }
                    return true;
                 }
                case "TimingConditions":
                 {
                    this.TimingConditions.Clear();
                    System.Collections.Generic.IEnumerator<ITimingCondition> en = ( value as System.Collections.Generic.IEnumerable<ITimingCondition>).GetEnumerator();
                      while (en.MoveNext())
                    {
                      ITimingCondition val = en.Current;
                      this.TimingConditions.Add(val);
                    }
                    return true;
                 }
                case "TimingDescriptions":
                 {
                    this.TimingDescriptions.Clear();
                    System.Collections.Generic.IEnumerator<ITimingExtension_TimingDescription> en = ( value as System.Collections.Generic.IEnumerable<ITimingExtension_TimingDescription>).GetEnumerator();
                      while (en.MoveNext())
                    {
                      ITimingExtension_TimingDescription val = en.Current;
                      this.TimingDescriptions.Add(val);
                    }
                    return true;
                 }
                case "TimingGuarantees":
                 {
                    this.TimingGuarantees.Clear();
                    System.Collections.Generic.IEnumerator<ITimingExtension_TimingGuarantee> en = ( value as System.Collections.Generic.IEnumerable<ITimingExtension_TimingGuarantee>).GetEnumerator();
                      while (en.MoveNext())
                    {
                      ITimingExtension_TimingGuarantee val = en.Current;
                      this.TimingGuarantees.Add(val);
                    }
                    return true;
                 }
                case "TimingRequirements":
                 {
                    this.TimingRequirements.Clear();
                    System.Collections.Generic.IEnumerator<ITimingExtension_TimingRequirement> en = ( value as System.Collections.Generic.IEnumerable<ITimingExtension_TimingRequirement>).GetEnumerator();
                      while (en.MoveNext())
                    {
                      ITimingExtension_TimingRequirement val = en.Current;
                      this.TimingRequirements.Add(val);
                    }
                    return true;
                 }
                case "TimingResource":
                    // A value of the wrong type becomes null and clears TimingResource. A valid
                    // resource is made a child of this object by the setter.
                    this.TimingResource = value as ITimingExtensionResource;
                    return true;
                case "ComponentRef":
                    // ComponentRef has no setter. The exception tells generic callers that the
                    // name is known but cannot be assigned, where an unknown name would just
                    // return false.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'VfbTiming.ComponentRef' is readonly.");
                 // Unknown names return false and change nothing.
                 default :
                   return false;
            }
            return false;
        }

        /// <summary>
        /// Removes one direct child from whichever member holds it and marks it deleted; with null,
        /// it clears every member. The candidate is first asked to clear its own children and
        /// flagged IsDeleted. Then the members are checked in a fixed order, and the first one that
        /// holds it lets it go: collections through their own DeleteChild, single slots by being
        /// set to null.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if( objectToBeDeleted != null)
            {
                // Passing null asks the removed object to clear all of its own children, just as
                // the null path below does for this object. The flag is set before the search that
                // follows, so it applies even if no member turns out to hold the object.
                objectToBeDeleted.DeleteChild( null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each collection is checked through an as-cast to its item interface, so an object of
            // another type reaches Contains as null.
            IShortNameFragment shortNameFragment = objectToBeDeleted as IShortNameFragment;
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if( objectToBeDeleted == null || ShortNameFragments.Contains( shortNameFragment))
            {
                // The fragment collection does its own removal. On the clear-all path it receives
                // null as well, which passes the clear-all request on to it.
                ShortNameFragments.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
        
            // Single slots are matched by reference against their current value, so a different
            // object with equal content is not removed.
            if( objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                LongName = null;
                if( objectToBeDeleted != null) return;
            }
        
            if( objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                Desc = null;
                if( objectToBeDeleted != null) return;
            }
        
            if( objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if( objectToBeDeleted != null) return;
            }
        
            if( objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if( objectToBeDeleted != null) return;
            }
        
            IAnnotation annotation = objectToBeDeleted as IAnnotation;
            if( objectToBeDeleted == null || Annotations.Contains( annotation))
            {
                // The item is found through Contains on the cast value, then removed by the
                // collection's DeleteChild, which gets the original object.
                Annotations.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
        
            IAtpBlueprint_BlueprintPolicy atpBlueprint_BlueprintPolicy = objectToBeDeleted as IAtpBlueprint_BlueprintPolicy;
            if( objectToBeDeleted == null || BlueprintPolicys.Contains( atpBlueprint_BlueprintPolicy))
            {
                BlueprintPolicys.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
        
            if( objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Goes through the setter, which skips the parent link for null. The removed
                // object keeps its ParentElement pointing here, and only IsDeleted marks it as
                // gone.
                VariationPoint = null;
                if( objectToBeDeleted != null) return;
            }
        
            ITdletZoneClock tdletZoneClock = objectToBeDeleted as ITdletZoneClock;
            if( objectToBeDeleted == null || TimingClocks.Contains( tdletZoneClock))
            {
                TimingClocks.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
        
            ITimingClockSyncAccuracy timingClockSyncAccuracy = objectToBeDeleted as ITimingClockSyncAccuracy;
            if( objectToBeDeleted == null || TimingClockSyncAccuracys.Contains( timingClockSyncAccuracy))
            {
                TimingClockSyncAccuracys.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
        
            ITimingCondition timingCondition = objectToBeDeleted as ITimingCondition;
            if( objectToBeDeleted == null || TimingConditions.Contains( timingCondition))
            {
                TimingConditions.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
        
            ITimingExtension_TimingDescription timingExtension_TimingDescription = objectToBeDeleted as ITimingExtension_TimingDescription;
            if( objectToBeDeleted == null || TimingDescriptions.Contains( timingExtension_TimingDescription))
            {
                TimingDescriptions.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
        
            ITimingExtension_TimingGuarantee timingExtension_TimingGuarantee = objectToBeDeleted as ITimingExtension_TimingGuarantee;
            if( objectToBeDeleted == null || TimingGuarantees.Contains( timingExtension_TimingGuarantee))
            {
                TimingGuarantees.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
        
            ITimingExtension_TimingRequirement timingExtension_TimingRequirement = objectToBeDeleted as ITimingExtension_TimingRequirement;
            if( objectToBeDeleted == null || TimingRequirements.Contains( timingExtension_TimingRequirement))
            {
                TimingRequirements.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
        
            // This last branch returns unconditionally. The null path therefore ends here after
            // every member has been cleared, and the exception below is reached only by a non-null
            // object that none of these members holds.
            if( objectToBeDeleted == null || this.TimingResource == objectToBeDeleted)
            {
                TimingResource = null;
                return;
            }
        
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes this element's content: the base content first, then each member in the order
        /// ReadElementsFromXml expects. Empty collections, null single children, a null pattern and
        /// a reference with no target produce no output at all, so a new element writes only what
        /// the base writes.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // write base elements
            base.WriteElementsAsXml(xmlWriter);

            // element packages
            if (this.BlueprintPolicys.Count > 0)
            {
                // Each non-empty collection becomes one wrapper element with one tagged element
                // per item, all in the namespace from XmlFormatHelpers.ArNamespaceUrl. The item's
                // own WriteAsXml fills the tag opened for it.
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // After the first MoveNext, each outer pass tests the current item against the
                // known types in turn, and an inner loop writes and advances for as long as items
                // match that type. Unmatched types are tried again on the next pass, so items come
                // out in collection order. Example: for [Single, List], pass one skips the List
                // and NotModifiable checks, writes Single and advances; pass two writes List.
                using (System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator())
                {
                    // An empty collection would make this true at once, but the Count test above
                    // has already ruled that case out.
                    bool isEof = !enumerator.MoveNext();
                    while (!isEof)
                    {
                        // Reset at the start of each pass. Only a successful MoveNext inside an
                        // inner loop sets it back to false, so a pass that writes nothing ends the
                        // loop.
                        isEof = true;
                        while (enumerator.Current is IBlueprintPolicyList)
                        {
                          IBlueprintPolicyList element = (IBlueprintPolicyList) enumerator.Current;
                          xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                          // The item writes its own content into the tag opened just before. The
                          // tag name is chosen here from the item's type, not by the item.
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          // Advancing inside the inner loop lets a run of items of the same type
                          // be written without another outer pass.
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IBlueprintPolicyNotModifiable)
                        {
                          IBlueprintPolicyNotModifiable element = (IBlueprintPolicyNotModifiable) enumerator.Current;
                          xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IBlueprintPolicySingle)
                        {
                          IBlueprintPolicySingle element = (IBlueprintPolicySingle) enumerator.Current;
                          xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                    }
                }
                xmlWriter.WriteEndElement();
            } 
            // attribute ShortNamePattern
            if (this._shortNamePattern != null)
            {
                // WriteString escapes characters such as < and &, and the reader turns them back
                // when it reads the text.
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            } 
            // element packages
            if (this.VariationPoint != null)
            {
                // A single child gets a wrapper tag named after its property, and the child's own
                // WriteAsXml fills it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // element packages
            if (this.TimingClocks.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CLOCKS", XmlFormatHelpers.ArNamespaceUrl);
                // A foreach with a concrete element type casts every item, so each clock here must
                // be a TdletZoneClock instance; any other ITdletZoneClock implementation raises
                // InvalidCastException.
                foreach (TdletZoneClock element in this.TimingClocks)
                {
                    // TDLET-ZONE-CLOCK is the only item tag written inside TIMING-CLOCKS, matching
                    // the only tag the reader accepts there.
                    xmlWriter.WriteStartElement("TDLET-ZONE-CLOCK", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            } 
            // element packages
            if (this.TimingClockSyncAccuracys.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACYS", XmlFormatHelpers.ArNamespaceUrl);
                // Same concrete-type cast as for the clocks: every item must be a
                // TimingClockSyncAccuracy instance.
                foreach (TimingClockSyncAccuracy element in this.TimingClockSyncAccuracys)
                {
                    xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACY", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            } 
            // element packages
            if (this.TimingConditions.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The items must be TimingCondition instances, for the same foreach cast reason.
                foreach (TimingCondition element in this.TimingConditions)
                {
                    xmlWriter.WriteStartElement("TIMING-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            } 
            // element packages
            if (this.TimingDescriptions.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The same pass-and-retry loop as for BLUEPRINT-POLICYS, here over 23 timing
                // description kinds. An item that passes two of the checks gets the tag of the
                // earlier one.
                using (System.Collections.Generic.IEnumerator<ITimingExtension_TimingDescription> enumerator = this.TimingDescriptions.GetEnumerator())
                {
                    bool isEof = !enumerator.MoveNext();
                    while (!isEof)
                    {
                        isEof = true;
                        // The order of these checks matters only for items that pass more than one
                        // of them. Otherwise the output order follows the collection.
                        while (enumerator.Current is ITdEventBswInternalBehavior)
                        {
                          ITdEventBswInternalBehavior element = (ITdEventBswInternalBehavior) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventBswModeDeclaration)
                        {
                          ITdEventBswModeDeclaration element = (ITdEventBswModeDeclaration) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventBswModule)
                        {
                          ITdEventBswModule element = (ITdEventBswModule) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventComplex)
                        {
                          ITdEventComplex element = (ITdEventComplex) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventFrClusterCycleStart)
                        {
                          ITdEventFrClusterCycleStart element = (ITdEventFrClusterCycleStart) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventFrame)
                        {
                          ITdEventFrame element = (ITdEventFrame) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventFrameEthernet)
                        {
                          ITdEventFrameEthernet element = (ITdEventFrameEthernet) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-FRAME-ETHERNET", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventIPdu)
                        {
                          ITdEventIPdu element = (ITdEventIPdu) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventISignal)
                        {
                          ITdEventISignal element = (ITdEventISignal) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventModeDeclaration)
                        {
                          ITdEventModeDeclaration element = (ITdEventModeDeclaration) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventOperation)
                        {
                          ITdEventOperation element = (ITdEventOperation) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventServiceInstanceDiscovery)
                        {
                          ITdEventServiceInstanceDiscovery element = (ITdEventServiceInstanceDiscovery) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-DISCOVERY", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventServiceInstanceEvent)
                        {
                          ITdEventServiceInstanceEvent element = (ITdEventServiceInstanceEvent) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventServiceInstanceField)
                        {
                          ITdEventServiceInstanceField element = (ITdEventServiceInstanceField) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-FIELD", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventServiceInstanceMethod)
                        {
                          ITdEventServiceInstanceMethod element = (ITdEventServiceInstanceMethod) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-METHOD", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventSwcInternalBehavior)
                        {
                          ITdEventSwcInternalBehavior element = (ITdEventSwcInternalBehavior) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventSwcInternalBehaviorReference)
                        {
                          ITdEventSwcInternalBehaviorReference element = (ITdEventSwcInternalBehaviorReference) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventTrigger)
                        {
                          ITdEventTrigger element = (ITdEventTrigger) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventTtCanCycleStart)
                        {
                          ITdEventTtCanCycleStart element = (ITdEventTtCanCycleStart) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventVariableDataPrototype)
                        {
                          ITdEventVariableDataPrototype element = (ITdEventVariableDataPrototype) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventVfbPortGroup)
                        {
                          ITdEventVfbPortGroup element = (ITdEventVfbPortGroup) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-VFB-PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITdEventVfbReference)
                        {
                          ITdEventVfbReference element = (ITdEventVfbReference) enumerator.Current;
                          xmlWriter.WriteStartElement("TD-EVENT-VFB-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ITimingDescriptionEventChain)
                        {
                          ITimingDescriptionEventChain element = (ITimingDescriptionEventChain) enumerator.Current;
                          xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                    }
                }
                xmlWriter.WriteEndElement();
            } 
            // element packages
            if (this.TimingGuarantees.Count > 0)
            {
                // Guarantees and requirements share the same twelve item kinds and tag names, so
                // the wrapper element is the only thing that tells them apart in the output.
                xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.ArNamespaceUrl);
                using (System.Collections.Generic.IEnumerator<ITimingExtension_TimingGuarantee> enumerator = this.TimingGuarantees.GetEnumerator())
                {
                    bool isEof = !enumerator.MoveNext();
                    while (!isEof)
                    {
                        isEof = true;
                        // The same pass-and-retry loop, over the twelve constraint and
                        // event-triggering kinds.
                        while (enumerator.Current is IAgeConstraint)
                        {
                          IAgeConstraint element = (IAgeConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IArbitraryEventTriggering)
                        {
                          IArbitraryEventTriggering element = (IArbitraryEventTriggering) enumerator.Current;
                          xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IBurstPatternEventTriggering)
                        {
                          IBurstPatternEventTriggering element = (IBurstPatternEventTriggering) enumerator.Current;
                          xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IConcretePatternEventTriggering)
                        {
                          IConcretePatternEventTriggering element = (IConcretePatternEventTriggering) enumerator.Current;
                          xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IExecutionOrderConstraint)
                        {
                          IExecutionOrderConstraint element = (IExecutionOrderConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IExecutionTimeConstraint)
                        {
                          IExecutionTimeConstraint element = (IExecutionTimeConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ILatencyTimingConstraint)
                        {
                          ILatencyTimingConstraint element = (ILatencyTimingConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IOffsetTimingConstraint)
                        {
                          IOffsetTimingConstraint element = (IOffsetTimingConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IPeriodicEventTriggering)
                        {
                          IPeriodicEventTriggering element = (IPeriodicEventTriggering) enumerator.Current;
                          xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ISporadicEventTriggering)
                        {
                          ISporadicEventTriggering element = (ISporadicEventTriggering) enumerator.Current;
                          xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ISynchronizationPointConstraint)
                        {
                          ISynchronizationPointConstraint element = (ISynchronizationPointConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ISynchronizationTimingConstraint)
                        {
                          ISynchronizationTimingConstraint element = (ISynchronizationTimingConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                    }
                }
                xmlWriter.WriteEndElement();
            } 
            // element packages
            if (this.TimingRequirements.Count > 0)
            {
                // Matches the TIMING-GUARANTEES block item for item. A change to the list of types
                // belongs in both writer blocks and in both matching reader blocks.
                xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
                using (System.Collections.Generic.IEnumerator<ITimingExtension_TimingRequirement> enumerator = this.TimingRequirements.GetEnumerator())
                {
                    bool isEof = !enumerator.MoveNext();
                    while (!isEof)
                    {
                        isEof = true;
                        while (enumerator.Current is IAgeConstraint)
                        {
                          IAgeConstraint element = (IAgeConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IArbitraryEventTriggering)
                        {
                          IArbitraryEventTriggering element = (IArbitraryEventTriggering) enumerator.Current;
                          xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IBurstPatternEventTriggering)
                        {
                          IBurstPatternEventTriggering element = (IBurstPatternEventTriggering) enumerator.Current;
                          xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IConcretePatternEventTriggering)
                        {
                          IConcretePatternEventTriggering element = (IConcretePatternEventTriggering) enumerator.Current;
                          xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IExecutionOrderConstraint)
                        {
                          IExecutionOrderConstraint element = (IExecutionOrderConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IExecutionTimeConstraint)
                        {
                          IExecutionTimeConstraint element = (IExecutionTimeConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ILatencyTimingConstraint)
                        {
                          ILatencyTimingConstraint element = (ILatencyTimingConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IOffsetTimingConstraint)
                        {
                          IOffsetTimingConstraint element = (IOffsetTimingConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is IPeriodicEventTriggering)
                        {
                          IPeriodicEventTriggering element = (IPeriodicEventTriggering) enumerator.Current;
                          xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ISporadicEventTriggering)
                        {
                          ISporadicEventTriggering element = (ISporadicEventTriggering) enumerator.Current;
                          xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ISynchronizationPointConstraint)
                        {
                          ISynchronizationPointConstraint element = (ISynchronizationPointConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                        while (enumerator.Current is ISynchronizationTimingConstraint)
                        {
                          ISynchronizationTimingConstraint element = (ISynchronizationTimingConstraint) enumerator.Current;
                          xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                          element.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement(); 
                          isEof = ! enumerator.MoveNext();
                        }
                    }
                }
                xmlWriter.WriteEndElement();
            } 
            // element packages
            if (this.TimingResource != null)
            {
                // TimingResource is written after every collection and before the reference, which
                // is where the reader looks for TIMING-RESOURCE.
                xmlWriter.WriteStartElement("TIMING-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
                this.TimingResource.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // element references
            if (this.ComponentRef != null && !string.IsNullOrEmpty(this.ComponentRef.TargetPath))
            {
                // Written only when the reference has a non-empty TargetPath. The getter always
                // supplies an object, so the null test never skips and the path test alone
                // decides. An unset reference therefore leaves no COMPONENT-REF element at all,
                // rather than an empty one.
                xmlWriter.WriteStartElement("COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ComponentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the sections that WriteElementsAsXml produces, starting with the reader on the
        /// first node after the base content. Each section is optional and tested once, in the
        /// fixed order. An element that comes out of that order fails its test and is left, unread,
        /// for the caller. Items are appended to the existing collections, so reading into a filled
        /// object adds to what it already holds.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // read base elements
            base.ReadElementsFromXml(xmlReader);

            // element packages
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS") 
            {
                // A self-closing wrapper such as <BLUEPRINT-POLICYS/> has no end tag, so the item
                // loop is skipped and the single Read after it moves past the wrapper. A wrapper
                // with content is left on its end tag by the loop's break, and the same Read moves
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    // Runs until the wrapper's own end tag. Each recognised child is created in
                    // the collection and then filled from the XML. Any other node goes to
                    // HandleUnexpectedXmlNode, which has to move the reader forward or this loop
                    // never ends.
                    while (true)
                        {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                        {
                            // The typed AddNew method both creates and appends the item, so the
                            // tag alone decides which concrete kind ends up in the collection.
                            IBlueprintPolicyList element = this.BlueprintPolicys.AddNewBlueprintPolicyList();
                            element.ReadFromXml(xmlReader);
                            // Steps past the node where the item's ReadFromXml stopped, ready for
                            // the next test in the loop.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                        {
                            // Each branch pairs one tag with one typed factory method. Adding a
                            // policy kind means a new branch here and a new inner loop in the
                            // writer.
                            IBlueprintPolicyNotModifiable element = this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                        {
                            IBlueprintPolicySingle element = this.BlueprintPolicys.AddNewBlueprintPolicySingle();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS") 
                            break;
                        else
                          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                // Runs for both the self-closing and the non-empty wrapper, and leaves the reader
                // on the node after BLUEPRINT-POLICYS.
                xmlReader.Read();
            }
            // attribute ShortNamePattern
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN") 
            {
                // A self-closing SHORT-NAME-PATTERN leaves ShortNamePattern as it was, which for a
                // new object is null rather than an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // CheckTextNode checks the node before the text is read. ReadContentAsString
                    // then reads the text and stops on the end tag, and the Read that follows
                    // steps over it.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                // Steps past the SHORT-NAME-PATTERN end tag, or past the self-closing element.
                xmlReader.Read();
            }
            // element packages
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") 
            {
                // There is no empty-element test here. The new variation point is installed with
                // this object as its parent, and how an empty VARIATION-POINT is handled is left
                // to its own ReadFromXml.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves past the node where the variation point's reading stopped.
                xmlReader.Read();
            }
            // element packages
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCKS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                        {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TDLET-ZONE-CLOCK"))
                        {
                            // The result of AddNew is cast to the concrete TdletZoneClock, the
                            // same type the writer's foreach needs. A result of any other class
                            // fails here with InvalidCastException.
                            TdletZoneClock element = (TdletZoneClock) this.TimingClocks.AddNew();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCKS") 
                            break;
                        else
                          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCKS");
                    }
                }
                xmlReader.Read();
            }
            // element packages
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                        {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACY"))
                        {
                            // The same concrete cast as for the clocks. The writer's foreach needs
                            // TimingClockSyncAccuracy too.
                            TimingClockSyncAccuracy element = (TimingClockSyncAccuracy) this.TimingClockSyncAccuracys.AddNew();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS") 
                            break;
                        else
                          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCK-SYNC-ACCURACYS");
                    }
                }
                xmlReader.Read();
            }
            // element packages
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITIONS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                        {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-CONDITION"))
                        {
                            TimingCondition element = (TimingCondition) this.TimingConditions.AddNew();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CONDITIONS") 
                            break;
                        else
                          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CONDITIONS");
                    }
                }
                xmlReader.Read();
            }
            // element packages
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTIONS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                        {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR"))
                        {
                            // The tag decides which typed AddNew method runs, so after a write and
                            // read each item has the kind whose tag it was written with.
                            ITdEventBswInternalBehavior element = (ITdEventBswInternalBehavior) this.TimingDescriptions.AddNewTdEventBswInternalBehavior();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION"))
                        {
                            ITdEventBswModeDeclaration element = (ITdEventBswModeDeclaration) this.TimingDescriptions.AddNewTdEventBswModeDeclaration();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-BSW-MODULE"))
                        {
                            ITdEventBswModule element = (ITdEventBswModule) this.TimingDescriptions.AddNewTdEventBswModule();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-COMPLEX"))
                        {
                            ITdEventComplex element = (ITdEventComplex) this.TimingDescriptions.AddNewTdEventComplex();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START"))
                        {
                            ITdEventFrClusterCycleStart element = (ITdEventFrClusterCycleStart) this.TimingDescriptions.AddNewTdEventFrClusterCycleStart();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-FRAME"))
                        {
                            ITdEventFrame element = (ITdEventFrame) this.TimingDescriptions.AddNewTdEventFrame();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-FRAME-ETHERNET"))
                        {
                            ITdEventFrameEthernet element = (ITdEventFrameEthernet) this.TimingDescriptions.AddNewTdEventFrameEthernet();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-I-PDU"))
                        {
                            ITdEventIPdu element = (ITdEventIPdu) this.TimingDescriptions.AddNewTdEventIPdu();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-I-SIGNAL"))
                        {
                            ITdEventISignal element = (ITdEventISignal) this.TimingDescriptions.AddNewTdEventISignal();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION"))
                        {
                            ITdEventModeDeclaration element = (ITdEventModeDeclaration) this.TimingDescriptions.AddNewTdEventModeDeclaration();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-OPERATION"))
                        {
                            ITdEventOperation element = (ITdEventOperation) this.TimingDescriptions.AddNewTdEventOperation();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-DISCOVERY"))
                        {
                            ITdEventServiceInstanceDiscovery element = (ITdEventServiceInstanceDiscovery) this.TimingDescriptions.AddNewTdEventServiceInstanceDiscovery();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-EVENT"))
                        {
                            ITdEventServiceInstanceEvent element = (ITdEventServiceInstanceEvent) this.TimingDescriptions.AddNewTdEventServiceInstanceEvent();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-FIELD"))
                        {
                            ITdEventServiceInstanceField element = (ITdEventServiceInstanceField) this.TimingDescriptions.AddNewTdEventServiceInstanceField();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-METHOD"))
                        {
                            ITdEventServiceInstanceMethod element = (ITdEventServiceInstanceMethod) this.TimingDescriptions.AddNewTdEventServiceInstanceMethod();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR"))
                        {
                            ITdEventSwcInternalBehavior element = (ITdEventSwcInternalBehavior) this.TimingDescriptions.AddNewTdEventSwcInternalBehavior();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE"))
                        {
                            ITdEventSwcInternalBehaviorReference element = (ITdEventSwcInternalBehaviorReference) this.TimingDescriptions.AddNewTdEventSwcInternalBehaviorReference();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-TRIGGER"))
                        {
                            ITdEventTrigger element = (ITdEventTrigger) this.TimingDescriptions.AddNewTdEventTrigger();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START"))
                        {
                            ITdEventTtCanCycleStart element = (ITdEventTtCanCycleStart) this.TimingDescriptions.AddNewTdEventTtCanCycleStart();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE"))
                        {
                            ITdEventVariableDataPrototype element = (ITdEventVariableDataPrototype) this.TimingDescriptions.AddNewTdEventVariableDataPrototype();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-VFB-PORT-GROUP"))
                        {
                            ITdEventVfbPortGroup element = (ITdEventVfbPortGroup) this.TimingDescriptions.AddNewTdEventVfbPortGroup();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-VFB-REFERENCE"))
                        {
                            ITdEventVfbReference element = (ITdEventVfbReference) this.TimingDescriptions.AddNewTdEventVfbReference();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN"))
                        {
                            // Because every tag is tested on its own, the order of these branches
                            // does not change which items are accepted, unlike the order of the
                            // writer's type checks.
                            ITimingDescriptionEventChain element = (ITimingDescriptionEventChain) this.TimingDescriptions.AddNewTimingDescriptionEventChain();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-DESCRIPTIONS") 
                            break;
                        else
                          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-DESCRIPTIONS");
                    }
                }
                // Moves past the TIMING-DESCRIPTIONS end tag or the self-closing wrapper, leaving
                // the reader on the next section.
                xmlReader.Read();
            }
            // element packages
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-GUARANTEES") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                        {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AGE-CONSTRAINT"))
                        {
                            // These same tag names are accepted in TIMING-REQUIREMENTS too. Only
                            // the wrapping element decides which collection receives the item.
                            IAgeConstraint element = (IAgeConstraint) this.TimingGuarantees.AddNewAgeConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING"))
                        {
                            IArbitraryEventTriggering element = (IArbitraryEventTriggering) this.TimingGuarantees.AddNewArbitraryEventTriggering();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING"))
                        {
                            IBurstPatternEventTriggering element = (IBurstPatternEventTriggering) this.TimingGuarantees.AddNewBurstPatternEventTriggering();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING"))
                        {
                            IConcretePatternEventTriggering element = (IConcretePatternEventTriggering) this.TimingGuarantees.AddNewConcretePatternEventTriggering();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT"))
                        {
                            IExecutionOrderConstraint element = (IExecutionOrderConstraint) this.TimingGuarantees.AddNewExecutionOrderConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT"))
                        {
                            IExecutionTimeConstraint element = (IExecutionTimeConstraint) this.TimingGuarantees.AddNewExecutionTimeConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT"))
                        {
                            ILatencyTimingConstraint element = (ILatencyTimingConstraint) this.TimingGuarantees.AddNewLatencyTimingConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT"))
                        {
                            IOffsetTimingConstraint element = (IOffsetTimingConstraint) this.TimingGuarantees.AddNewOffsetTimingConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING"))
                        {
                            IPeriodicEventTriggering element = (IPeriodicEventTriggering) this.TimingGuarantees.AddNewPeriodicEventTriggering();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING"))
                        {
                            ISporadicEventTriggering element = (ISporadicEventTriggering) this.TimingGuarantees.AddNewSporadicEventTriggering();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT"))
                        {
                            ISynchronizationPointConstraint element = (ISynchronizationPointConstraint) this.TimingGuarantees.AddNewSynchronizationPointConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT"))
                        {
                            ISynchronizationTimingConstraint element = (ISynchronizationTimingConstraint) this.TimingGuarantees.AddNewSynchronizationTimingConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-GUARANTEES") 
                            break;
                        else
                          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-GUARANTEES");
                    }
                }
                xmlReader.Read();
            }
            // element packages
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-REQUIREMENTS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                        {
                        // The same twelve tags as the guarantees reader, here feeding
                        // TimingRequirements.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AGE-CONSTRAINT"))
                        {
                            IAgeConstraint element = (IAgeConstraint) this.TimingRequirements.AddNewAgeConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING"))
                        {
                            IArbitraryEventTriggering element = (IArbitraryEventTriggering) this.TimingRequirements.AddNewArbitraryEventTriggering();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING"))
                        {
                            IBurstPatternEventTriggering element = (IBurstPatternEventTriggering) this.TimingRequirements.AddNewBurstPatternEventTriggering();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING"))
                        {
                            IConcretePatternEventTriggering element = (IConcretePatternEventTriggering) this.TimingRequirements.AddNewConcretePatternEventTriggering();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT"))
                        {
                            IExecutionOrderConstraint element = (IExecutionOrderConstraint) this.TimingRequirements.AddNewExecutionOrderConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT"))
                        {
                            IExecutionTimeConstraint element = (IExecutionTimeConstraint) this.TimingRequirements.AddNewExecutionTimeConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT"))
                        {
                            ILatencyTimingConstraint element = (ILatencyTimingConstraint) this.TimingRequirements.AddNewLatencyTimingConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT"))
                        {
                            IOffsetTimingConstraint element = (IOffsetTimingConstraint) this.TimingRequirements.AddNewOffsetTimingConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING"))
                        {
                            IPeriodicEventTriggering element = (IPeriodicEventTriggering) this.TimingRequirements.AddNewPeriodicEventTriggering();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING"))
                        {
                            ISporadicEventTriggering element = (ISporadicEventTriggering) this.TimingRequirements.AddNewSporadicEventTriggering();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT"))
                        {
                            ISynchronizationPointConstraint element = (ISynchronizationPointConstraint) this.TimingRequirements.AddNewSynchronizationPointConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT"))
                        {
                            ISynchronizationTimingConstraint element = (ISynchronizationTimingConstraint) this.TimingRequirements.AddNewSynchronizationTimingConstraint();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-REQUIREMENTS") 
                            break;
                        else
                          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-REQUIREMENTS");
                    }
                }
                xmlReader.Read();
            }
            // element packages
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-RESOURCE") 
            {
                // A new resource replaces any existing one through CreateTimingResource, and
                // becomes a child of this object before its content is read.
                this.TimingResource = CreateTimingResource();
                this.TimingResource.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // element references
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-REF") 
            {
                // ComponentRef already exists through its getter, so its content is read into the
                // current reference object rather than into a new one.
                this.ComponentRef.ReadFromXml(xmlReader);
                // The last step: it leaves the reader just past COMPONENT-REF, ready for whatever
                // the caller reads next.
                xmlReader.Read();
            }
        }
    }
}
