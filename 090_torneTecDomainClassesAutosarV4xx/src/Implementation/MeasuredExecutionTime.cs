/*
 * Models a measured execution time as one node in a tree of objects. It holds three optional time
 * values (maximum, minimum and nominal), three references and two collections that are created
 * lazily, and three further optional contained objects. Each contained object stored through a
 * property setter or a factory method gets this instance as its ParentElement, which ties it into
 * the tree that the indexer, the visitor traversal and DeleteChild walk. Generic tooling reaches
 * the same members by name through GetPropertyValue, SetPropertyValue and the static
 * TypeDescriptor. WriteElementsAsXml and ReadElementsFromXml each run after the base class handles
 * its own elements, and they must share one fixed element order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    /// <summary>
    /// Specifies the ExecutionTime which has been gathered using
    /// measurement means.
    ///  
    /// Tags: atp.Status=valid 
    /// </summary>
    public class MeasuredExecutionTime : AutosarIdentifiableObject, 
        IMeasuredExecutionTime, 
        IResourceConsumption_ExecutionTime
    {

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public MeasuredExecutionTime() : base()
        {
        }

        /// <summary>
        /// Constructor that sets the parent autosar object.
        /// </summary>
        /// <param name="parent"></param>
        public MeasuredExecutionTime(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor that sets the short name of this object.
        /// </summary>
        /// <param name="shortName"></param>
        public MeasuredExecutionTime(string shortName) : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The exclusive Area in which this ExecutionTime has been measured. If not given, no exclusive Area has been locked while measuring this ExecutionTime.
        ///  
        /// Tags: atp.Status=draft xml.name=EXCLUSIVE-AREA-REF xml.sequenceOffset=-140 
        /// </summary>
        public IExclusiveAreaObjectRef ExclusiveAreaRef
        {
            // The reference object is created on the first read and kept, so this getter never
            // returns null. The new object receives this instance as its owner. Callers therefore
            // judge whether the reference is empty by its TargetPath, as WriteElementsAsXml does,
            // and not by a null test.
            get
            {
                if (this._exclusiveAreaRef == null)
                {
                    this._exclusiveAreaRef = new ExclusiveAreaObjectRef(this);
                }
                return this._exclusiveAreaRef;
            }
        }
        
        /// <summary>
        /// Reference to ExecutableEntity of which this ExecutionTime has been measured. Not existing if RunnableEntity is used.
        ///  
        /// Tags: atp.Status=draft xml.name=EXECUTABLE-ENTITY-REF xml.sequenceOffset=-150 
        /// </summary>
        public IExecutableEntityObjectRef ExecutableEntityRef
        {
            // This getter is created lazily like ExclusiveAreaRef and never returns null. Reading
            // it anywhere, even in a traversal, leaves a reference object behind in the field.
            get
            {
                if (this._executableEntityRef == null)
                {
                    this._executableEntityRef = new ExecutableEntityObjectRef(this);
                }
                return this._executableEntityRef;
            }
        }
        
        /// <summary>
        /// Optional. Composition of HardwareResources for which this RunnableResourceConsumption is valid (if it has not to be specified, consider EcucHardwareType). 
        ///  
        /// Tags: atp.Status=draft xml.name=HARDWARE-CONFIGURATION xml.sequenceOffset=-130 
        /// </summary>
        public IHardwareConfiguration HardwareConfiguration
        {
            get
            {
                return this._hardwareConfiguration;
            }
            set
            {
                // The value is stored first and is then claimed as a child by setting its
                // ParentElement to this. Assigning null only empties the field; the previous value
                // keeps whatever ParentElement it had.
                this._hardwareConfiguration = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Reference to a hardware architecture element like a core for which this execution time is specified. Must not be specified if HardwareConfiguration is given.
        ///  
        /// Tags: atp.Status=draft xml.name=HW-ELEMENT-REF xml.sequenceOffset=-120 
        /// </summary>
        public IHwElementObjectRef HwElementRef
        {
            // This getter follows the same lazy rule as the other two references. A reference
            // nobody has set still exists here, and its TargetPath stays empty until it is given
            // one.
            get
            {
                if (this._hwElementRef == null)
                {
                    this._hwElementRef = new HwElementObjectRef(this);
                }
                return this._hwElementRef;
            }
        }
        
        /// <summary>
        /// Optional. Only for atpMixed. ResourceConsumption causes the listed library artifacts to be included in build process. The library artifact is globally visible to other objects and might be referred by multiple objects.
        ///  
        /// Tags: atp.Status=draft xml.name=INCLUDED-LIBRARY-REFS xml.sequenceOffset=-110 
        /// </summary>
        public IDependencyOnArtifactObjectRefCollection IncludedLibraryRefs
        {
            // An empty collection owned by this instance is created on the first read. Code that
            // only wants to know whether items exist should test Count, because this getter never
            // yields null.
            get
            {
                if (this._includedLibraryRefs == null)
                {
                    this._includedLibraryRefs = new DependencyOnArtifactObjectRefCollection(this);
                }
                return this._includedLibraryRefs;
            }
        }
        
        /// <summary>
        /// Optional. This specifies the characteristics of a linker section of a binary artifact.
        ///  
        /// Tags: atp.Status=draft xml.name=MEMORY-SECTION-LOCATIONS xml.sequenceOffset=-100 
        /// </summary>
        public IMemorySectionLocationCollection MemorySectionLocations
        {
            // This getter is created lazily like IncludedLibraryRefs. Each override below first
            // reads the getter and then tests Count, so merely checking the collection allocates
            // it.
            get
            {
                if (this._memorySectionLocations == null)
                {
                    this._memorySectionLocations = new MemorySectionLocationCollection(this);
                }
                return this._memorySectionLocations;
            }
        }
        
        /// <summary>
        /// RunnableEntityMapping
        ///  
        /// Tags: atp.Status=draft xml.name=SOFTWARE-CONTEXT xml.sequenceOffset=-80 
        /// </summary>
        public ISoftwareContext SoftwareContext
        {
            get
            {
                return this._softwareContext;
            }
            set
            {
                // This setter uses the same parenting rule as HardwareConfiguration: a non-null
                // value gets this instance as its ParentElement, and null only clears the field.
                this._softwareContext = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// This attribute describes an optional constraint for a specific variant in a variation point aware  model in case of post-build selectable.  
        ///  
        /// Tags: atp.Status=valid xml.name=VARIATION-POINT xml.sequenceOffset=-50 
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The VariationPoint is parented to this instance on assignment. This matters
                // because the indexer searches inside VariationPoint for child short names.
                this._variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// The maximum ExecutionTime in the context of the EcucHardwareType (will be replaced by a ref to HardwareElement in later releases). 
        ///  
        /// Tags: atp.Status=draft xml.name=MAXIMUM-EXECUTION-TIME xml.sequenceOffset=-330 
        /// </summary>
        public IMultidimensionalTime MaximumExecutionTime
        {
            get
            {
                return this._maximumExecutionTime;
            }
            set
            {
                // This setter follows the same parenting rule as the other contained values. The
                // factory method CreateMaximumExecutionTime and ReadElementsFromXml both store
                // through this setter.
                this._maximumExecutionTime = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// The minimum ExecutionTime in the context of the EcucHardwareType (will be replaced by a ref to HardwareElement in later releases). 
        ///  
        /// Tags: atp.Status=draft xml.name=MINIMUM-EXECUTION-TIME xml.sequenceOffset=-320 
        /// </summary>
        public IMultidimensionalTime MinimumExecutionTime
        {
            get
            {
                return this._minimumExecutionTime;
            }
            set
            {
                // This setter uses the same parenting rule as MaximumExecutionTime, and it is fed
                // by CreateMinimumExecutionTime.
                this._minimumExecutionTime = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// The nominal ExecutionTime in the context of the EcucHardwareType (will be replaced by a ref to HardwareElement in later releases). 
        ///  
        /// Tags: atp.Status=draft xml.name=NOMINAL-EXECUTION-TIME xml.sequenceOffset=-310 
        /// </summary>
        public IMultidimensionalTime NominalExecutionTime
        {
            get
            {
                return this._nominalExecutionTime;
            }
            set
            {
                // This setter uses the same parenting rule as MaximumExecutionTime, and it is fed
                // by CreateNominalExecutionTime.
                this._nominalExecutionTime = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Accepts a visitor that traverses a references.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The name of the property the current element is assinged to.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree. DeleteChild sets
            // IsDeleted on each removed child, so a removed child that something still refers to
            // is not traversed.
            if (this.IsDeleted) { return; }
            // The object is reported before any of its children, which gives a pre-order walk. The
            // role is the name of the property under which the parent holds this object, and it
            // stays null when the caller passes none.
            visitor.Visit(this, role);  
            // The depth rises before the children are visited, so each child is checked one level
            // deeper. For example, a visitor that starts with CurrentLevel 0 and MaxLevel 0 visits
            // this object and raises the level to 1. Every 1 <= 0 test below then fails, so no
            // child is visited.
            visitor.CurrentLevel++;
    		// The base-class members come first, in the order ShortNameFragments, LongName, Desc,
    		// AdminData, Introduction and Annotations, followed by this class's own members in
    		// declaration order. Collections are entered only when they hold items.
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.ShortNameFragments.Count > 0)
	    		{
    				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.LongName != null)
	    		{
    				this.LongName.AcceptVisitor(visitor, "LongName");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.Desc != null)
	    		{
    				this.Desc.AcceptVisitor(visitor, "Desc");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.AdminData != null)
	    		{
    				this.AdminData.AcceptVisitor(visitor, "AdminData");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.Introduction != null)
	    		{
    				this.Introduction.AcceptVisitor(visitor, "Introduction");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.Annotations.Count > 0)
	    		{
    				this.Annotations.AcceptVisitor(visitor, "Annotations");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			// Reading ExclusiveAreaRef creates the reference object if it does not exist yet.
    			// This test therefore always passes, and the reference is visited even when it has
    			// no target.
    			if (this.ExclusiveAreaRef != null)
	    		{
    				this.ExclusiveAreaRef.AcceptVisitor(visitor, "ExclusiveAreaRef");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			// The lazy getter makes this reference always present here, just as with
    			// ExclusiveAreaRef.
    			if (this.ExecutableEntityRef != null)
	    		{
    				this.ExecutableEntityRef.AcceptVisitor(visitor, "ExecutableEntityRef");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.HardwareConfiguration != null)
	    		{
    				this.HardwareConfiguration.AcceptVisitor(visitor, "HardwareConfiguration");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			// This is the third lazily created reference. It is visited unconditionally once
    			// the depth test passes.
    			if (this.HwElementRef != null)
	    		{
    				this.HwElementRef.AcceptVisitor(visitor, "HwElementRef");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			// The lazy getter creates an empty collection here if one is needed. The Count
    			// test keeps empty collections out of the traversal.
    			if (this.IncludedLibraryRefs.Count > 0)
	    		{
    				this.IncludedLibraryRefs.AcceptVisitor(visitor, "IncludedLibraryRefs");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.MemorySectionLocations.Count > 0)
	    		{
    				this.MemorySectionLocations.AcceptVisitor(visitor, "MemorySectionLocations");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.SoftwareContext != null)
	    		{
    				this.SoftwareContext.AcceptVisitor(visitor, "SoftwareContext");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.VariationPoint != null)
	    		{
    				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.MaximumExecutionTime != null)
	    		{
    				this.MaximumExecutionTime.AcceptVisitor(visitor, "MaximumExecutionTime");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.MinimumExecutionTime != null)
	    		{
    				this.MinimumExecutionTime.AcceptVisitor(visitor, "MinimumExecutionTime");
			    }
		    }
    		if (visitor.CurrentLevel <= visitor.MaxLevel)
		    {
    			if (this.NominalExecutionTime != null)
	    		{
    				this.NominalExecutionTime.AcceptVisitor(visitor, "NominalExecutionTime");
			    }
		    }
            
            // This restores the depth raised at the start, so the caller's next sibling is visited
            // at the same level as this object.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type Descriptor

        /// <summary>
        /// This field caches the lazily built descriptor. It is static because it describes the
        /// type and not any one object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// This property hides the base class's static TypeDescriptor with one that describes this
        /// class. Static members are not virtual, which is why GetTypeDescriptor is overridden as
        /// well.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first access and is returned from the cache after
                // that.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MeasuredExecutionTime));
                    _typeDescriptor.XsdName = @"MEASURED-EXECUTION-TIME";
                    _typeDescriptor.QualifiedName = @"MeasuredExecutionTime";
                    _typeDescriptor.Description = @"Specifies the ExecutionTime which has been gathered using measurement means.";
                    // This line links the base class descriptor. The PropertyDescriptors added
                    // below cover only the eleven properties that this class declares.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Interface type descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMeasuredExecutionTimeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutionTimeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Each property descriptor is borrowed from the interface helper that declares
                    // the property. It is looked up by the same names that GetPropertyValue and
                    // SetPropertyValue compare against.
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["ExecutableEntityRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["HardwareConfiguration"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["IncludedLibraryRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["MemorySectionLocations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["SoftwareContext"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["MaximumExecutionTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["MinimumExecutionTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["NominalExecutionTime"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// This instance method returns this class's descriptor even when the caller holds the
        /// object through a base-class reference.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Implements the indexer to get child elements of this instance (see <see cref="IAutosarObject"/>).
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
            	// The lookup searches Desc, AdminData, Introduction, Annotations and
            	// VariationPoint in that order and returns the first match. For example, if both
            	// Desc and VariationPoint hold an object named "X", then this["X"] returns the one
            	// under Desc. The time values, HardwareConfiguration, SoftwareContext and the two
            	// collections are not searched.
            	IAutosarReferrableObject value;
				if (Desc != null)
				{
					value = Desc[shortName];
					if (value != null) { return value; }
				}
				if (AdminData != null)
				{
					value = AdminData[shortName];
					if (value != null) { return value; }
				}
				if (Introduction != null)
				{
					value = Introduction[shortName];
					if (value != null) { return value; }
				}
				value = (IAutosarReferrableObject)Annotations[shortName];
				if (value != null) { return value; }
				if (VariationPoint != null)
				{
					value = VariationPoint[shortName];
					if (value != null) { return value; }
				}
            	// A null result means that no searched child carries that short name.
            	return null;
            }
        }

        /// <summary>
        /// Gets the value of an actribute, reference or collection property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Is true, if the property was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers first, so a name it knows never reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) { return value; }

            // Names are compared with case-sensitive string equality, so "exclusiveAreaRef" would
            // fall through to not found.
            if (propertyName == "ExclusiveAreaRef")
            {
                found = true;
                // Reading through here triggers the lazy creation, so a reference or collection
                // property always comes back as an object.
                return this.ExclusiveAreaRef;
            } 
            if (propertyName == "ExecutableEntityRef")
            {
                found = true;
                return this.ExecutableEntityRef;
            } 
            if (propertyName == "HardwareConfiguration")
            {
                found = true;
                // A contained single value returns null when it is unset, yet found stays true.
                // This separates an empty property from an unknown name.
                return this.HardwareConfiguration;
            } 
            if (propertyName == "HwElementRef")
            {
                found = true;
                return this.HwElementRef;
            } 
            if (propertyName == "IncludedLibraryRefs")
            {
                found = true;
                return this.IncludedLibraryRefs;
            } 
            if (propertyName == "MemorySectionLocations")
            {
                found = true;
                return this.MemorySectionLocations;
            } 
            if (propertyName == "SoftwareContext")
            {
                found = true;
                return this.SoftwareContext;
            } 
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            } 
            if (propertyName == "MaximumExecutionTime")
            {
                found = true;
                return this.MaximumExecutionTime;
            } 
            if (propertyName == "MinimumExecutionTime")
            {
                found = true;
                return this.MinimumExecutionTime;
            } 
            if (propertyName == "NominalExecutionTime")
            {
                found = true;
                return this.NominalExecutionTime;
            } 

            // This point is reached only for names that neither the base class nor this class
            // defines.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of an attribute, reference or collection property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>Returns true if the propertyName is valid for this object and value is of the expected type (otherwise false).</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are handled first, and a true result from the base class ends the
            // call.
            if (base.SetPropertyValue(propertyName, value)) { return true; }

            if (propertyName == "ExclusiveAreaRef")
            {
                // The three references are exposed only through getters, so setting one of them by
                // name throws an exception instead of returning false.
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'MeasuredExecutionTime.ExclusiveAreaRef' is readonly.");
            } 
            if (propertyName == "ExecutableEntityRef")
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'MeasuredExecutionTime.ExecutableEntityRef' is readonly.");
            } 
            if (propertyName == "HardwareConfiguration")
            {
                // The cast uses as, so a value of another type arrives as null. That clears the
                // property, and the call still returns true.
                this.HardwareConfiguration = value as IHardwareConfiguration;
                return true;
            } 
            if (propertyName == "HwElementRef")
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'MeasuredExecutionTime.HwElementRef' is readonly.");
            } 
            if (propertyName == "IncludedLibraryRefs")
            {
                // The whole content is replaced: the collection is cleared first, then refilled in
                // the order the enumerable yields its items. Each item is cast directly, so an
                // item of another type throws InvalidCastException.
                this.IncludedLibraryRefs.Clear();
                foreach (var item in value as IEnumerable)
                {
                    this.IncludedLibraryRefs.Add((IDependencyOnArtifactObjectRef)item);
                }
                return true;
            } 
            if (propertyName == "MemorySectionLocations")
            {
                // This follows the same clear-then-refill rule as IncludedLibraryRefs, with each
                // item cast to IMemorySectionLocation.
                this.MemorySectionLocations.Clear();
                foreach (var item in value as IEnumerable)
                {
                    this.MemorySectionLocations.Add((IMemorySectionLocation)item);
                }
                return true;
            } 
            if (propertyName == "SoftwareContext")
            {
                this.SoftwareContext = value as ISoftwareContext;
                return true;
            } 
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            } 
            if (propertyName == "MaximumExecutionTime")
            {
                // All three time properties accept only IMultidimensionalTime. Any other type is
                // stored as null, as with HardwareConfiguration.
                this.MaximumExecutionTime = value as IMultidimensionalTime;
                return true;
            } 
            if (propertyName == "MinimumExecutionTime")
            {
                this.MinimumExecutionTime = value as IMultidimensionalTime;
                return true;
            } 
            if (propertyName == "NominalExecutionTime")
            {
                this.NominalExecutionTime = value as IMultidimensionalTime;
                return true;
            } 
            
            // A false result tells the caller that the name belongs to no property of this object.
            return false;
        }

        #endregion

        #region Child Handling

        /// <summary>
        /// Deletes an child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child autsoar objects to delete.</param>
        /// <remarks>This method does not check ArMultiplicity constraints. Deleting a child might result in
        /// an inconsistant autosar object, because a non optional child item is removed.</remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is unlinked, the child deletes its own descendants by receiving null. It
            // is then flagged, so traversals such as AcceptVisitor skip it even if something still
            // refers to it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Each collection is handed the same argument, so null is passed on for the
                // collection to apply to its items.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // The first slot found holding the object is cleared, and the search ends there.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                // A single slot is set to null through its property setter, which only empties the
                // field.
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
            if (objectToBeDeleted == null || this.HardwareConfiguration == objectToBeDeleted)
            {
                this.HardwareConfiguration = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.MemorySectionLocations.Contains(objectToBeDeleted as IMemorySectionLocation))
            {
                this.MemorySectionLocations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SoftwareContext == objectToBeDeleted)
            {
                this.SoftwareContext = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.MaximumExecutionTime == objectToBeDeleted)
            {
                this.MaximumExecutionTime = null;
                if (objectToBeDeleted != null) return;
            }
            // For example, deleting the object held in MinimumExecutionTime fails every earlier
            // test, matches at this branch, sets the property to null and returns.
            if (objectToBeDeleted == null || this.MinimumExecutionTime == objectToBeDeleted)
            {
                this.MinimumExecutionTime = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.IncludedLibraryRefs.Contains(objectToBeDeleted as IDependencyOnArtifactObjectRef))
            {
                this.IncludedLibraryRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This last branch has no return. A non-null object that matched none of the earlier
            // slots either is the NominalExecutionTime or falls through to the throw.
            if (objectToBeDeleted == null || this.NominalExecutionTime == objectToBeDeleted)
            {
                this.NominalExecutionTime = null;
            }
            else
            {
                // This point is reached when a non-null object was in none of the checked slots.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region Xml Serialization Handling

        /// <summary>
        /// Writes autosar elements to xml (see <see cref="IXmlFormat"/>).
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first, so they come before this class's elements
            // in the output.
            base.WriteElementsAsXml(xmlWriter);

            // The reference getters always return an object, so emptiness is judged by TargetPath,
            // and a reference with a null or empty path writes nothing. For example, a reference
            // that AcceptVisitor only created still produces no EXCLUSIVE-AREA-REF element.
            if (this.ExclusiveAreaRef != null && !string.IsNullOrEmpty(this.ExclusiveAreaRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ExclusiveAreaRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ExecutableEntityRef != null && !string.IsNullOrEmpty(this.ExecutableEntityRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ExecutableEntityRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each contained single value is wrapped in an element named for its property, and the
            // value writes its own content inside that element.
            if (this.HardwareConfiguration != null)
            {
                xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                this.HardwareConfiguration.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HwElementRef != null && !string.IsNullOrEmpty(this.HwElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.HwElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A collection writes a plural wrapper element with one singular child per item, and
            // writes nothing when it is empty. For example, two library references give an
            // INCLUDED-LIBRARY-REFS element holding two INCLUDED-LIBRARY-REF elements.
            if (this.IncludedLibraryRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("INCLUDED-LIBRARY-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in this.IncludedLibraryRefs)
                {
                    xmlWriter.WriteStartElement("INCLUDED-LIBRARY-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.MemorySectionLocations.Count > 0)
            {
                xmlWriter.WriteStartElement("MEMORY-SECTION-LOCATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete MemorySectionLocation class, so
                // every item in the collection has to be of that class.
                foreach (MemorySectionLocation item in this.MemorySectionLocations)
                {
                    xmlWriter.WriteStartElement("MEMORY-SECTION-LOCATION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.SoftwareContext != null)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
                this.SoftwareContext.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // This write sequence must stay in step with ReadElementsFromXml, which recognizes
            // each element only at the matching point of its own sequence.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.MaximumExecutionTime != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                this.MaximumExecutionTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.MinimumExecutionTime != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                this.MinimumExecutionTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.NominalExecutionTime != null)
            {
                xmlWriter.WriteStartElement("NOMINAL-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                this.NominalExecutionTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads autosar elements from xml (see <see cref="IXmlFormat"/>).
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // This class's checks start at whatever node the base class leaves the reader on.
            base.ReadElementsFromXml(xmlReader);

            // Each element is optional and is tested once, in a fixed order. An element that
            // appears after one that is checked later in this chain is not recognized here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF")
            {
                this.ExclusiveAreaRef.ReadFromXml(xmlReader);
                // After the reference reads its element, Read advances the reader so the next test
                // sees the node that follows.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REF")
            {
                this.ExecutableEntityRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-CONFIGURATION")
            {
                // The factory method creates the object, parents it to this instance and stores
                // it. The assignment here then stores that same object again.
                this.HardwareConfiguration = CreateHardwareConfiguration();
                this.HardwareConfiguration.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
            {
                this.HwElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-LIBRARY-REFS")
            {
                // An empty wrapper such as <INCLUDED-LIBRARY-REFS/> has no children and no end
                // tag. The loop is skipped, and only the Read after the block moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // This Read steps into the wrapper's first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-LIBRARY-REF")
                        {
                            // AddNew supplies the next item in the collection, and that item reads
                            // its own element.
                            this.IncludedLibraryRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INCLUDED-LIBRARY-REFS")
                        {
                            // On the wrapper's end tag the loop stops with the reader still on
                            // that tag.
                            break;
                        }
                        else
                        {
                            // The loop relies on this handler to move the reader onward; otherwise
                            // the same node would be tested again forever.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INCLUDED-LIBRARY-REFS");
                        }
                    }
                }
                // This Read runs for both an empty and a non-empty wrapper. For example,
                // <INCLUDED-LIBRARY-REFS><INCLUDED-LIBRARY-REF>…</INCLUDED-LIBRARY-REF></INCLUDED-LIBRARY-REFS>
                // is entered, one item is read, the loop breaks on the end tag, and this Read
                // moves past that end tag.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-SECTION-LOCATIONS")
            {
                // Memory section locations use the same wrapper handling as INCLUDED-LIBRARY-REFS,
                // with MEMORY-SECTION-LOCATION items and the same empty-element shortcut.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-SECTION-LOCATION")
                        {
                            this.MemorySectionLocations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MEMORY-SECTION-LOCATIONS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MEMORY-SECTION-LOCATIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CONTEXT")
            {
                // SoftwareContext follows the same create-then-read pattern as
                // HardwareConfiguration.
                this.SoftwareContext = CreateSoftwareContext();
                this.SoftwareContext.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-EXECUTION-TIME")
            {
                // Each time element gets a fresh object before reading its content, replacing any
                // earlier value held in that slot.
                this.MaximumExecutionTime = CreateMaximumExecutionTime();
                this.MaximumExecutionTime.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-EXECUTION-TIME")
            {
                this.MinimumExecutionTime = CreateMinimumExecutionTime();
                this.MinimumExecutionTime.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOMINAL-EXECUTION-TIME")
            {
                this.NominalExecutionTime = CreateNominalExecutionTime();
                this.NominalExecutionTime.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

        #region Attributes

        /// <summary>
        /// This field is set only by the ExclusiveAreaRef getter. Like the other reference and
        /// collection fields, it is created on demand, and this class never resets it to null.
        /// </summary>
        private IExclusiveAreaObjectRef _exclusiveAreaRef;
        private IExecutableEntityObjectRef _executableEntityRef;
        /// <summary>
        /// The contained single values are written only through their property setters. Every
        /// non-null value here was therefore parented to this instance when it was stored.
        /// </summary>
        private IHardwareConfiguration _hardwareConfiguration;
        private IHwElementObjectRef _hwElementRef;
        private IDependencyOnArtifactObjectRefCollection _includedLibraryRefs;
        private IMemorySectionLocationCollection _memorySectionLocations;
        private ISoftwareContext _softwareContext;
        private IVariationPoint _variationPoint;
        private IMultidimensionalTime _maximumExecutionTime;
        private IMultidimensionalTime _minimumExecutionTime;
        private IMultidimensionalTime _nominalExecutionTime;

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates a new element of type <see cref="HardwareConfiguration"/>.
        /// </summary>
        public IHardwareConfiguration CreateHardwareConfiguration()
        {
            // The factory stores through the setter, so the new object becomes this instance's
            // child and replaces any previous HardwareConfiguration. The old object's
            // ParentElement is left unchanged.
            this.HardwareConfiguration = V4xxMain.Factory.CreateHardwareConfiguration();
            return this.HardwareConfiguration;
        }

        /// <summary>
        /// Creates a new element of type <see cref="SoftwareContext"/>.
        /// </summary>
        public ISoftwareContext CreateSoftwareContext()
        {
            // This factory stores through the SoftwareContext setter in the same way.
            // ReadElementsFromXml calls it each time a SOFTWARE-CONTEXT element appears.
            this.SoftwareContext = V4xxMain.Factory.CreateSoftwareContext();
            return this.SoftwareContext;
        }

        /// <summary>
        /// Creates a new element of type <see cref="VariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // This factory stores through the VariationPoint setter, which makes the new object
            // searchable through the indexer.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new element of type <see cref="MultidimensionalTime"/>.
        /// </summary>
        public IMultidimensionalTime CreateMaximumExecutionTime()
        {
            // All three time factories create the same MultidimensionalTime type; only the slot
            // that stores the object differs.
            this.MaximumExecutionTime = V4xxMain.Factory.CreateMultidimensionalTime();
            return this.MaximumExecutionTime;
        }

        /// <summary>
        /// Creates a new element of type <see cref="MultidimensionalTime"/>.
        /// </summary>
        public IMultidimensionalTime CreateMinimumExecutionTime()
        {
            this.MinimumExecutionTime = V4xxMain.Factory.CreateMultidimensionalTime();
            return this.MinimumExecutionTime;
        }

        /// <summary>
        /// Creates a new element of type <see cref="MultidimensionalTime"/>.
        /// </summary>
        public IMultidimensionalTime CreateNominalExecutionTime()
        {
            this.NominalExecutionTime = V4xxMain.Factory.CreateMultidimensionalTime();
            return this.NominalExecutionTime;
        }

        #endregion

}
}
