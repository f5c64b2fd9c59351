/*
 * Holds the timing view for one machine in a model tree: a variation point, six lazily created
 * child collections (clocks, clock sync accuracies, conditions, descriptions, guarantees,
 * requirements), an optional timing resource and a machine reference created on demand.
 * Single-valued children get this object as their ParentElement when assigned, and the collection
 * getters pass this object to each collection they create. Name lookup, visiting, generic property
 * access, child deletion and XML writing all walk these members in one fixed order, after the
 * inherited identifiable members. The XML reader tests each element once, in that same order, so
 * writer and reader must keep matching sequences for a saved model to load back in full. A static
 * type descriptor, built on first use, publishes the XSD name and the property descriptors taken
 * from the realized interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	
	/// <summary>
	/// This meta-class represents the timing view for a machine. [LifeCycleStatus = DRAFT!!!]
	/// </summary>
	public class MachineTiming : AutosarIdentifiableObject, IMachineTiming
	{
	    /// <summary>
	    /// The variation that applies to this element.
	    /// </summary>
	    private IVariationPoint _variationPoint;
	            
	    /// <summary>
	    /// The aggregated TdEventTriggerings related to the Tdlet Zonestructure.
	    /// </summary>
	    private ITdletZoneClockCollection _timingClocks;
	            
	    /// <summary>
	    /// A list of accuracies required for the different synchronized clock groups.
	    /// </summary>
	    private ITimingClockSyncAccuracyCollection _timingClockSyncAccuracys;
	            
	    /// <summary>
	    /// The aggregated TimingConditions.
	    /// </summary>
	    private ITimingConditionCollection _timingConditions;
	            
	    /// <summary>
	    /// The aggregated TimingDescriptions.
	    /// </summary>
	    private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;
	            
	    /// <summary>
	    /// References to the TAGs.
	    /// </summary>
	    private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;
	            
	    /// <summary>
	    /// References to the TAGs.
	    /// </summary>
	    private ITimingExtension_TimingRequirementsCollection _timingRequirements;
	            
	    /// <summary>
	    /// Describes the physical resources that are used to run the system.
	    /// </summary>
	    private ITimingExtensionResource _timingResource;
	            
	    /// <summary>
	    /// Reference to the machine described by this timing descriptions
	    /// </summary>
	    private IMachineObjectRef _machineRef;
	                
	    /// <summary>
	    /// The type descriptor instance for this type.
	    /// </summary>
	    private static ITypeDescriptor _typeDescriptor;
	            
	    /// <summary>
	    /// Initializes a new instance of the <see cref="MachineTiming"/> class.
	    /// </summary>
	    public MachineTiming()
	    {
	    }
	    
	    /// <summary>
	    /// Initializes a new instance of the <see cref="MachineTiming"/> class with the given
	    /// parent object.
	    /// </summary>
	    /// <param name="parent">The parent object of this instance.</param>
	    public MachineTiming(IAutosarObjectBase parent) : 
	            base(parent)
	    {
	    }
	    
	    /// <summary>
	    /// Initializes a new instance of the <see cref="MachineTiming"/> class with the
	    /// given short name.
	    /// </summary>
	    /// <param name="shortName">The short name.</param>
	    public MachineTiming(string shortName) : 
	            base(shortName)
	    {
	    }
	    #region IHasVariationPoint Members
	    /// <summary>
	    /// Gets or sets the <see cref="VariationPoint"/> of this <see cref="MachineTiming"/>.
	    /// </summary>
	    /// <value>The variationPoint.</value>
	    public IVariationPoint VariationPoint
	    {
	        // Plain read of the backing field. Unlike the collection getters, this one creates
	        // nothing, so it returns null until a variation point is assigned, created through
	        // CreateVariationPoint or read from XML.
	        get
	        {
	            return this._variationPoint;
	        }
	        // The new value is stored first and then given this timing object as its
	        // ParentElement; a null value only clears the field. The cast requires the value to
	        // implement IAutosarObjectBase. A variation point that was assigned earlier is not
	        // touched here; only the incoming one is reparented.
	        set
	        {
	            this._variationPoint = value;
	            // The null test is what lets DeleteChild, and SetPropertyValue with a value of the
	            // wrong type, clear the slot by assigning null without a parent assignment being
	            // attempted.
	            if (value != null)
	            {
	                ((IAutosarObjectBase)(value)).ParentElement = this;
	            }
	        }
	    }
	    #endregion
	    #region ITimingExtension Members
	    /// <summary>
	    /// Gets the aggregated TdEventTriggerings related to the Tdlet Zonestructure.
	    /// </summary>
	    public ITdletZoneClockCollection TimingClocks
	    {
	        // Lazy creation: the first read builds an empty collection, passing this object to its
	        // constructor, and every later read returns that same instance. Code that only asks
	        // for Count, such as AcceptVisitor, the indexer and WriteElementsAsXml, therefore also
	        // creates the collection, and this getter never returns null.
	        get
	        {
	            // The field is null only before the first access. There is no setter, so once
	            // created the instance stays for the life of this object; SetPropertyValue
	            // replaces its contents, not the collection itself.
	            if (this._timingClocks == null)
	            {
	                this._timingClocks = new TdletZoneClockCollection(this);
	            }
	            // Callers receive the live collection, so adding or removing items through it
	            // changes this object directly.
	            return this._timingClocks;
	        }
	    }
	    
	    /// <summary>
	    /// Gets a list of accuracies required for the different synchronized clock groups.
	    /// </summary>
	    public ITimingClockSyncAccuracyCollection TimingClockSyncAccuracys
	    {
	        // Same lazy scheme as the clocks: built on first read with this object as constructor
	        // argument, then reused, so callers may rely on a non-null result.
	        get
	        {
	            if (this._timingClockSyncAccuracys == null)
	            {
	                // Created only here; DeleteChild and SetPropertyValue empty this collection
	                // but never discard or replace the instance.
	                this._timingClockSyncAccuracys = new TimingClockSyncAccuracyCollection(this);
	            }
	            return this._timingClockSyncAccuracys;
	        }
	    }
	    
	    /// <summary>
	    /// Gets the aggregated TimingConditions.
	    /// </summary>
	    public ITimingConditionCollection TimingConditions
	    {
	        // Lazily built like the other timing collections; the first read, wherever it comes
	        // from, allocates the empty collection with this object as owner argument.
	        get
	        {
	            if (this._timingConditions == null)
	            {
	                this._timingConditions = new TimingConditionCollection(this);
	            }
	            return this._timingConditions;
	        }
	    }
	    
	    /// <summary>
	    /// Gets the aggregated TimingDescriptions.
	    /// </summary>
	    public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
	    {
	        // The descriptions collection is created on first read like the others. It can hold
	        // many different event types, which WriteElementsAsXml and ReadElementsFromXml map to
	        // and from distinct XML tags.
	        get
	        {
	            if (this._timingDescriptions == null)
	            {
	                // The collection type offers one typed AddNew method per description type; the
	                // XML reader uses those to create items of the right concrete type.
	                this._timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
	            }
	            return this._timingDescriptions;
	        }
	    }
	    
	    /// <summary>
	    /// Gets references to the TAGs.
	    /// </summary>
	    public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
	    {
	        // Lazily created on first read and reused afterwards. Guarantees and requirements
	        // accept the same item types and are serialized with the same tags, differing only in
	        // the wrapping element.
	        get
	        {
	            if (this._timingGuarantees == null)
	            {
	                this._timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
	            }
	            return this._timingGuarantees;
	        }
	    }
	    
	    /// <summary>
	    /// Gets references to the TAGs.
	    /// </summary>
	    public ITimingExtension_TimingRequirementsCollection TimingRequirements
	    {
	        // Same lazy pattern as the guarantees; the first read creates an empty collection with
	        // this object passed in, later reads return the same instance.
	        get
	        {
	            if (this._timingRequirements == null)
	            {
	                this._timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
	            }
	            return this._timingRequirements;
	        }
	    }
	    
	    /// <summary>
	    /// Gets or sets the <see cref="TimingResource"/> of this <see cref="MachineTiming"/>.
	    /// </summary>
	    /// <value>The timingResource.</value>
	    public ITimingExtensionResource TimingResource
	    {
	        // Returns null when no resource is set. The indexer, AcceptVisitor, WriteElementsAsXml
	        // and DeleteChild all test for that null before using it.
	        get
	        {
	            return this._timingResource;
	        }
	        // Assigning reparents the new resource to this object; null clears the slot.
	        // CreateTimingResource and ReadElementsFromXml both go through this setter, so every
	        // path shown here that installs a resource also sets its parent.
	        set
	        {
	            this._timingResource = value;
	            if (value != null)
	            {
	                ((IAutosarObjectBase)(value)).ParentElement = this;
	            }
	        }
	    }
	    #endregion
	    #region IMachineTiming Members
	    
	    /// <summary>
	    /// Gets the <see cref="MachineRef"/> of this <see cref="MachineTiming"/>.
	    /// </summary>
	    /// <value>The machineRef.</value>
	    public IMachineObjectRef MachineRef
	    {
	        // The machine reference has no setter and is created on the first read with this
	        // object as constructor argument, so the getter never returns null. Its target is
	        // changed on the returned reference object itself; SetPropertyValue refuses to replace
	        // it.
	        get
	        {
	            if (this._machineRef == null)
	            {
	                this._machineRef = new MachineObjectRef(this);
	            }
	            return this._machineRef;
	        }
	    }
	    #endregion
	    #region IAutosarReferrableObject Members
	    /// <summary>
	    /// Searches a referrable element with the given short name in this part of the
	    /// model.
	    /// </summary>
	    /// <param name="shortName">The short name of the searched referrable element.</param>
	    /// <value>
	    /// The element with the given short name, or null if no such element exists in the
	    /// model.
	    /// </value>
	    public override IAutosarReferrableObject this[string shortName]
	    {
	        // Finds a referrable element by short name among this object's own children, trying
	        // sources in a fixed order and returning the first non-null hit: the six timing
	        // collections, then the timing resource, then the inherited Desc, AdminData,
	        // Introduction and Annotations, and finally the variation point. If two sources hold
	        // the same name, the earlier one wins; a clock and a condition both named C1 resolve
	        // to the clock. Null means no source matched.
	        get
	        {
	            IAutosarReferrableObject retVal;
	            // Reading each collection property here also creates it if it did not exist yet,
	            // so a lookup on a fresh object leaves six empty collections behind.
	            retVal = this.TimingClocks[shortName];
	            if (retVal != null)
	            {
	                // Returning at the first hit means later sources are not consulted at all once
	                // a collection has matched.
	                return retVal;
	            }
	            retVal = this.TimingClockSyncAccuracys[shortName];
	            if (retVal != null)
	            {
	                return retVal;
	            }
	            retVal = this.TimingConditions[shortName];
	            if (retVal != null)
	            {
	                return retVal;
	            }
	            retVal = this.TimingDescriptions[shortName];
	            if (retVal != null)
	            {
	                return retVal;
	            }
	            retVal = this.TimingGuarantees[shortName];
	            if (retVal != null)
	            {
	                return retVal;
	            }
	            retVal = this.TimingRequirements[shortName];
	            if (retVal != null)
	            {
	                return retVal;
	            }
	            // The resource is matched only by its own ShortName, with ordinary case-sensitive
	            // string equality; its children are not searched here, whereas the other sources
	            // are asked through their own indexers.
	            if (TimingResource != null && TimingResource.ShortName == shortName)
	            {
	                return TimingResource;
	            }
	            // Desc, AdminData, Introduction and the variation point are optional and are
	            // null-tested before their indexers are used.
	            if (this.Desc != null)
	            {
	                retVal = this.Desc[shortName];
	                if (retVal != null)
	                {
	                    return retVal;
	                }
	            }
	            if (this.AdminData != null)
	            {
	                retVal = this.AdminData[shortName];
	                if (retVal != null)
	                {
	                    return retVal;
	                }
	            }
	            if (this.Introduction != null)
	            {
	                retVal = this.Introduction[shortName];
	                if (retVal != null)
	                {
	                    return retVal;
	                }
	            }
	            // Annotations is read directly, the same way AcceptVisitor and DeleteChild use it
	            // without a null test.
	            retVal = this.Annotations[shortName];
	            if (retVal != null)
	            {
	                return retVal;
	            }
	            if (this.VariationPoint != null)
	            {
	                // The variation point is searched last, so a name it contains is returned only
	                // when no timing child or documentation element already has that name.
	                retVal = this.VariationPoint[shortName];
	                if (retVal != null)
	                {
	                    return retVal;
	                }
	            }
	            // Reached when every source returned null or was absent; callers must treat null
	            // as not found.
	            return null;
	        }
	    }
	    #endregion
	    #region Create new object.
	            
	    /// <summary>
	    /// Creates a new VariationPoint.
	    /// </summary>
	    /// <returns>The created VariationPoint.</returns>
	    public IVariationPoint CreateVariationPoint()
	    {
	        // The factory result goes through the VariationPoint setter, so it becomes this
	        // object's child and replaces any earlier variation point in this slot.
	        this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
	                    
	        // Reading back through the property returns exactly the instance the setter stored.
	        return this.VariationPoint;
	    }
	            
	    /// <summary>
	    /// Creates a new TimingExtensionResource.
	    /// </summary>
	    /// <returns>The created TimingExtensionResource.</returns>
	    public ITimingExtensionResource CreateTimingResource(string shortName=null)
	    {
	        // The short name is passed to the factory unchanged; with the default null, name
	        // handling is left to the factory. Assigning through the setter makes the new resource
	        // this object's child and replaces any previous resource in the slot.
	        TimingResource = V4xxMain.Factory.CreateTimingExtensionResource(shortName);
	                    
	        // The same instance the setter stored is returned, so callers can fill it in place.
	        return TimingResource;
	    }
	    #endregion
	    #region Accept / AcceptVisitor
	    /// <summary>
	    /// Accepts the specified visitor.
	    /// </summary>
	    /// <param name="visitor">The visitor.</param>
	    /// <param name="role">The name of the property in which this element is
	    /// aggregated.</param>
	    public override void AcceptVisitor(IVisitor visitor, string role = null)
	    {
	        // A deleted element is skipped as a whole: neither it nor any of its children is
	        // visited. Because DeleteChild sets IsDeleted on a removed child, removal also hides
	        // that child from later visitors that still hold it.
	        if (this.IsDeleted)
	        {
	            return;
	        }
	        // The element itself is reported before its level is raised, so it is visited at the
	        // caller's level and its children one level deeper.
	        visitor.Visit(this, role);
	        // Depth gate: with MaxLevel 0 and CurrentLevel 0 on entry, the level becomes 1 here
	        // and every child test below fails, so only this element is visited. With MaxLevel 1,
	        // the direct children are visited at level 1, and their own children are cut off in
	        // the same way.
	        visitor.CurrentLevel++;
	        // Each child is visited only when it has content: collections need Count above zero
	        // and single members need a non-null value. The role string names the property the
	        // child was found under, and the order is inherited members first, then this class's
	        // members.
	        if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
	        {
	            // The level is re-read before every child rather than once, so each test sees the
	            // value as it stands at that point.
	            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
	        }
	        if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
	        {
	            LongName.AcceptVisitor(visitor, "LongName");
	        }
	        if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
	        {
	            Desc.AcceptVisitor(visitor, "Desc");
	        }
	        if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
	        {
	            this.AdminData.AcceptVisitor(visitor, "AdminData");
	        }
	        if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
	        {
	            Introduction.AcceptVisitor(visitor, "Introduction");
	        }
	        // Annotations is counted like the short name fragments; an empty list produces no
	        // visit for that role.
	        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
	        {
	            this.Annotations.AcceptVisitor(visitor, "Annotations");
	        }
	        if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
	        {
	            this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
	        }
	        // Reading Count on a collection property creates it if needed, so visiting a fresh
	        // object leaves the six timing collections allocated but empty.
	        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingClocks.Count > 0)
	        {
	            this.TimingClocks.AcceptVisitor(visitor, "TimingClocks");
	        }
	        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingClockSyncAccuracys.Count > 0)
	        {
	            this.TimingClockSyncAccuracys.AcceptVisitor(visitor, "TimingClockSyncAccuracys");
	        }
	        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingConditions.Count > 0)
	        {
	            this.TimingConditions.AcceptVisitor(visitor, "TimingConditions");
	        }
	        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingDescriptions.Count > 0)
	        {
	            this.TimingDescriptions.AcceptVisitor(visitor, "TimingDescriptions");
	        }
	        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingGuarantees.Count > 0)
	        {
	            this.TimingGuarantees.AcceptVisitor(visitor, "TimingGuarantees");
	        }
	        if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingRequirements.Count > 0)
	        {
	            this.TimingRequirements.AcceptVisitor(visitor, "TimingRequirements");
	        }
	        // The resource is visited under the role TimingResource, the same name used by
	        // GetPropertyValue and the type descriptor.
	        if (visitor.CurrentLevel <= visitor.MaxLevel && TimingResource != null)
	        {
	            TimingResource.AcceptVisitor(visitor, "TimingResource");
	        }
	        // The MachineRef getter creates the reference on demand, so this test always passes
	        // and the reference is visited whenever the level allows, even when it has no target.
	        if (visitor.CurrentLevel <= visitor.MaxLevel && MachineRef != null)
	        {
	            MachineRef.AcceptVisitor(visitor, "MachineRef");
	        }
	        // Restores the caller's level, so siblings visited after this element are tested
	        // against the same depth this element was.
	        visitor.CurrentLevel--;
	    }
	    #endregion
	    #region TypeDescriptor
	    
	    /// <summary>
	    /// Gets the type descriptor for this type.
	    /// </summary>
	    /// <value>The type descriptor for this type.</value>
	    public static new ITypeDescriptor TypeDescriptor
	    {
	        // Builds the descriptor once and caches it in a static field; later reads, from any
	        // instance, return that same object.
	        get
	        {
	            if (_typeDescriptor == null)
	            {
	                // The field is assigned before it is filled, so a nested read of
	                // TypeDescriptor during the setup below returns this same instance instead of
	                // starting a second build.
	                _typeDescriptor = new TypeDescriptor(typeof(MachineTiming));
	                // XsdName, QualifiedName, Description, RecommendedPackage and LifeCycleStatus
	                // are fixed strings; the description repeats the class summary text.
	                _typeDescriptor.XsdName = "MACHINE-TIMING";
	                _typeDescriptor.QualifiedName = "MachineTiming";
	                _typeDescriptor.Description = "This meta-class represents the timing view for a machine. [LifeCycleStatus = DRAFT!!!]";
	                _typeDescriptor.RecommendedPackage = "TimingExtensions";
	                // Linking the base descriptor lets inherited members be described through the
	                // identifiable object's own descriptor instead of being listed again here.
	                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
	                _typeDescriptor.LifeCycleStatus = "draft";
	                // Eleven interface descriptors are recorded as realized by this class, in this
	                // order.
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMachineTimingHelper.TypeDescriptor);
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	                _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
	                // Property descriptors are not built here; each is looked up by name in the
	                // descriptor of the interface that declares it, so these keys must match the
	                // names used there. The nine names are the same as those handled by
	                // GetPropertyValue and SetPropertyValue.
	                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
	                _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClocks"]);
	                _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClockSyncAccuracys"]);
	                _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingConditions"]);
	                _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptions"]);
	                _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingGuarantees"]);
	                _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingRequirements"]);
	                _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingResource"]);
	                // The machine reference comes from the machine timing helper, while the seven
	                // timing properties before it come from the timing extension helper.
	                _typeDescriptor.PropertyDescriptors.Add(IMachineTimingHelper.TypeDescriptor.PropertyDescriptors["MachineRef"]);
	            }
	            // Every read after the first returns the cached descriptor without re-adding
	            // anything.
	            return _typeDescriptor;
	        }
	    }
	        
	    /// <summary>
	    /// Gets the type descriptor for <see cref="IAutosarObject"/> types.
	    /// </summary>
	    /// <returns>The type descriptor for <see cref="IAutosarObject"/> types.</returns>
	    public override ITypeDescriptor GetTypeDescriptor()
	    {
	        // The instance method forwards to the static property, so code holding a base-typed
	        // reference gets this class's descriptor through the virtual call, which the static
	        // new property alone would not give.
	        return TypeDescriptor;
	    }
	    #endregion
	    #region Get/SetPropertyValue
	            
	    /// <summary>
	    /// Gets the value of a property with the given name.
	    /// </summary>
	    /// <param name="propertyName">The name of the property.</param>
	    /// <param name="found">Indicates whether such a property exists.</param>
	    /// <returns>The value of the property.</returns>
	    public override object GetPropertyValue(string propertyName, ref bool found)
	    {
	        // The base class is asked first, so inherited names are resolved there and never reach
	        // the tests below; a name known in both places returns the base value.
	        object propertyValue = base.GetPropertyValue(propertyName, ref found);
	        if (found)
	        {
	            // The base has already set found, so it is passed on unchanged.
	            return propertyValue;
	        }
	        // Names are compared with ordinary case-sensitive string equality, so variationPoint
	        // in lower camel case does not match and falls through to found = false.
	        if (propertyName == "VariationPoint")
	        {
	            // found is set before returning, so a null value, such as a variation point that
	            // was never assigned, is still reported as an existing property.
	            found = true;
	            return this.VariationPoint;
	        }
	        // Returns the live collection object, created on demand, not a copy; changes made
	        // through the returned value change this object.
	        if (propertyName == "TimingClocks")
	        {
	            found = true;
	            return this.TimingClocks;
	        }
	        if (propertyName == "TimingClockSyncAccuracys")
	        {
	            found = true;
	            return this.TimingClockSyncAccuracys;
	        }
	        if (propertyName == "TimingConditions")
	        {
	            found = true;
	            return this.TimingConditions;
	        }
	        if (propertyName == "TimingDescriptions")
	        {
	            found = true;
	            return this.TimingDescriptions;
	        }
	        if (propertyName == "TimingGuarantees")
	        {
	            found = true;
	            return this.TimingGuarantees;
	        }
	        if (propertyName == "TimingRequirements")
	        {
	            found = true;
	            return this.TimingRequirements;
	        }
	        if (propertyName == "TimingResource")
	        {
	            found = true;
	            return this.TimingResource;
	        }
	        // The machine reference can be read here even though SetPropertyValue rejects writing
	        // it.
	        if (propertyName == "MachineRef")
	        {
	            found = true;
	            return this.MachineRef;
	        }
	        // Unknown names end here with found cleared and a null result. Callers distinguish
	        // this from a known property whose value is null, such as an unset TimingResource,
	        // only by checking found.
	        found = false;
	        return null;
	    }
	            
	    /// <summary>
	    /// Sets the value of a property with the given name.
	    /// </summary>
	    /// <param name="propertyName">The name of the property.</param>
	    /// <param name="value">The value of the property.</param>
	    /// <returns>Indicates whether such a property exists.</returns>
	    public override bool SetPropertyValue(string propertyName, object value)
	    {
	        // Base first, as in GetPropertyValue; true from the base means the name was handled
	        // there and nothing below runs.
	        if (base.SetPropertyValue(propertyName, value))
	        {
	            return true;
	        }
	        if (propertyName == "VariationPoint")
	        {
	            // The as-cast turns a value of another type into null, which the setter stores, so
	            // a value of the wrong type clears the variation point rather than throwing.
	            this.VariationPoint = value as IVariationPoint;
	            return true;
	        }
	        if (propertyName == "TimingClocks")
	        {
	            // Collection properties are replaced by content, not by instance: the existing
	            // collection is cleared and refilled item by item in enumeration order. The value
	            // must be a non-null enumerable of the item type, because the result of the
	            // as-cast is handed straight to foreach. Passing a list of two clocks leaves
	            // TimingClocks holding exactly those two, in list order.
	            this.TimingClocks.Clear();
	            foreach (ITdletZoneClock item in value as IEnumerable<ITdletZoneClock>) {
	                this.TimingClocks.Add(item);
	            }
	            return true;
	        }
	        if (propertyName == "TimingClockSyncAccuracys")
	        {
	            // Same clear-then-refill rule as the clocks; the collection instance handed out by
	            // the getter stays the same, only its items change.
	            this.TimingClockSyncAccuracys.Clear();
	            foreach (ITimingClockSyncAccuracy item in value as IEnumerable<ITimingClockSyncAccuracy>) {
	                this.TimingClockSyncAccuracys.Add(item);
	            }
	            return true;
	        }
	        if (propertyName == "TimingConditions")
	        {
	            // Conditions are replaced the same way; an empty enumerable leaves the collection
	            // empty but still present.
	            this.TimingConditions.Clear();
	            foreach (ITimingCondition item in value as IEnumerable<ITimingCondition>) {
	                this.TimingConditions.Add(item);
	            }
	            return true;
	        }
	        if (propertyName == "TimingDescriptions")
	        {
	            // Descriptions of any supported type can be added here through the plain Add; the
	            // type of each item later decides its XML tag.
	            this.TimingDescriptions.Clear();
	            foreach (ITimingExtension_TimingDescription item in value as IEnumerable<ITimingExtension_TimingDescription>) {
	                this.TimingDescriptions.Add(item);
	            }
	            return true;
	        }
	        if (propertyName == "TimingGuarantees")
	        {
	            // Same replacement rule for guarantees; items keep the order in which the value
	            // enumerates them.
	            this.TimingGuarantees.Clear();
	            foreach (ITimingExtension_TimingGuarantee item in value as IEnumerable<ITimingExtension_TimingGuarantee>) {
	                this.TimingGuarantees.Add(item);
	            }
	            return true;
	        }
	        if (propertyName == "TimingRequirements")
	        {
	            // Same replacement rule for requirements.
	            this.TimingRequirements.Clear();
	            foreach (ITimingExtension_TimingRequirement item in value as IEnumerable<ITimingExtension_TimingRequirement>) {
	                this.TimingRequirements.Add(item);
	            }
	            return true;
	        }
	        if (propertyName == "TimingResource")
	        {
	            // Same as-cast rule as the variation point: anything that is not an
	            // ITimingExtensionResource clears the slot through the setter.
	            this.TimingResource = value as ITimingExtensionResource;
	            return true;
	        }
	        if (propertyName == "MachineRef")
	        {
	            // The reference is read-only as a property; callers change its target through the
	            // object MachineRef returns. Throwing here, rather than returning false, reports
	            // the name as known but not writable.
	            throw new AutosarArgumentOutOfRangeException("Object reference property 'MachineTiming.MachineRef' is readonly.");
	        }
	        // False tells the caller that neither this type nor its base has a property of that
	        // name.
	        return false;
	    }
	    #endregion
	    #region DeleteChild
	    /// <summary>
	    /// Deletes a direct child of this item. The assigned IsDeleted property of the
	    /// deleted child is called with value = True.
	    /// </summary>
	    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
	    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	    {
	        // A non-null child is first asked to delete all of its own children, through
	        // DeleteChild with null, and is then marked deleted; only afterwards is it detached
	        // from this object below. With IsDeleted set, a visitor that still reaches it skips
	        // it.
	        if (objectToBeDeleted != null)
	        {
	            objectToBeDeleted.DeleteChild(null);
	            objectToBeDeleted.IsDeleted = true;
	        }
	        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
	        if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
	        {
	            // The fragment collection performs the removal. For a specific child, the as-cast
	            // yields null when it is not a short name fragment, and the Contains test on that
	            // result decides whether this branch applies.
	            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
	            if (objectToBeDeleted != null) return;
	        }
	        // Single-valued children are matched with == against the object and cleared by
	        // assigning null; the return that follows stops the search at the first member that
	        // matched.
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
	            // Annotations are removed through the collection's own DeleteChild, like the
	            // fragments and the timing collections, rather than by assigning null.
	            this.Annotations.DeleteChild(objectToBeDeleted);
	            if (objectToBeDeleted != null) return;
	        }
	        if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
	        {
	            // Clearing goes through the VariationPoint setter; with null, nothing is
	            // reparented.
	            this.VariationPoint = null;
	            if (objectToBeDeleted != null) return;
	        }
	        if (objectToBeDeleted == null || this.TimingClocks.Contains(objectToBeDeleted as ITdletZoneClock))
	        {
	            // Removing a clock that sits in TimingClocks: the branches above fail, this
	            // Contains test succeeds, the collection deletes it and the method returns without
	            // looking at the later members.
	            this.TimingClocks.DeleteChild(objectToBeDeleted);
	            if (objectToBeDeleted != null) return;
	        }
	        if (objectToBeDeleted == null || this.TimingClockSyncAccuracys.Contains(objectToBeDeleted as ITimingClockSyncAccuracy))
	        {
	            this.TimingClockSyncAccuracys.DeleteChild(objectToBeDeleted);
	            if (objectToBeDeleted != null) return;
	        }
	        if (objectToBeDeleted == null || this.TimingConditions.Contains(objectToBeDeleted as ITimingCondition))
	        {
	            this.TimingConditions.DeleteChild(objectToBeDeleted);
	            if (objectToBeDeleted != null) return;
	        }
	        if (objectToBeDeleted == null || this.TimingDescriptions.Contains(objectToBeDeleted as ITimingExtension_TimingDescription))
	        {
	            this.TimingDescriptions.DeleteChild(objectToBeDeleted);
	            if (objectToBeDeleted != null) return;
	        }
	        if (objectToBeDeleted == null || this.TimingGuarantees.Contains(objectToBeDeleted as ITimingExtension_TimingGuarantee))
	        {
	            this.TimingGuarantees.DeleteChild(objectToBeDeleted);
	            if (objectToBeDeleted != null) return;
	        }
	        if (objectToBeDeleted == null || this.TimingRequirements.Contains(objectToBeDeleted as ITimingExtension_TimingRequirement))
	        {
	            this.TimingRequirements.DeleteChild(objectToBeDeleted);
	            if (objectToBeDeleted != null) return;
	        }
	        // This branch also ends the null case: once every member above has been cleared or
	        // emptied, the resource is cleared and the method returns here. The exception below is
	        // therefore reached only for a non-null object that no branch matched.
	        if (objectToBeDeleted == null || this.TimingResource == objectToBeDeleted)
	        {
	            this.TimingResource = null;
	            return;
	        }
	        // The object is neither a member of this timing view nor an item in any of its
	        // collections.
	        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
	    }
	    #endregion
	    #region Public methods
	    
	    /// <summary>
	    /// Writes the data of this instance (including all child elements) as XML (all
	    /// elements below an opening tag).
	    /// </summary>
	    /// <param name="xmlWriter">The XmlWriter used for writing.</param>
	    public override void WriteElementsAsXml(XmlWriter xmlWriter)
	    {
	        // Inherited elements are written first, so within this object's XML the base content
	        // precedes the variation point and timing elements. The sequence below must stay in
	        // step with ReadElementsFromXml, which tests each tag once in the same order.
	        base.WriteElementsAsXml(xmlWriter);
	        //----------------------------------------------------------------
	        if (this.VariationPoint != null)
	        {
	            // For Element 'variationPoint'
	            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
	            ((IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
	        }
	        //--- Group element 'timingExtensions' ---
	        //----------------------------------------
	        if (this.TimingClocks.Count > 0)
	        {
	            // For Element 'TimingClocks'
	            xmlWriter.WriteStartElement("TIMING-CLOCKS", XmlFormatHelpers.ArNamespaceUrl);
	            // The foreach loop variable has the concrete TdletZoneClock type, which inserts a
	            // cast per item, so every item in TimingClocks must be that class. Each item gets
	            // its own TDLET-ZONE-CLOCK wrapper inside TIMING-CLOCKS, and an empty collection
	            // writes no wrapper at all.
	            foreach (TdletZoneClock curTimingClocks in this.TimingClocks)
	            {
	                // for element of type 'tdletZoneClock'
	                // Create element 'tdletZoneClockVariant'
	                xmlWriter.WriteStartElement("TDLET-ZONE-CLOCK", XmlFormatHelpers.ArNamespaceUrl);
	                // The child writes its content inside the per-item tag opened just above; the
	                // outer TIMING-CLOCKS tag is closed after the loop.
	                curTimingClocks.WriteAsXml(xmlWriter);
	                xmlWriter.WriteEndElement();
	            }
	            xmlWriter.WriteEndElement();
	        }
	        //--- Group element 'timingExtensions' ---
	        //----------------------------------------
	        if (this.TimingClockSyncAccuracys.Count > 0)
	        {
	            // For Element 'TimingClockSyncAccuracys'
	            xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACYS", XmlFormatHelpers.ArNamespaceUrl);
	            // Same pattern for accuracies; the concrete loop type TimingClockSyncAccuracy
	            // again requires every item to be that class.
	            foreach (TimingClockSyncAccuracy curTimingClockSyncAccuracys in this.TimingClockSyncAccuracys)
	            {
	                // for element of type 'timingClockSyncAccuracy'
	                // Create element 'timingClockSyncAccuracyVariant'
	                xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACY", XmlFormatHelpers.ArNamespaceUrl);
	                curTimingClockSyncAccuracys.WriteAsXml(xmlWriter);
	                xmlWriter.WriteEndElement();
	            }
	            xmlWriter.WriteEndElement();
	        }
	        //--- Group element 'timingExtensions' ---
	        //----------------------------------------
	        if (this.TimingConditions.Count > 0)
	        {
	            // For Element 'TimingConditions'
	            xmlWriter.WriteStartElement("TIMING-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
	            // Same pattern for conditions, with each item cast to the concrete TimingCondition
	            // class.
	            foreach (TimingCondition curTimingConditions in this.TimingConditions)
	            {
	                // for element of type 'timingCondition'
	                // Create element 'timingConditionVariant'
	                xmlWriter.WriteStartElement("TIMING-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
	                curTimingConditions.WriteAsXml(xmlWriter);
	                xmlWriter.WriteEndElement();
	            }
	            xmlWriter.WriteEndElement();
	        }
	        //--- Group element 'timingExtensions' ---
	        //----------------------------------------
	        if (this.TimingDescriptions.Count > 0)
	        {
	            // For Element 'TimingDescriptions'
	            xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.ArNamespaceUrl);
	            // The descriptions collection holds many different event types, each written under
	            // its own tag. The enumerator is driven by hand so that items keep their
	            // collection order while the tag is chosen from each item's type.
	            IEnumerator<ITimingExtension_TimingDescription> enumerator = this.TimingDescriptions.GetEnumerator();
	            // The first MoveNext positions on the first element; hasMore then tells whether
	            // there is a current item.
	            bool hasMore = enumerator.MoveNext();
	            // Each outer pass runs the type loops in a fixed order; a type loop writes
	            // consecutive items of its type and stops at the first item of another type. With
	            // Frame, Frame, Complex: the Complex loop sees a Frame and does nothing, the Frame
	            // loop writes both frames and moves to the Complex item with hasMore true; the
	            // second pass writes it in the Complex loop, MoveNext returns false and the outer
	            // loop ends. Output order equals collection order.
	            while (hasMore)
	            {
	                // Reset so that a pass ends the outer loop unless some type loop advances the
	                // enumerator; hasMore ends up holding the result of the last MoveNext made
	                // during the pass.
	                hasMore = false;
	                // These are interface tests, so an item that implements more than one of the
	                // 23 description interfaces is written under the tag of the earliest matching
	                // loop in this sequence.
	                while (enumerator.Current is ITdEventBswInternalBehavior)
	                {
	                    ITdEventBswInternalBehavior curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventBswInternalBehavior)enumerator.Current;
	                    // for element of type 'tdEventBswInternalBehavior'
	                    // Create element 'tdEventBswInternalBehaviorVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    // Advancing inside the type loop lets a run of items of the same type be
	                    // written in one go, and the returned flag feeds the outer loop.
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventBswModeDeclaration)
	                {
	                    ITdEventBswModeDeclaration curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventBswModeDeclaration)enumerator.Current;
	                    // for element of type 'tdEventBswModeDeclaration'
	                    // Create element 'tdEventBswModeDeclarationVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventBswModule)
	                {
	                    ITdEventBswModule curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventBswModule)enumerator.Current;
	                    // for element of type 'tdEventBswModule'
	                    // Create element 'tdEventBswModuleVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventComplex)
	                {
	                    ITdEventComplex curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventComplex)enumerator.Current;
	                    // for element of type 'tdEventComplex'
	                    // Create element 'tdEventComplexVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventFrClusterCycleStart)
	                {
	                    ITdEventFrClusterCycleStart curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventFrClusterCycleStart)enumerator.Current;
	                    // for element of type 'tdEventFrClusterCycleStart'
	                    // Create element 'tdEventFrClusterCycleStartVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventFrame)
	                {
	                    ITdEventFrame curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventFrame)enumerator.Current;
	                    // for element of type 'tdEventFrame'
	                    // Create element 'tdEventFrameVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventFrameEthernet)
	                {
	                    ITdEventFrameEthernet curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventFrameEthernet)enumerator.Current;
	                    // for element of type 'tdEventFrameEthernet'
	                    // Create element 'tdEventFrameEthernetVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-FRAME-ETHERNET", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventIPdu)
	                {
	                    ITdEventIPdu curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventIPdu)enumerator.Current;
	                    // for element of type 'tdEventIPdu'
	                    // Create element 'tdEventIPduVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventISignal)
	                {
	                    ITdEventISignal curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventISignal)enumerator.Current;
	                    // for element of type 'tdEventISignal'
	                    // Create element 'tdEventISignalVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventModeDeclaration)
	                {
	                    ITdEventModeDeclaration curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventModeDeclaration)enumerator.Current;
	                    // for element of type 'tdEventModeDeclaration'
	                    // Create element 'tdEventModeDeclarationVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventOperation)
	                {
	                    ITdEventOperation curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventOperation)enumerator.Current;
	                    // for element of type 'tdEventOperation'
	                    // Create element 'tdEventOperationVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventServiceInstanceDiscovery)
	                {
	                    ITdEventServiceInstanceDiscovery curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventServiceInstanceDiscovery)enumerator.Current;
	                    // for element of type 'tdEventServiceInstanceDiscovery'
	                    // Create element 'tdEventServiceInstanceDiscoveryVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-DISCOVERY", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventServiceInstanceEvent)
	                {
	                    ITdEventServiceInstanceEvent curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventServiceInstanceEvent)enumerator.Current;
	                    // for element of type 'tdEventServiceInstanceEvent'
	                    // Create element 'tdEventServiceInstanceEventVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-EVENT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventServiceInstanceField)
	                {
	                    ITdEventServiceInstanceField curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventServiceInstanceField)enumerator.Current;
	                    // for element of type 'tdEventServiceInstanceField'
	                    // Create element 'tdEventServiceInstanceFieldVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-FIELD", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventServiceInstanceMethod)
	                {
	                    ITdEventServiceInstanceMethod curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventServiceInstanceMethod)enumerator.Current;
	                    // for element of type 'tdEventServiceInstanceMethod'
	                    // Create element 'tdEventServiceInstanceMethodVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-METHOD", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventSwcInternalBehavior)
	                {
	                    ITdEventSwcInternalBehavior curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventSwcInternalBehavior)enumerator.Current;
	                    // for element of type 'tdEventSwcInternalBehavior'
	                    // Create element 'tdEventSwcInternalBehaviorVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventSwcInternalBehaviorReference)
	                {
	                    ITdEventSwcInternalBehaviorReference curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventSwcInternalBehaviorReference)enumerator.Current;
	                    // for element of type 'tdEventSwcInternalBehaviorReference'
	                    // Create element 'tdEventSwcInternalBehaviorReferenceVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventTrigger)
	                {
	                    ITdEventTrigger curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventTrigger)enumerator.Current;
	                    // for element of type 'tdEventTrigger'
	                    // Create element 'tdEventTriggerVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventTtCanCycleStart)
	                {
	                    ITdEventTtCanCycleStart curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventTtCanCycleStart)enumerator.Current;
	                    // for element of type 'tdEventTtCanCycleStart'
	                    // Create element 'tdEventTtCanCycleStartVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventVariableDataPrototype)
	                {
	                    ITdEventVariableDataPrototype curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventVariableDataPrototype)enumerator.Current;
	                    // for element of type 'tdEventVariableDataPrototype'
	                    // Create element 'tdEventVariableDataPrototypeVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventVfbPortGroup)
	                {
	                    ITdEventVfbPortGroup curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventVfbPortGroup)enumerator.Current;
	                    // for element of type 'tdEventVfbPortGroup'
	                    // Create element 'tdEventVfbPortGroupVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-VFB-PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ITdEventVfbReference)
	                {
	                    ITdEventVfbReference curTimingDescriptions;
	                    curTimingDescriptions = (ITdEventVfbReference)enumerator.Current;
	                    // for element of type 'tdEventVfbReference'
	                    // Create element 'tdEventVfbReferenceVariant'
	                    xmlWriter.WriteStartElement("TD-EVENT-VFB-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                // The event chain is the last of the 23 description types; its loop runs at
	                // the end of each pass, after all the event types.
	                while (enumerator.Current is ITimingDescriptionEventChain)
	                {
	                    ITimingDescriptionEventChain curTimingDescriptions;
	                    curTimingDescriptions = (ITimingDescriptionEventChain)enumerator.Current;
	                    // for element of type 'timingDescriptionEventChain'
	                    // Create element 'timingDescriptionEventChainVariant'
	                    xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingDescriptions)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	            }
	            // Closes TIMING-DESCRIPTIONS once every item has been written; as for the other
	            // collections, the wrapper is emitted only when Count is above zero.
	            xmlWriter.WriteEndElement();
	        }
	        //--- Group element 'timingExtensions' ---
	        //----------------------------------------
	        if (this.TimingGuarantees.Count > 0)
	        {
	            // For Element 'TimingGuarantees'
	            xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.ArNamespaceUrl);
	            // Guarantees use the same hand-driven enumerator scheme as descriptions, with
	            // constraint and event-triggering types in place of event types; the run-by-type
	            // example given for descriptions applies unchanged.
	            IEnumerator<ITimingExtension_TimingGuarantee> enumerator = this.TimingGuarantees.GetEnumerator();
	            bool hasMore = enumerator.MoveNext();
	            while (hasMore)
	            {
	                hasMore = false;
	                // Guarantees and requirements test the same twelve types and write them under
	                // the same tags, so an item is serialized identically in either collection;
	                // only the wrapping element, TIMING-GUARANTEES or TIMING-REQUIREMENTS,
	                // differs.
	                while (enumerator.Current is IAgeConstraint)
	                {
	                    IAgeConstraint curTimingGuarantees;
	                    curTimingGuarantees = (IAgeConstraint)enumerator.Current;
	                    // for element of type 'ageConstraint'
	                    // Create element 'ageConstraintVariant'
	                    xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IArbitraryEventTriggering)
	                {
	                    IArbitraryEventTriggering curTimingGuarantees;
	                    curTimingGuarantees = (IArbitraryEventTriggering)enumerator.Current;
	                    // for element of type 'arbitraryEventTriggering'
	                    // Create element 'arbitraryEventTriggeringVariant'
	                    xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IBurstPatternEventTriggering)
	                {
	                    IBurstPatternEventTriggering curTimingGuarantees;
	                    curTimingGuarantees = (IBurstPatternEventTriggering)enumerator.Current;
	                    // for element of type 'burstPatternEventTriggering'
	                    // Create element 'burstPatternEventTriggeringVariant'
	                    xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IConcretePatternEventTriggering)
	                {
	                    IConcretePatternEventTriggering curTimingGuarantees;
	                    curTimingGuarantees = (IConcretePatternEventTriggering)enumerator.Current;
	                    // for element of type 'concretePatternEventTriggering'
	                    // Create element 'concretePatternEventTriggeringVariant'
	                    xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IExecutionOrderConstraint)
	                {
	                    IExecutionOrderConstraint curTimingGuarantees;
	                    curTimingGuarantees = (IExecutionOrderConstraint)enumerator.Current;
	                    // for element of type 'executionOrderConstraint'
	                    // Create element 'executionOrderConstraintVariant'
	                    xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IExecutionTimeConstraint)
	                {
	                    IExecutionTimeConstraint curTimingGuarantees;
	                    curTimingGuarantees = (IExecutionTimeConstraint)enumerator.Current;
	                    // for element of type 'executionTimeConstraint'
	                    // Create element 'executionTimeConstraintVariant'
	                    xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ILatencyTimingConstraint)
	                {
	                    ILatencyTimingConstraint curTimingGuarantees;
	                    curTimingGuarantees = (ILatencyTimingConstraint)enumerator.Current;
	                    // for element of type 'latencyTimingConstraint'
	                    // Create element 'latencyTimingConstraintVariant'
	                    xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IOffsetTimingConstraint)
	                {
	                    IOffsetTimingConstraint curTimingGuarantees;
	                    curTimingGuarantees = (IOffsetTimingConstraint)enumerator.Current;
	                    // for element of type 'offsetTimingConstraint'
	                    // Create element 'offsetTimingConstraintVariant'
	                    xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IPeriodicEventTriggering)
	                {
	                    IPeriodicEventTriggering curTimingGuarantees;
	                    curTimingGuarantees = (IPeriodicEventTriggering)enumerator.Current;
	                    // for element of type 'periodicEventTriggering'
	                    // Create element 'periodicEventTriggeringVariant'
	                    xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ISporadicEventTriggering)
	                {
	                    ISporadicEventTriggering curTimingGuarantees;
	                    curTimingGuarantees = (ISporadicEventTriggering)enumerator.Current;
	                    // for element of type 'sporadicEventTriggering'
	                    // Create element 'sporadicEventTriggeringVariant'
	                    xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ISynchronizationPointConstraint)
	                {
	                    ISynchronizationPointConstraint curTimingGuarantees;
	                    curTimingGuarantees = (ISynchronizationPointConstraint)enumerator.Current;
	                    // for element of type 'synchronizationPointConstraint'
	                    // Create element 'synchronizationPointConstraintVariant'
	                    xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ISynchronizationTimingConstraint)
	                {
	                    ISynchronizationTimingConstraint curTimingGuarantees;
	                    curTimingGuarantees = (ISynchronizationTimingConstraint)enumerator.Current;
	                    // for element of type 'synchronizationTimingConstraint'
	                    // Create element 'synchronizationTimingConstraintVariant'
	                    xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingGuarantees)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	            }
	            // Closes the guarantees wrapper opened before the enumerator was created.
	            xmlWriter.WriteEndElement();
	        }
	        //--- Group element 'timingExtensions' ---
	        //----------------------------------------
	        if (this.TimingRequirements.Count > 0)
	        {
	            // For Element 'TimingRequirements'
	            xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
	            // Same scheme again. With Periodic, Age: the first pass skips the Age loop, the
	            // Periodic loop writes its item and moves to Age with hasMore true; the second
	            // pass writes Age in the first loop, and since that last MoveNext returns false
	            // the outer loop stops after the pass.
	            IEnumerator<ITimingExtension_TimingRequirement> enumerator = this.TimingRequirements.GetEnumerator();
	            bool hasMore = enumerator.MoveNext();
	            while (hasMore)
	            {
	                hasMore = false;
	                while (enumerator.Current is IAgeConstraint)
	                {
	                    IAgeConstraint curTimingRequirements;
	                    curTimingRequirements = (IAgeConstraint)enumerator.Current;
	                    // for element of type 'ageConstraint'
	                    // Create element 'ageConstraintVariant'
	                    xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IArbitraryEventTriggering)
	                {
	                    IArbitraryEventTriggering curTimingRequirements;
	                    curTimingRequirements = (IArbitraryEventTriggering)enumerator.Current;
	                    // for element of type 'arbitraryEventTriggering'
	                    // Create element 'arbitraryEventTriggeringVariant'
	                    xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IBurstPatternEventTriggering)
	                {
	                    IBurstPatternEventTriggering curTimingRequirements;
	                    curTimingRequirements = (IBurstPatternEventTriggering)enumerator.Current;
	                    // for element of type 'burstPatternEventTriggering'
	                    // Create element 'burstPatternEventTriggeringVariant'
	                    xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IConcretePatternEventTriggering)
	                {
	                    IConcretePatternEventTriggering curTimingRequirements;
	                    curTimingRequirements = (IConcretePatternEventTriggering)enumerator.Current;
	                    // for element of type 'concretePatternEventTriggering'
	                    // Create element 'concretePatternEventTriggeringVariant'
	                    xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IExecutionOrderConstraint)
	                {
	                    IExecutionOrderConstraint curTimingRequirements;
	                    curTimingRequirements = (IExecutionOrderConstraint)enumerator.Current;
	                    // for element of type 'executionOrderConstraint'
	                    // Create element 'executionOrderConstraintVariant'
	                    xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IExecutionTimeConstraint)
	                {
	                    IExecutionTimeConstraint curTimingRequirements;
	                    curTimingRequirements = (IExecutionTimeConstraint)enumerator.Current;
	                    // for element of type 'executionTimeConstraint'
	                    // Create element 'executionTimeConstraintVariant'
	                    xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ILatencyTimingConstraint)
	                {
	                    ILatencyTimingConstraint curTimingRequirements;
	                    curTimingRequirements = (ILatencyTimingConstraint)enumerator.Current;
	                    // for element of type 'latencyTimingConstraint'
	                    // Create element 'latencyTimingConstraintVariant'
	                    xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IOffsetTimingConstraint)
	                {
	                    IOffsetTimingConstraint curTimingRequirements;
	                    curTimingRequirements = (IOffsetTimingConstraint)enumerator.Current;
	                    // for element of type 'offsetTimingConstraint'
	                    // Create element 'offsetTimingConstraintVariant'
	                    xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is IPeriodicEventTriggering)
	                {
	                    IPeriodicEventTriggering curTimingRequirements;
	                    curTimingRequirements = (IPeriodicEventTriggering)enumerator.Current;
	                    // for element of type 'periodicEventTriggering'
	                    // Create element 'periodicEventTriggeringVariant'
	                    xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ISporadicEventTriggering)
	                {
	                    ISporadicEventTriggering curTimingRequirements;
	                    curTimingRequirements = (ISporadicEventTriggering)enumerator.Current;
	                    // for element of type 'sporadicEventTriggering'
	                    // Create element 'sporadicEventTriggeringVariant'
	                    xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ISynchronizationPointConstraint)
	                {
	                    ISynchronizationPointConstraint curTimingRequirements;
	                    curTimingRequirements = (ISynchronizationPointConstraint)enumerator.Current;
	                    // for element of type 'synchronizationPointConstraint'
	                    // Create element 'synchronizationPointConstraintVariant'
	                    xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	                while (enumerator.Current is ISynchronizationTimingConstraint)
	                {
	                    ISynchronizationTimingConstraint curTimingRequirements;
	                    curTimingRequirements = (ISynchronizationTimingConstraint)enumerator.Current;
	                    // for element of type 'synchronizationTimingConstraint'
	                    // Create element 'synchronizationTimingConstraintVariant'
	                    xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)(curTimingRequirements)).WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                    hasMore = enumerator.MoveNext();
	                }
	            }
	            xmlWriter.WriteEndElement();
	        }
	        // The resource is optional; with none set, no TIMING-RESOURCE element is written, and
	        // on reading, a missing element leaves TimingResource untouched.
	        if (TimingResource != null)
	        {
	            // for element of type 'timingExtensionResource'
	            // Create element 'timingResourceVariant'
	            xmlWriter.WriteStartElement("TIMING-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
	            ((IXmlFormat)(TimingResource)).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
	        }
	        // The getter creates the reference on demand, so the first test always holds; whether
	        // MACHINE-REF is written depends only on a non-empty TargetPath, so a reference with
	        // no target is left out of the output.
	        if (this.MachineRef  != null &&  !String.IsNullOrEmpty(MachineRef.TargetPath)    )
	        {
	            // For Element 'machineRef'
	            xmlWriter.WriteStartElement("MACHINE-REF", XmlFormatHelpers.ArNamespaceUrl);
	            ((IXmlFormat)this.MachineRef).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
	        }
	    }
	            
	    /// <summary>
	    /// Reads the data of this instance (including all child elements) from XML.
	    /// </summary>
	    /// <param name="xmlReader">The XmlReader used for reading.</param>
	    public override void ReadElementsFromXml(XmlReader xmlReader)
	    {
	        // After the inherited elements are consumed, each block below tests the current node
	        // once and, on a match, consumes that element and leaves the reader on the following
	        // node. The blocks run in the writer's order, so an element placed after a later
	        // sibling in the file is not picked up by its own block.
	        base.ReadElementsFromXml(xmlReader);
	        //----------------------------------------------------------------
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
	        {
	            // CreateVariationPoint already stores its result through the setter, so this
	            // assignment stores the same instance a second time; the new object is reparented
	            // before its content is read.
	            this.VariationPoint = CreateVariationPoint();
	            ((IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
	            // Moves past the node on which the child's ReadFromXml stopped, so the next block
	            // examines the following sibling.
	            xmlReader.Read();
	        }
	        // Read group element 'timingExtensions' (IsAbstract = False)
	        //------------------------------------
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCKS")
	        {
	            // A self-closing TIMING-CLOCKS element has no separate end tag, so the inner loop,
	            // which exits only on an end tag named TIMING-CLOCKS, must be skipped for it. The
	            // Read at the end of the block then moves past the element in both cases.
	            if (!xmlReader.IsEmptyElement) {
	                // Proceed with the next XML node, so we read the contents of the element.
	                xmlReader.Read();
	                // Read all contained XML subelements.
	                while (true)
	                {
	                    // Each TDLET-ZONE-CLOCK child adds a new, empty item to the collection
	                    // first and then fills it from the XML, so items appear in file order and
	                    // are already in the collection while their content is read.
	                    if (xmlReader.NodeType == XmlNodeType.Element &&
	                        xmlReader.LocalName == "TDLET-ZONE-CLOCK")
	                    {
	                        ((IXmlFormat)(this.TimingClocks.AddNew())).ReadFromXml(xmlReader);
	                        // After a child is read, this Read moves to the next sibling or to the
	                        // closing TIMING-CLOCKS tag tested below.
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.EndElement &&
	                             xmlReader.LocalName == "TIMING-CLOCKS")
	                    {
	                        // Breaking here leaves the reader on the end tag; the Read after the
	                        // loop consumes it.
	                        break;
	                    }
	                    else
	                    {
	                        // Any other node, such as an unknown element, goes to the shared
	                        // handler. The loop has no other way forward, so it relies on that
	                        // handler moving the reader on or throwing; otherwise the same node
	                        // would be examined again.
	                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,"TIMING-CLOCKS" );
	                    }
	                }
	            }
	            // Consumes the closing tag, or the self-closing element itself, so the next block
	            // starts on the following sibling.
	            xmlReader.Read();
	        }
	        // Read group element 'timingExtensions' (IsAbstract = False)
	        //------------------------------------
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
	        {
	            // Same empty-element rule as for the clocks: the inner loop runs only when the
	            // wrapper has content and a real end tag.
	            if (!xmlReader.IsEmptyElement) {
	                // Proceed with the next XML node, so we read the contents of the element.
	                xmlReader.Read();
	                // Read all contained XML subelements.
	                while (true)
	                {
	                    // A single child tag is accepted here; each match adds a new accuracy item
	                    // and fills it from the XML.
	                    if (xmlReader.NodeType == XmlNodeType.Element &&
	                        xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACY")
	                    {
	                        ((IXmlFormat)(this.TimingClockSyncAccuracys.AddNew())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.EndElement &&
	                             xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
	                    {
	                        break;
	                    }
	                    else
	                    {
	                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,"TIMING-CLOCK-SYNC-ACCURACYS" );
	                    }
	                }
	            }
	            // Steps past the closing or self-closing TIMING-CLOCK-SYNC-ACCURACYS tag before
	            // the conditions block tests the next node.
	            xmlReader.Read();
	        }
	        // Read group element 'timingExtensions' (IsAbstract = False)
	        //------------------------------------
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITIONS")
	        {
	            // Conditions are read with the same wrapper handling; an empty TIMING-CONDITIONS
	            // element leaves the collection unchanged.
	            if (!xmlReader.IsEmptyElement) {
	                // Proceed with the next XML node, so we read the contents of the element.
	                xmlReader.Read();
	                // Read all contained XML subelements.
	                while (true)
	                {
	                    // Each TIMING-CONDITION child becomes a new condition appended after any
	                    // items already present.
	                    if (xmlReader.NodeType == XmlNodeType.Element &&
	                        xmlReader.LocalName == "TIMING-CONDITION")
	                    {
	                        ((IXmlFormat)(this.TimingConditions.AddNew())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.EndElement &&
	                             xmlReader.LocalName == "TIMING-CONDITIONS")
	                    {
	                        break;
	                    }
	                    else
	                    {
	                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,"TIMING-CONDITIONS" );
	                    }
	                }
	            }
	            xmlReader.Read();
	        }
	        // Read group element 'timingExtensions' (IsAbstract = False)
	        //------------------------------------
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
	        {
	            // Descriptions may contain 23 different child tags; the tag selects the typed
	            // AddNew call, so the element name decides the concrete type of the created item.
	            // This is the inverse of the type-to-tag mapping in WriteElementsAsXml, which is
	            // what lets a saved description come back with the same type.
	            if (!xmlReader.IsEmptyElement) {
	                // Proceed with the next XML node, so we read the contents of the element.
	                xmlReader.Read();
	                // Read all contained XML subelements.
	                while (true)
	                {
	                    // Branches are tried top to bottom until one matches; since all the tag
	                    // names are distinct, at most one branch applies to a given node.
	                    if (xmlReader.NodeType == XmlNodeType.Element &&
	                        xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventBswInternalBehavior())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventBswModeDeclaration())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-BSW-MODULE")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventBswModule())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-COMPLEX")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventComplex())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventFrClusterCycleStart())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-FRAME")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventFrame())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-FRAME-ETHERNET")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventFrameEthernet())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-I-PDU")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventIPdu())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-I-SIGNAL")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventISignal())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventModeDeclaration())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-OPERATION")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventOperation())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-DISCOVERY")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventServiceInstanceDiscovery())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-EVENT")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventServiceInstanceEvent())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-FIELD")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventServiceInstanceField())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-METHOD")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventServiceInstanceMethod())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventSwcInternalBehavior())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventSwcInternalBehaviorReference())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-TRIGGER")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventTrigger())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventTtCanCycleStart())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventVariableDataPrototype())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-VFB-PORT-GROUP")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventVfbPortGroup())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TD-EVENT-VFB-REFERENCE")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTdEventVfbReference())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN")
	                    {
	                        ((IXmlFormat)(this.TimingDescriptions.AddNewTimingDescriptionEventChain())).ReadFromXml(xmlReader);
	                        // The event chain is read like the event types; its tag is the only
	                        // one here that does not start with TD-EVENT.
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.EndElement &&
	                             xmlReader.LocalName == "TIMING-DESCRIPTIONS")
	                    {
	                        // The end tag of the wrapper is the only way out of the loop; the Read
	                        // after it consumes that tag.
	                        break;
	                    }
	                    else
	                    {
	                        // Any tag not listed above inside TIMING-DESCRIPTIONS, as well as any
	                        // non-element node other than the closing tag, goes to the shared
	                        // handler.
	                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,"TIMING-DESCRIPTIONS" );
	                    }
	                }
	            }
	            // Leaves the reader after the descriptions wrapper, ready for the guarantees
	            // block.
	            xmlReader.Read();
	        }
	        // Read group element 'timingExtensions' (IsAbstract = False)
	        //------------------------------------
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-GUARANTEES")
	        {
	            // Guarantees accept twelve child tags, the same list as requirements, each mapped
	            // to its own typed AddNew method on the guarantees collection.
	            if (!xmlReader.IsEmptyElement) {
	                // Proceed with the next XML node, so we read the contents of the element.
	                xmlReader.Read();
	                // Read all contained XML subelements.
	                while (true)
	                {
	                    // A guarantee tag creates an item in TimingGuarantees only; the identical
	                    // tag inside TIMING-REQUIREMENTS creates an item in TimingRequirements
	                    // instead.
	                    if (xmlReader.NodeType == XmlNodeType.Element &&
	                        xmlReader.LocalName == "AGE-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewAgeConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewArbitraryEventTriggering())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewBurstPatternEventTriggering())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewConcretePatternEventTriggering())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewExecutionOrderConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewExecutionTimeConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewLatencyTimingConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewOffsetTimingConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewPeriodicEventTriggering())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewSporadicEventTriggering())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewSynchronizationPointConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingGuarantees.AddNewSynchronizationTimingConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.EndElement &&
	                             xmlReader.LocalName == "TIMING-GUARANTEES")
	                    {
	                        break;
	                    }
	                    else
	                    {
	                        // Unexpected nodes in the guarantees wrapper are handled the same way
	                        // as in the other collections.
	                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,"TIMING-GUARANTEES" );
	                    }
	                }
	            }
	            xmlReader.Read();
	        }
	        // Read group element 'timingExtensions' (IsAbstract = False)
	        //------------------------------------
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-REQUIREMENTS")
	        {
	            // Requirements are read exactly like guarantees, but the items go to
	            // TimingRequirements and the loop stops on the TIMING-REQUIREMENTS end tag.
	            if (!xmlReader.IsEmptyElement) {
	                // Proceed with the next XML node, so we read the contents of the element.
	                xmlReader.Read();
	                // Read all contained XML subelements.
	                while (true)
	                {
	                    if (xmlReader.NodeType == XmlNodeType.Element &&
	                        xmlReader.LocalName == "AGE-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewAgeConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewArbitraryEventTriggering())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewBurstPatternEventTriggering())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewConcretePatternEventTriggering())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewExecutionOrderConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewExecutionTimeConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewLatencyTimingConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewOffsetTimingConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewPeriodicEventTriggering())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewSporadicEventTriggering())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewSynchronizationPointConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element &&
	                             xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
	                    {
	                        ((IXmlFormat)(this.TimingRequirements.AddNewSynchronizationTimingConstraint())).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.EndElement &&
	                             xmlReader.LocalName == "TIMING-REQUIREMENTS")
	                    {
	                        break;
	                    }
	                    else
	                    {
	                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,"TIMING-REQUIREMENTS" );
	                    }
	                }
	            }
	            // Consumes the closing TIMING-REQUIREMENTS tag, or the self-closing element,
	            // before the single-valued members are tested.
	            xmlReader.Read();
	        }
	        // The resource is optional: only a TIMING-RESOURCE element at this position creates
	        // one.
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-RESOURCE")
	        {
	            // CreateTimingResource is called without a name, so the factory receives null; the
	            // setter then runs a second time with the same instance, which is reparented
	            // before its content is read.
	            TimingResource = CreateTimingResource();
	            ((IXmlFormat)(TimingResource)).ReadFromXml(xmlReader);
	            xmlReader.Read();
	        }
	        // MACHINE-REF fills the reference object the getter creates on demand instead of
	        // assigning a new one, which matches SetPropertyValue treating the property as
	        // read-only.
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MACHINE-REF")
	        {
	            ((IXmlFormat)(this.MachineRef)).ReadFromXml(xmlReader);
	            // Leaves the reader on the node after MACHINE-REF for the caller, which continues
	            // with whatever follows this object's elements.
	            xmlReader.Read();
	        }
	    }
	    #endregion
	}
}
