/*
 * Models a software component timing element that owns a variation point, timing-clock,
 * clock-sync-accuracy, condition, description, guarantee and requirement children, one timing
 * resource and two references. Child collections and references are created by their getters on
 * first read, with this object as owner, and single children are re-parented whenever they are
 * assigned. Generic access runs through the indexer (by short name), GetPropertyValue and
 * SetPropertyValue (by property name, after the base class), DeleteChild and AcceptVisitor.
 * WriteElementsAsXml and ReadElementsFromXml form a pair that must agree on element names and on
 * one fixed element order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion Using Directives

    #region Public Classes

    /// <summary>
    /// The SwcTiming is used to describe the timing of an atomic software component.
    /// TimingDescriptions aggregated by SwcTiming are restricted to event chains referring to
    /// events which are derived from the classes TDEventVfb and TDEventSwcInternalBehavior.
    /// </summary>
    public class SwcTiming
        : AutosarIdentifiableObject,
          ISwcTiming
    {
        #region Fields

        /// <summary>
        /// Backing store for VariationPoint. Within this class it is only written through that
        /// property's setter, so any non-null value stored here has had its ParentElement pointed
        /// at this object.
        /// </summary>
        private IVariationPoint _variationPoint = null;   

        /// <summary>
        /// Null until TimingClocks is first read. The getter then creates it with this object as
        /// owner, and nothing in this class resets it to null afterwards.
        /// </summary>
        private ITdletZoneClockCollection _timingClocks = null;   

        /// <summary>
        /// Created on demand like the clock collection, so code in this class reads it through
        /// TimingClockSyncAccuracys rather than the field, which may still be null.
        /// </summary>
        private ITimingClockSyncAccuracyCollection _timingClockSyncAccuracys = null;   

        /// <summary>
        /// Same on-demand rule as the other collections: it is null until the TimingConditions
        /// getter creates it.
        /// </summary>
        private ITimingConditionCollection _timingConditions = null;   

        /// <summary>
        /// (timingDescription has aggregation kind "aggregatedBy")
        /// </summary>
        private ITimingExtension_TimingDescriptionsCollection _timingDescriptions = null;   

        /// <summary>
        /// (timingGuarantee has aggregation kind "aggregatedBy")
        /// </summary>
        private ITimingExtension_TimingGuaranteesCollection _timingGuarantees = null;   

        /// <summary>
        /// (timingRequirement has aggregation kind "aggregatedBy")
        /// </summary>
        private ITimingExtension_TimingRequirementsCollection _timingRequirements = null;   

        /// <summary>
        /// Optional single child that is null when absent. Unlike the collections it is not created
        /// on demand, so the indexer, visitor, writer and GetPropertyValue all either test it for
        /// null or return it as is.
        /// </summary>
        private ITimingExtensionResource _timingResource = null;   

        /// <remarks>
        /// <para><b>UML Note</b></para>
        /// <para>Describes the {@link SwcInternalBehavior} to be timed within this
        /// {@link SwcTiming}.</para>
        /// </remarks>
        private ISwcInternalBehaviorObjectRef _behaviorRef = null;   

        /// <remarks>
        /// <para><b>UML Note</b></para>
        /// <para>Refers to the {@link AtomicSwComponentType} to be timed within this
        /// </para>
        /// <para>This element is sometimes also referred to as "parent element", c.f.
        /// UML. </para>
        /// </remarks>
        private ISwComponentTypeObjectRef _componentRef = null;   

        /// <summary>
        /// Shared by every SwcTiming instance. It stays null until the static TypeDescriptor getter
        /// builds it and caches it on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion Fields
    
        #region Public Constructors

        /// <summary>
        /// A default constructor.
        /// </summary>
        public SwcTiming()
        {
        
        }   

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent AUTOSAR object.</param>
        public SwcTiming(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }   

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">The short name of the element.</param>
        public SwcTiming(string shortName)
            :
            base(shortName)
        {    
        }

        #endregion Public Constructors
        
        #region Properties
    
        /// <summary>
        /// Gets or sets the <see cref="IVariationPoint"/> object.
        /// Returns null in case of no object.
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
                // Only non-null values are adopted as children. Assigning null just empties the
                // slot, which is how DeleteChild removes the variation point.
                if (value != null)
                {
                    // Makes this object the child's parent each time it is stored, whether the
                    // value comes from CreateVariationPoint, SetPropertyValue or
                    // ReadElementsFromXml, since all of them go through this setter.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null, because the first read creates an empty TdletZoneClockCollection
        /// owned by this object. The indexer, AcceptVisitor, WriteElementsAsXml and
        /// GetPropertyValue all read this property, so any of them allocates the collection as a
        /// side effect, even on an element that has no clocks.
        /// </summary>
        public ITdletZoneClockCollection TimingClocks
        {
            get
            {
                if (_timingClocks == null)
                {
                    _timingClocks = new TdletZoneClockCollection(this);
                }
                return _timingClocks; 
            }
        }

        /// <summary>
        /// Same on-demand pattern as TimingClocks: an empty owned collection is created on first
        /// access and returned on every later call, so callers test Count rather than null to see
        /// whether there is content.
        /// </summary>
        public ITimingClockSyncAccuracyCollection TimingClockSyncAccuracys
        {
            get
            {
                if (_timingClockSyncAccuracys == null)
                {
                    _timingClockSyncAccuracys = new TimingClockSyncAccuracyCollection(this);
                }
                return _timingClockSyncAccuracys; 
            }
        }

        /// <summary>
        /// Created empty on first read and owned by this object. Its items are written under
        /// TIMING-CONDITIONS, one TIMING-CONDITION element each.
        /// </summary>
        public ITimingConditionCollection TimingConditions
        {
            get
            {
                if (_timingConditions == null)
                {
                    _timingConditions = new TimingConditionCollection(this);
                }
                return _timingConditions; 
            }
        }

        /// <summary>
        /// Holds items of many concrete description types. WriteElementsAsXml picks each XML tag
        /// from the item's runtime type and ReadElementsFromXml picks the typed AddNew method from
        /// the tag, so a description type that is missing from either list does not round-trip.
        /// </summary>
        public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
        {
            get
            {
                if (_timingDescriptions == null)
                {
                    _timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
                }
                return _timingDescriptions; 
            }
        }

        /// <summary>
        /// Created on first read like the other collections. It shares its twelve constraint and
        /// triggering element names, and their order, with TimingRequirements in both the writer
        /// and the reader.
        /// </summary>
        public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
        {
            get
            {
                if (_timingGuarantees == null)
                {
                    _timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
                }
                return _timingGuarantees; 
            }
        }

        /// <summary>
        /// Same on-demand creation and the same twelve recognized element types as
        /// TimingGuarantees, but serialized under its own TIMING-REQUIREMENTS wrapper.
        /// </summary>
        public ITimingExtension_TimingRequirementsCollection TimingRequirements
        {
            get
            {
                if (_timingRequirements == null)
                {
                    _timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
                }
                return _timingRequirements; 
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ITimingExtensionResource"/> object.
        /// Returns null in case of no object.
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
                {
                    // Re-parents the resource on every non-null assignment, including the one made
                    // by CreateTimingResource while XML is being read.
                    value.ParentElement = this;
                }
            }
        }

        /// <remarks>
        /// Describes the <see cref="SwcInternalBehavior"/> to be timed within this {@link SwcTiming}
        /// </remarks>
        public ISwcInternalBehaviorObjectRef BehaviorRef
        {
            // Created on first read as a reference owned by this object, so the property is never
            // null. There is no setter and SetPropertyValue rejects the name, so the reference
            // object stays the same and only its content is filled in, for example by
            // ReadElementsFromXml.
            get
            {
                if (_behaviorRef == null)
                {
                    _behaviorRef = new SwcInternalBehaviorObjectRef(this);
                }
                return _behaviorRef; 
            }
        }

        /// <remarks>
        /// Refers to the <see cref="AtomicSwComponentType"/> to be timed within this 
        /// 
        /// This element is sometimes also referred to as "parent element", c.f. UML.
        /// 
        /// </remarks>
        public ISwComponentTypeObjectRef ComponentRef
        {
            // Same pattern as BehaviorRef: it is created on demand, never null and never replaced,
            // and it is written to XML only when its TargetPath is non-empty.
            get
            {
                if (_componentRef == null)
                {
                    _componentRef = new SwComponentTypeObjectRef(this);
                }
                return _componentRef; 
            }
        }

        #endregion Properties
    
        #region Indexers
    
        /// <summary>
        /// Gets an <see cref="IAutosarReferrableObject"/> element by short name.
        /// The short name survey is performed only one level hierarchically lower than this element.
        /// </summary>
        /// <param name="shortName">The short name to search for.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches direct children in a fixed order and returns the first short-name match. If
            // two children share a name, the earlier group wins, in this order: clocks, sync
            // accuracies, conditions, descriptions, guarantees, requirements, timing resource,
            // Desc, AdminData, Introduction, Annotations, variation point. It returns null when
            // nothing matches, and BehaviorRef and ComponentRef are not searched.
            get
            {
                IAutosarReferrableObject element;
                // Reading the collection properties here creates any missing ones, so a lookup on
                // a fresh element leaves six empty collections behind even when it returns null.
                element = TimingClocks[shortName];
                if (element != null)
                {
                    return element;
                }
            
                element = TimingClockSyncAccuracys[shortName];
                if (element != null)
                {
                    return element;
                }
            
                element = TimingConditions[shortName];
                if (element != null)
                {
                    return element;
                }
            
                element = TimingDescriptions[shortName];
                if (element != null)
                {
                    return element;
                }
            
                element = TimingGuarantees[shortName];
                if (element != null)
                {
                    return element;
                }
            
                element = TimingRequirements[shortName];
                if (element != null)
                {
                    return element;
                }
            
                // The resource is a single object, so it is matched by comparing its ShortName
                // directly instead of through a collection indexer. A null resource is skipped.
                if (TimingResource != null && TimingResource.ShortName == shortName)
                {
                    return TimingResource;
                }
            
                // Desc, AdminData, Introduction and VariationPoint are optional and are skipped
                // when null. When present, each is asked for the name through its own indexer,
                // which may itself search one level further.
                if (Desc != null)
                {
                    element = Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
            
                if (AdminData != null)
                {
                    element = AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (Introduction != null)
                {
                    element = Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                element = Annotations[shortName];
                if (element != null)
                {
                    return element;
                }
            
                // Last fallback before giving up. If the variation point's indexer also finds
                // nothing, the method returns null.
                if (VariationPoint != null)
                {
                    element = VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                return null;
            }
        }
    
        #endregion Indexers
    
        #region Methods
    
        /// <summary>
        /// Creates a <see cref="IVariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory object goes through the VariationPoint setter, which parents it to this
            // element and replaces any earlier variation point. The property is then read back, so
            // the caller gets the instance that was stored.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint; 
        }

        /// <summary>
        /// Creates a <see cref="ITimingExtensionResource"/>.
        /// <param name="shortName">Initializes ShortName of the returned member; no initialization if null.</param>
        /// </summary>
        public ITimingExtensionResource CreateTimingResource(string shortName = null)
        {
            // shortName is passed to the factory, and the doc comment above says null leaves the
            // name unset. The setter then adopts the result and any earlier resource is dropped
            // from this slot. ReadElementsFromXml passes null here and then lets the new child
            // read its own XML.
            TimingResource = V4xxMain.Factory.CreateTimingExtensionResource(shortName);
            return TimingResource; 
        }
        
        /// <summary>
        /// Accepts a visitor to implement the visitor design pattern.
        /// </summary>
        /// <param name="visitor">The visitor to be used.</param>
        /// <param name="role">A string which identifies the role between visitor and this object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped entirely, together with its children. The return comes
            // before both the visitor's Visit call and the level increment, so no decrement is
            // owed.
            if (IsDeleted)
            {
                return;
            }
            // The node is reported before its children, a pre-order walk. CurrentLevel is raised
            // once here and lowered once at the end, so every child visit below runs one level
            // deeper than this node.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;           
            
            // Each child visit is gated on CurrentLevel <= MaxLevel. With MaxLevel 1: if Visit ran
            // at level 0, the level becomes 1 and children are visited; if it ran at level 1, the
            // level becomes 2 and no child is visited. Empty collections and null single children
            // are skipped as well.
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            // Annotations is the last of the base-class parts. The remaining checks cover the
            // parts this class adds, in the same order as the XML writer.
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Reading Count on these collection properties creates any that are missing, just as
            // the indexer does.
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && TimingClocks.Count > 0)
            {
                TimingClocks.AcceptVisitor(visitor, "TimingClocks");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && TimingClockSyncAccuracys.Count > 0)
            {
                TimingClockSyncAccuracys.AcceptVisitor(visitor, "TimingClockSyncAccuracys");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && TimingConditions.Count > 0)
            {
                TimingConditions.AcceptVisitor(visitor, "TimingConditions");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && TimingDescriptions.Count > 0)
            {
                TimingDescriptions.AcceptVisitor(visitor, "TimingDescriptions");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && TimingGuarantees.Count > 0)
            {
                TimingGuarantees.AcceptVisitor(visitor, "TimingGuarantees");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && TimingRequirements.Count > 0)
            {
                TimingRequirements.AcceptVisitor(visitor, "TimingRequirements");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && TimingResource != null)
            {
                TimingResource.AcceptVisitor(visitor, "TimingResource");
            }

            // BehaviorRef and ComponentRef are created by their getters when missing, so these
            // null checks always pass. Both references are visited whenever depth allows, even
            // with an empty target path, whereas WriteElementsAsXml skips such references.
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && BehaviorRef != null)
            {
                BehaviorRef.AcceptVisitor(visitor, "BehaviorRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && ComponentRef != null)
            {
                ComponentRef.AcceptVisitor(visitor, "ComponentRef");
            }
            // Restores the level raised after Visit, so the caller continues at its original depth
            // for the siblings of this node.
            visitor.CurrentLevel--;
        }

        #endregion Methods
    
        #region IAutosarObject implementation

        /// <summary>
        /// Built on first access and cached in the static field, so later calls return the same
        /// object. It records the XSD tag, qualified name, description text, recommended package
        /// and lifecycle status, chains to the base type's descriptor, and lists the realized
        /// interface descriptors and this type's own property descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwcTiming));
                    // The tag name recorded for this type. WriteElementsAsXml in this class writes
                    // only the content inside it, not this tag.
                    _typeDescriptor.XsdName = "SWC-TIMING";
                    _typeDescriptor.QualifiedName = "SwcTiming";
                    _typeDescriptor.Description = "The SwcTiming is used to describe the timing of an atomic software component. TimingDescriptions aggregated by SwcTiming are restricted to event chains referring to events which are derived from the classes TDEventVfb and TDEventSwcInternalBehavior.";
                    _typeDescriptor.RecommendedPackage = "TimingExtensions";
                    // Chains to the base descriptor. The PropertyDescriptors added below cover
                    // only the ten properties this class handles itself, the same ten names that
                    // GetPropertyValue and SetPropertyValue test after the base class.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcTimingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                     // Property descriptors are not created here. Each is taken by property name
                     // from the helper descriptor that declares it, VariationPoint from the
                     // variation-point helper, the timing parts from the timing-extension helper
                     // and the two references from the SwcTiming helper.
                     _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                     _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClocks"]);
                     _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClockSyncAccuracys"]);
                     _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingConditions"]);
                     _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptions"]);
                     _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingGuarantees"]);
                     _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingRequirements"]);
                     _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingResource"]);
                     _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcTimingHelper.TypeDescriptor.PropertyDescriptors["BehaviorRef"]);
                     _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcTimingHelper.TypeDescriptor.PropertyDescriptors["ComponentRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the shared static descriptor, so every SwcTiming instance hands out the same
        /// object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Resolves a property by name. The base class is asked first, and if it sets found, its
        /// value wins; otherwise the ten names declared here are compared with exact,
        /// case-sensitive equality. An unknown name sets found to false and returns null, so
        /// callers need found to tell that apart from a known property whose value is null, such as
        /// an unset VariationPoint.
        /// </summary>
        public override Object GetPropertyValue(string propertyName, ref bool found)
        {
            Object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }
            if (propertyName == "VariationPoint") 
            {
                found = true;
                return VariationPoint;
            }

            // Collection and reference properties are returned through their getters, so asking
            // for them by name creates them when missing and never yields null.
            if (propertyName == "TimingClocks") 
            {
                found = true;
                return TimingClocks;
            }

            if (propertyName == "TimingClockSyncAccuracys") 
            {
                found = true;
                return TimingClockSyncAccuracys;
            }

            if (propertyName == "TimingConditions") 
            {
                found = true;
                return TimingConditions;
            }

            if (propertyName == "TimingDescriptions") 
            {
                found = true;
                return TimingDescriptions;
            }

            if (propertyName == "TimingGuarantees") 
            {
                found = true;
                return TimingGuarantees;
            }

            if (propertyName == "TimingRequirements") 
            {
                found = true;
                return TimingRequirements;
            }

            // TimingResource is returned as stored and may be null, since it is not created on
            // demand.
            if (propertyName == "TimingResource") 
            {
                found = true;
                return TimingResource;
            }

            if (propertyName == "BehaviorRef") 
            {
                found = true;
                return BehaviorRef;
            }

            if (propertyName == "ComponentRef") 
            {
                found = true;
                return ComponentRef;
            }


            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled and false when neither the base class nor this
        /// class knows it. Single children are assigned through their setters so they get
        /// re-parented; a value of another type becomes null through the as cast and therefore
        /// empties the slot.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "TimingClocks")
            {
                // Collections are replaced, not merged: existing items are cleared first and the
                // items of value are then added in enumeration order. If value is null or not an
                // enumerable of the element type, the as cast gives null and the foreach throws
                // NullReferenceException once the clear has already run.
                TimingClocks.Clear();
                foreach (ITdletZoneClock o in (value as IEnumerable<ITdletZoneClock>))
                {
                    TimingClocks.Add(o);
                }
                return true;
            }
            if (propertyName == "TimingClockSyncAccuracys")
            {
                TimingClockSyncAccuracys.Clear();
                foreach (ITimingClockSyncAccuracy o in (value as IEnumerable<ITimingClockSyncAccuracy>))
                {
                    TimingClockSyncAccuracys.Add(o);
                }
                return true;
            }
            if (propertyName == "TimingConditions")
            {
                TimingConditions.Clear();
                foreach (ITimingCondition o in (value as IEnumerable<ITimingCondition>))
                {
                    TimingConditions.Add(o);
                }
                return true;
            }
            if (propertyName == "TimingDescriptions")
            {
                TimingDescriptions.Clear();
                foreach (ITimingExtension_TimingDescription o in (value as IEnumerable<ITimingExtension_TimingDescription>))
                {
                    TimingDescriptions.Add(o);
                }
                return true;
            }
            if (propertyName == "TimingGuarantees")
            {
                TimingGuarantees.Clear();
                foreach (ITimingExtension_TimingGuarantee o in (value as IEnumerable<ITimingExtension_TimingGuarantee>))
                {
                    TimingGuarantees.Add(o);
                }
                return true;
            }
            if (propertyName == "TimingRequirements")
            {
                TimingRequirements.Clear();
                foreach (ITimingExtension_TimingRequirement o in (value as IEnumerable<ITimingExtension_TimingRequirement>))
                {
                    TimingRequirements.Add(o);
                }
                return true;
            }
            if (propertyName == "TimingResource")
            {
                // Goes through the setter like VariationPoint, so a non-null resource is parented
                // to this element.
                TimingResource = value as ITimingExtensionResource;
                return true;
            }

            // The two references have no setter. Naming them here throws
            // AutosarArgumentOutOfRangeException instead of returning false, which separates a
            // read-only property from an unknown one.
            if (propertyName == "BehaviorRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcTiming.BehaviorRef' is readonly.");
            }
            if (propertyName == "ComponentRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcTiming.ComponentRef' is readonly.");
            }

            // False means neither the base class nor this class handles the name.
            return false;
        }



        /// <summary>
        /// Removes one direct child, or every child when given null. For a non-null argument, the
        /// child is first asked to delete all of its own children and is flagged IsDeleted; the
        /// slots are then checked in a fixed order, and the first one holding the object is emptied
        /// before the method returns. If no slot holds it, ArgumentOutOfRangeException is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Cascades the deletion: calling the child's DeleteChild with null makes it empty
                // its own children before it is flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                // Collection members are removed through the collection's own DeleteChild, which
                // receives the same argument as this method, null included.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single children are matched by reference identity, not by equality, and are removed
            // by assigning null to their property.
            if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || ReferenceEquals(AdminData, objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || ReferenceEquals(VariationPoint, objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // Membership tests cast the argument to the collection's element type with as, so an
            // object of another type never matches here and the search moves on to the next slot.
            if (objectToBeDeleted == null || (TimingClocks.Contains(objectToBeDeleted as ITdletZoneClock)))
            {
                TimingClocks.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || (TimingClockSyncAccuracys.Contains(objectToBeDeleted as ITimingClockSyncAccuracy)))
            {
                TimingClockSyncAccuracys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || (TimingConditions.Contains(objectToBeDeleted as ITimingCondition)))
            {
                TimingConditions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || (TimingDescriptions.Contains(objectToBeDeleted as ITimingExtension_TimingDescription)))
            {
                TimingDescriptions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || (TimingGuarantees.Contains(objectToBeDeleted as ITimingExtension_TimingGuarantee)))
            {
                TimingGuarantees.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || (TimingRequirements.Contains(objectToBeDeleted as ITimingExtension_TimingRequirement)))
            {
                TimingRequirements.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || ReferenceEquals(TimingResource, objectToBeDeleted))
            {
                TimingResource = null;
                return;
            }

            // Reached only for a non-null object that none of the slots above holds. That includes
            // BehaviorRef and ComponentRef, which this method never checks.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes this element's child content in the order ReadElementsFromXml expects. The base
        /// content comes first, then the variation point, clocks, sync accuracies, conditions,
        /// descriptions, guarantees, requirements, resource and the two references. Each part is
        /// omitted when null, empty or, for references, without a target path, and every element
        /// uses the namespace from XmlFormatHelpers.ArNamespaceUrl.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null) 
            { 
                // The wrapper tag is written here and the child's WriteAsXml runs between the
                // start and end tags, so the child writes only what goes inside VARIATION-POINT.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The list wrapper is written only when there is at least one item, so an empty
            // collection leaves no trace in the output. The reader treats a missing wrapper and an
            // empty one the same way.
            if (TimingClocks.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CLOCKS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in TimingClocks)
                {
                    // Each item is cast to the concrete TdletZoneClock class, so an item of
                    // another class implementing ITdletZoneClock would make this cast throw
                    // InvalidCastException.
                    TdletZoneClock item2 = (TdletZoneClock)item;
                    xmlWriter.WriteStartElement("TDLET-ZONE-CLOCK", XmlFormatHelpers.ArNamespaceUrl);
                    item2.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (TimingClockSyncAccuracys.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACYS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in TimingClockSyncAccuracys)
                {
                    // Same concrete-class cast as for clocks; each item is wrapped in its own
                    // TIMING-CLOCK-SYNC-ACCURACY element.
                    TimingClockSyncAccuracy item2 = (TimingClockSyncAccuracy)item;
                    xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACY", XmlFormatHelpers.ArNamespaceUrl);
                    item2.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (TimingConditions.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in TimingConditions)
                {
                    // Cast to the concrete TimingCondition class before writing, one
                    // TIMING-CONDITION element per item.
                    TimingCondition item2 = (TimingCondition)item;
                    xmlWriter.WriteStartElement("TIMING-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    item2.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (TimingDescriptions.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Descriptions are written by stepping one enumerator by hand instead of with
                // foreach, so that the tag can be chosen from each item's runtime type. Items keep
                // collection order: each inner while writes a run of consecutive items of one
                // type, advancing the enumerator after each item.
                var valueI = TimingDescriptions.GetEnumerator();
                bool eof = !valueI.MoveNext();
                while (!eof)        
                {
                    // eof is set to true at the start of every pass and is recomputed only by an
                    // inner loop that writes an item. A pass therefore stops the outer loop either
                    // when MoveNext reports the end or when the current item matched none of the
                    // type tests.
                    eof = true;        
                    // Type tests run in this fixed order, so an item that passes several tests is
                    // written under the first matching tag. With items [Complex, Complex,
                    // Trigger], one pass writes all three and stops at the end. With [Trigger,
                    // Complex], the first pass writes Trigger, and the Complex test, which comes
                    // earlier in the order, needs a second pass.
                    while (valueI.Current is ITdEventBswInternalBehavior)
                    {
                        ITdEventBswInternalBehavior item = (ITdEventBswInternalBehavior)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventBswModeDeclaration)
                    {
                        ITdEventBswModeDeclaration item = (ITdEventBswModeDeclaration)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventBswModule)
                    {
                        ITdEventBswModule item = (ITdEventBswModule)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventComplex)
                    {
                        ITdEventComplex item = (ITdEventComplex)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventFrClusterCycleStart)
                    {
                        ITdEventFrClusterCycleStart item = (ITdEventFrClusterCycleStart)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventFrame)
                    {
                        ITdEventFrame item = (ITdEventFrame)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventFrameEthernet)
                    {
                        ITdEventFrameEthernet item = (ITdEventFrameEthernet)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-FRAME-ETHERNET", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventIPdu)
                    {
                        ITdEventIPdu item = (ITdEventIPdu)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventISignal)
                    {
                        ITdEventISignal item = (ITdEventISignal)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventModeDeclaration)
                    {
                        ITdEventModeDeclaration item = (ITdEventModeDeclaration)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventOperation)
                    {
                        ITdEventOperation item = (ITdEventOperation)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventServiceInstanceDiscovery)
                    {
                        ITdEventServiceInstanceDiscovery item = (ITdEventServiceInstanceDiscovery)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-DISCOVERY", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventServiceInstanceEvent)
                    {
                        ITdEventServiceInstanceEvent item = (ITdEventServiceInstanceEvent)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventServiceInstanceField)
                    {
                        ITdEventServiceInstanceField item = (ITdEventServiceInstanceField)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-FIELD", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventServiceInstanceMethod)
                    {
                        ITdEventServiceInstanceMethod item = (ITdEventServiceInstanceMethod)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-METHOD", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventSwcInternalBehavior)
                    {
                        ITdEventSwcInternalBehavior item = (ITdEventSwcInternalBehavior)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventSwcInternalBehaviorReference)
                    {
                        ITdEventSwcInternalBehaviorReference item = (ITdEventSwcInternalBehaviorReference)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventTrigger)
                    {
                        ITdEventTrigger item = (ITdEventTrigger)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventTtCanCycleStart)
                    {
                        ITdEventTtCanCycleStart item = (ITdEventTtCanCycleStart)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventVariableDataPrototype)
                    {
                        ITdEventVariableDataPrototype item = (ITdEventVariableDataPrototype)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventVfbPortGroup)
                    {
                        ITdEventVfbPortGroup item = (ITdEventVfbPortGroup)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-VFB-PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITdEventVfbReference)
                    {
                        ITdEventVfbReference item = (ITdEventVfbReference)valueI.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-VFB-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ITimingDescriptionEventChain)
                    {
                        ITimingDescriptionEventChain item = (ITimingDescriptionEventChain)valueI.Current;
                        xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                }
                // Closes TIMING-DESCRIPTIONS. The start tag was written only because Count was
                // positive, so an empty collection produces no wrapper at all.
                xmlWriter.WriteEndElement();
            }

            if (TimingGuarantees.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.ArNamespaceUrl);
                // Guarantees use the same hand-stepped enumeration as descriptions, over the
                // twelve constraint and triggering types in a fixed order; the requirements below
                // repeat these tags and this order.
                var valueI = TimingGuarantees.GetEnumerator();
                bool eof = !valueI.MoveNext();
                while (!eof)        
                {
                    // As in the descriptions loop, a pass in which no inner loop writes anything
                    // leaves eof true and ends the outer loop.
                    eof = true;        
                    // A guarantee list such as [Periodic, Age] takes two passes, because the
                    // AGE-CONSTRAINT test comes before the PERIODIC-EVENT-TRIGGERING test in this
                    // order.
                    while (valueI.Current is IAgeConstraint)
                    {
                        IAgeConstraint item = (IAgeConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IArbitraryEventTriggering)
                    {
                        IArbitraryEventTriggering item = (IArbitraryEventTriggering)valueI.Current;
                        xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IBurstPatternEventTriggering)
                    {
                        IBurstPatternEventTriggering item = (IBurstPatternEventTriggering)valueI.Current;
                        xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IConcretePatternEventTriggering)
                    {
                        IConcretePatternEventTriggering item = (IConcretePatternEventTriggering)valueI.Current;
                        xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IExecutionOrderConstraint)
                    {
                        IExecutionOrderConstraint item = (IExecutionOrderConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IExecutionTimeConstraint)
                    {
                        IExecutionTimeConstraint item = (IExecutionTimeConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ILatencyTimingConstraint)
                    {
                        ILatencyTimingConstraint item = (ILatencyTimingConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IOffsetTimingConstraint)
                    {
                        IOffsetTimingConstraint item = (IOffsetTimingConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IPeriodicEventTriggering)
                    {
                        IPeriodicEventTriggering item = (IPeriodicEventTriggering)valueI.Current;
                        xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ISporadicEventTriggering)
                    {
                        ISporadicEventTriggering item = (ISporadicEventTriggering)valueI.Current;
                        xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ISynchronizationPointConstraint)
                    {
                        ISynchronizationPointConstraint item = (ISynchronizationPointConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ISynchronizationTimingConstraint)
                    {
                        ISynchronizationTimingConstraint item = (ISynchronizationTimingConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            if (TimingRequirements.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // Same enumeration scheme and the same twelve tags as the guarantees, but the
                // items are written under TIMING-REQUIREMENTS.
                var valueI = TimingRequirements.GetEnumerator();
                bool eof = !valueI.MoveNext();
                while (!eof)        
                {
                    // Reset per pass, so the loop ends when the enumerator is exhausted or when an
                    // item matches none of the tests below.
                    eof = true;        
                    while (valueI.Current is IAgeConstraint)
                    {
                        IAgeConstraint item = (IAgeConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IArbitraryEventTriggering)
                    {
                        IArbitraryEventTriggering item = (IArbitraryEventTriggering)valueI.Current;
                        xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IBurstPatternEventTriggering)
                    {
                        IBurstPatternEventTriggering item = (IBurstPatternEventTriggering)valueI.Current;
                        xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IConcretePatternEventTriggering)
                    {
                        IConcretePatternEventTriggering item = (IConcretePatternEventTriggering)valueI.Current;
                        xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IExecutionOrderConstraint)
                    {
                        IExecutionOrderConstraint item = (IExecutionOrderConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IExecutionTimeConstraint)
                    {
                        IExecutionTimeConstraint item = (IExecutionTimeConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ILatencyTimingConstraint)
                    {
                        ILatencyTimingConstraint item = (ILatencyTimingConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IOffsetTimingConstraint)
                    {
                        IOffsetTimingConstraint item = (IOffsetTimingConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is IPeriodicEventTriggering)
                    {
                        IPeriodicEventTriggering item = (IPeriodicEventTriggering)valueI.Current;
                        xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ISporadicEventTriggering)
                    {
                        ISporadicEventTriggering item = (ISporadicEventTriggering)valueI.Current;
                        xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ISynchronizationPointConstraint)
                    {
                        ISynchronizationPointConstraint item = (ISynchronizationPointConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                    while (valueI.Current is ISynchronizationTimingConstraint)
                    {
                        ISynchronizationTimingConstraint item = (ISynchronizationTimingConstraint)valueI.Current;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        eof = !valueI.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // The resource is optional and not created on demand, so it is written only when one
            // has been set or read.
            if (TimingResource != null) 
            { 
                xmlWriter.WriteStartElement("TIMING-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
                TimingResource.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // References are written only with a non-empty target path. The getters always create
            // the reference objects, so the null test never fails, and the path test is what
            // leaves out an unset reference.
            if (BehaviorRef != null 
                && !string.IsNullOrEmpty(BehaviorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BEHAVIOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                BehaviorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Last element written. It must also be the last section ReadElementsFromXml checks,
            // or the reader would not pick it up in a single forward pass.
            if (ComponentRef != null 
                && !string.IsNullOrEmpty(ComponentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ComponentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }
    
        /// <summary>
        /// Reads child elements in the order the writer produces them, starting after the
        /// base-class elements. Each section checks whether the current node is its start tag and,
        /// if so, reads it and moves past it. Each section is tested only once, so a section that
        /// appears out of order in the XML is not read here and remains the current node when this
        /// method returns.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object through the setter, and this
                // assignment stores the same object again; the child then reads its own XML
                // starting from the current start tag.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader off the node where the child's reading stopped, so the next
                // section check sees the following node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCKS")
            {
                // An empty <TIMING-CLOCKS/> has no end tag, so the inner loop is skipped and only
                // the final Read is needed to move past it. For a non-empty element, the first
                // Read steps into its content.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each clock start tag adds a new collection item and lets that item read
                        // its own XML, so items keep document order.
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TDLET-ZONE-CLOCK")
                        {
                            ((IXmlFormat)TimingClocks.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCKS") 
                        {
                            break;
                        }
                        else
                        {
                            // Any node other than a clock start tag or the container's end tag
                            // goes to HandleUnexpectedXmlNode with the container name. This branch
                            // itself does not call Read, so the loop depends on that call to move
                            // the reader forward.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCKS");
                        }
                    }
                }
                // Steps past the container's end tag in the non-empty case, or past the empty
                // element itself, leaving the reader on the next section's node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Same container loop as for clocks: each TIMING-CLOCK-SYNC-ACCURACY start
                        // tag adds an item that reads its own content.
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACY")
                        {
                            ((IXmlFormat)TimingClockSyncAccuracys.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS") 
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCK-SYNC-ACCURACYS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each TIMING-CONDITION tag adds a condition through AddNew with a null
                        // argument; the item then reads its content from the XML.
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION")
                        {
                            ((IXmlFormat)TimingConditions.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CONDITIONS") 
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CONDITIONS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each of the 23 recognized tags selects the typed AddNew method that
                        // creates the matching description type, mirroring the tag choice in
                        // WriteElementsAsXml. Any tag not listed falls through to
                        // HandleUnexpectedXmlNode.
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventBswInternalBehavior(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventBswModeDeclaration(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODULE")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventBswModule(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-COMPLEX")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventComplex(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventFrClusterCycleStart(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventFrame(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME-ETHERNET")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventFrameEthernet(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-PDU")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventIPdu(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-SIGNAL")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventISignal(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventModeDeclaration(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-OPERATION")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventOperation(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-DISCOVERY")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceDiscovery(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-EVENT")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceEvent(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-FIELD")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceField(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-METHOD")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceMethod(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventSwcInternalBehavior(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventSwcInternalBehaviorReference(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TRIGGER")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventTrigger(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventTtCanCycleStart(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventVariableDataPrototype(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VFB-PORT-GROUP")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventVfbPortGroup(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VFB-REFERENCE")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventVfbReference(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTimingDescriptionEventChain(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-DESCRIPTIONS") 
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-DESCRIPTIONS");
                        }
                    }
                }
                // Same closing step as for the other containers: it moves past the end tag or the
                // empty element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-GUARANTEES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // The twelve tags accepted here match the twelve type tests the writer
                        // uses for guarantees, so every item it writes can be read back into the
                        // same concrete type.
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewAgeConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewArbitraryEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewBurstPatternEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewConcretePatternEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewExecutionOrderConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewExecutionTimeConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewLatencyTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewOffsetTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewPeriodicEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewSporadicEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewSynchronizationPointConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewSynchronizationTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-GUARANTEES") 
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-GUARANTEES");
                        }
                    }
                }
                // Moves past TIMING-GUARANTEES so that the requirements check sees the next node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-REQUIREMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Same twelve tags and typed AddNew methods as for guarantees, but the
                        // items go into TimingRequirements.
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewAgeConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewArbitraryEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewBurstPatternEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewConcretePatternEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewExecutionOrderConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewExecutionTimeConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewLatencyTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewOffsetTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewPeriodicEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewSporadicEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewSynchronizationPointConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewSynchronizationTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-REQUIREMENTS") 
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-REQUIREMENTS");
                        }
                    }
                }
                // Moves past TIMING-REQUIREMENTS, leaving the reader on the node the resource and
                // reference checks look at.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-RESOURCE")
            {
                // CreateTimingResource already stores the new resource through the setter, and
                // this assignment stores the same object again; the resource then reads its own
                // content.
                TimingResource = CreateTimingResource(null);
                ((IXmlFormat)TimingResource).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The reference object is not replaced: the existing BehaviorRef, created on demand by
            // its getter, reads the XML into itself.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BEHAVIOR-REF")
            {
                ((IXmlFormat)BehaviorRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Last section. Whatever node follows is left for the caller, including any section
            // that appeared earlier than its expected place.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-REF")
            {
                ((IXmlFormat)ComponentRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }

        #endregion IAutosarObject implementation
    }

    #endregion Public Classes
}
