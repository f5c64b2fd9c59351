/*
 * Models one simulated execution-time entry: three measured times (maximum, minimum, nominal),
 * references to an exclusive area, an executable entity and a hardware element, a hardware
 * configuration, a software context, included library references, memory section locations and an
 * optional variation point. Getters create reference and collection properties on first read, with
 * this object as owner. Setters for single child objects point the child's ParentElement back
 * here. The same properties are reached by name (GetPropertyValue, SetPropertyValue), by visitor
 * (AcceptVisitor), by removal (DeleteChild) and as XML (WriteElementsAsXml, ReadElementsFromXml),
 * so a new property has to be added to each of these. The XML writer and reader share one fixed
 * element order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    /// Members such as ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations
    /// are not declared here; they come through the base class and are handled alongside this
    /// class's own properties in the indexer, the visitor, DeleteChild and the property access
    /// methods.
    /// </summary>
    public class SimulatedExecutionTime : AutosarIdentifiableObject, ISimulatedExecutionTime
    {
        #region Variables

        /// <summary>
        /// This field and the four after it stay null until their getters first run; each getter
        /// then builds the reference or collection with this instance as owner, so callers never
        /// see null from those getters.
        /// </summary>
        private IExclusiveAreaObjectRef _exclusiveAreaRef = null;

        private IExecutableEntityObjectRef _executableEntityRef = null;

        private IHardwareConfiguration _hardwareConfiguration = null;

        private IHwElementObjectRef _hwElementRef = null;

        private IDependencyOnArtifactObjectRefCollection _includedLibraryRefs = null;

        private IMemorySectionLocationCollection _memorySectionLocations = null;

        /// <summary>
        /// Set only through the SoftwareContext setter, CreateSoftwareContext or SetPropertyValue;
        /// null means the element is absent and is skipped by the visitor and the XML writer.
        /// </summary>
        private ISoftwareContext _softwareContext = null;

        private IVariationPoint _variationPoint = null;
    
        /// <summary>
        /// Null means no maximum time is given; the writer emits MAXIMUM-EXECUTION-TIME only when
        /// this is set, and the same holds for the minimum and nominal fields below.
        /// </summary>
        private IMultidimensionalTime _maximumExecutionTime = null;
    
        private IMultidimensionalTime _minimumExecutionTime = null;
    
        private IMultidimensionalTime _nominalExecutionTime = null;

        /// <summary>
        /// Static, so one descriptor is shared by every instance; it stays null until
        /// TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// Leaves every child field null; the lazy getters fill references and collections on
        /// demand.
        /// </summary>
        public SimulatedExecutionTime()
        {
        }

        /// <summary>
        /// Passes the owning object to the base constructor; no child of this class is created yet.
        /// </summary>
        public SimulatedExecutionTime(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base constructor; the other fields start out null as with
        /// the other constructors.
        /// </summary>
        public SimulatedExecutionTime(string shortName) : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reading this property is enough to create the reference object, so code that only checks
        /// for null will always find one.
        /// </summary>
        public IExclusiveAreaObjectRef ExclusiveAreaRef 
        {
            get
            {   
                if (_exclusiveAreaRef == null)
                {
                    _exclusiveAreaRef = new ExclusiveAreaObjectRef(this);
                }
                return _exclusiveAreaRef;
            }
        }

        public IExecutableEntityObjectRef ExecutableEntityRef 
        {
            get
            {   
                if (_executableEntityRef == null)
                {
                    _executableEntityRef = new ExecutableEntityObjectRef(this);
                }
                return _executableEntityRef;
            }
        }

        /// <summary>
        /// Assigning a non-null configuration also makes this object its parent; assigning null
        /// only clears the field and leaves the old child's ParentElement as it was.
        /// </summary>
        public IHardwareConfiguration HardwareConfiguration 
        {
            get
            {   
                return _hardwareConfiguration;
            }
            set
            {   
                _hardwareConfiguration = value;
                if (value != null )
                {
                    // The parent link is what ties the child back to this entry;
                    // CreateHardwareConfiguration and ReadElementsFromXml rely on the setter to
                    // set it.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Built on first read like the other reference properties, so the TargetPath check in
        /// WriteElementsAsXml is what decides whether anything is written.
        /// </summary>
        public IHwElementObjectRef HwElementRef 
        {
            get
            {   
                if (_hwElementRef == null)
                {
                    _hwElementRef = new HwElementObjectRef(this);
                }
                return _hwElementRef;
            }
        }

        /// <summary>
        /// The collection is constructed with this object as owner and is never null after the
        /// first read, which SetPropertyValue and ReadElementsFromXml depend on when they call
        /// Clear, Add or AddNew without a null test.
        /// </summary>
        public IDependencyOnArtifactObjectRefCollection IncludedLibraryRefs 
        {
            get
            {   
                if (_includedLibraryRefs == null)
                {
                    _includedLibraryRefs = new DependencyOnArtifactObjectRefCollection(this);
                }
                return _includedLibraryRefs;
            }
        }

        /// <summary>
        /// Same lazy pattern as IncludedLibraryRefs; the collection is empty until items are added
        /// or read from XML.
        /// </summary>
        public IMemorySectionLocationCollection MemorySectionLocations 
        {
            get
            {   
                if (_memorySectionLocations == null)
                {
                    _memorySectionLocations = new MemorySectionLocationCollection(this);
                }
                return _memorySectionLocations;
            }
        }

        /// <summary>
        /// Setting a context makes this object its parent; setting null drops the field without
        /// changing the old context.
        /// </summary>
        public ISoftwareContext SoftwareContext 
        {
            get
            {   
                return _softwareContext;
            }
            set
            {   
                _softwareContext = value;
                if (value != null )
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Besides being serialized, a set variation point is the last place the short-name indexer
        /// searches.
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
                if (value != null )
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Each of the three time properties holds its own object; a non-null value gets this
        /// object as parent when assigned.
        /// </summary>
        public IMultidimensionalTime MaximumExecutionTime 
        {
            get
            {
                return _maximumExecutionTime;
            }
            set
            {
                _maximumExecutionTime = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
    
        public IMultidimensionalTime MinimumExecutionTime 
        {
            get
            {
                return _minimumExecutionTime;
            }
            set
            {
                _minimumExecutionTime = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
    
        public IMultidimensionalTime NominalExecutionTime 
        {
            get
            {
                return _nominalExecutionTime;
            }
            set
            {
                _nominalExecutionTime = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Looks up a referrable child by short name in a fixed order (Desc, AdminData,
        /// Introduction, Annotations, VariationPoint) and returns the first non-null hit, so a name
        /// present in both Desc and AdminData resolves to the one in Desc.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] 
		{ 
			get 
			{ 
                IAutosarReferrableObject member;
                if (Desc != null)
                {
                    member = Desc[shortName];
                    if (member != null)
                    {
                        return member;
                    }
                }
                if (AdminData != null)
                {
                    member = AdminData[shortName];
                    if (member != null)
                    {
                        return member;
                    }
                }
                if (Introduction != null)
                {
                    member = Introduction[shortName];
                    if (member != null)
                    {
                        return member;
                    }
                }
                // Annotations is queried directly, without the null test used for the three parts
                // above.
                member = Annotations[shortName];
                if (member != null)
                {
                    return member;
                }
                if (VariationPoint != null)
                {
                    member = VariationPoint[shortName];
                    if (member != null)
                    {
                        return member;
                    }
                }
								// Null means no searched part knows the name; the execution times,
								// reference properties and collections of this class are not
								// searched at all.
								return null; 
			} 
		}

        #endregion

        #region Methods

        /// <summary>
        /// Each call replaces any current configuration with a new one from V4xxMain.Factory; the
        /// assignment goes through the setter, so the new object gets this entry as parent.
        /// </summary>
        public IHardwareConfiguration CreateHardwareConfiguration()
        {
            HardwareConfiguration = V4xxMain.Factory.CreateHardwareConfiguration();
            return HardwareConfiguration;
        }

        /// <summary>
        /// Like CreateHardwareConfiguration: a fresh context from the factory replaces the old one
        /// and is returned after being linked to this object.
        /// </summary>
        public ISoftwareContext CreateSoftwareContext()
        {
            SoftwareContext = V4xxMain.Factory.CreateSoftwareContext();
            return SoftwareContext;
        }

        /// <summary>
        /// Replaces any existing variation point with a new factory object; ReadElementsFromXml
        /// calls this before filling it from VARIATION-POINT.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #region Interface ISimulatedExecutionTime

        /// <summary>
        /// All three time creators use the same factory method, so maximum, minimum and nominal are
        /// separate objects of one type; each call discards the previous value of its property.
        /// </summary>
        public IMultidimensionalTime CreateMaximumExecutionTime()
        {
            MaximumExecutionTime = V4xxMain.Factory.CreateMultidimensionalTime();
            return MaximumExecutionTime;
        }

        public IMultidimensionalTime CreateMinimumExecutionTime()
        {
            MinimumExecutionTime = V4xxMain.Factory.CreateMultidimensionalTime();
            return MinimumExecutionTime;
        }

        public IMultidimensionalTime CreateNominalExecutionTime()
        {
            NominalExecutionTime = V4xxMain.Factory.CreateMultidimensionalTime();
            return NominalExecutionTime;
        }

        #endregion

        #region Visitor-Pattern

        /// <summary>
        /// Reports this object to the visitor, then walks every part in the same order
        /// WriteElementsAsXml uses, passing the property name as the role so the visitor can tell
        /// the parts apart.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) 
		{ 
			// A deleted object is skipped together with all its children; Visit is not called for
			// it.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role); 
			// Children are visited one level deeper. With CurrentLevel 0 and MaxLevel 0, the level
			// becomes 1 here, every test below fails, and only this object itself is visited.
			visitor.CurrentLevel++;
			// The depth limit is tested again before each child because the visitor state is
			// shared and a child's traversal may change it.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) 
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) 
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) 
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) 
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) 
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) 
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// The getters of the three reference properties create their object on first read, so
			// these tests always pass and a visit creates any reference that did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ExclusiveAreaRef != null) 
			{
				ExclusiveAreaRef.AcceptVisitor(visitor, "ExclusiveAreaRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ExecutableEntityRef != null) 
			{
				ExecutableEntityRef.AcceptVisitor(visitor, "ExecutableEntityRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && HardwareConfiguration != null) 
			{
				HardwareConfiguration.AcceptVisitor(visitor, "HardwareConfiguration");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && HwElementRef != null) 
			{
				HwElementRef.AcceptVisitor(visitor, "HwElementRef");
			}
			// Collections are visited only when they hold at least one item, whereas the reference
			// properties are visited even when empty.
			if (visitor.CurrentLevel <= visitor.MaxLevel && IncludedLibraryRefs.Count > 0) 
			{
				IncludedLibraryRefs.AcceptVisitor(visitor, "IncludedLibraryRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && MemorySectionLocations.Count > 0) 
			{
				MemorySectionLocations.AcceptVisitor(visitor, "MemorySectionLocations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SoftwareContext != null) 
			{
				SoftwareContext.AcceptVisitor(visitor, "SoftwareContext");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) 
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && MaximumExecutionTime != null) 
			{
				MaximumExecutionTime.AcceptVisitor(visitor, "MaximumExecutionTime");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && MinimumExecutionTime != null) 
			{
				MinimumExecutionTime.AcceptVisitor(visitor, "MinimumExecutionTime");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && NominalExecutionTime != null) 
			{
				NominalExecutionTime.AcceptVisitor(visitor, "NominalExecutionTime");
			}
			// Restores the level raised above so that the next sibling of this object is visited
			// at the same depth.
			visitor.CurrentLevel--;
		}

        #endregion

        #region Meta data

        /// <summary>
        /// Built on first read and then reused; it records the XML name, qualified name, base type,
        /// realized interfaces and property descriptors that generic code uses to inspect this
        /// type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (SimulatedExecutionTime));
                    // XML element name for this type, in the same upper-case hyphenated form as
                    // the child element names written below.
                    _typeDescriptor.XsdName = @"SIMULATED-EXECUTION-TIME";
                    _typeDescriptor.QualifiedName = @"SimulatedExecutionTime";
                    _typeDescriptor.Description = @"Specifies the ExecutionTime which has been gathered using simulation means.";
                    // Links to the base descriptor so that lookups can fall back to the inherited
                    // metadata.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Lists the interface descriptors this type realizes, from the specific
                    // interface down to the general object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISimulatedExecutionTimeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutionTimeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The eleven property descriptors are fetched by name from the helper
                    // descriptors that declare them; they match the eleven names handled in
                    // GetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["ExecutableEntityRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["HardwareConfiguration"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["IncludedLibraryRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["MemorySectionLocations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["SoftwareContext"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISimulatedExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["MaximumExecutionTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISimulatedExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["MinimumExecutionTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISimulatedExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["NominalExecutionTime"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Every instance returns the same static descriptor, so there is no per-object metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Property access methods

        /// <summary>
        /// Resolves a property by exact, case-sensitive name. The base class is asked first, then
        /// the eleven names of this class; found tells the caller whether the name was known, since
        /// the value itself can be null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited names are resolved by the base class and returned before this class's
            // names are checked.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == @"ExclusiveAreaRef")
            {
                found = true;
                // Reading a reference property here creates it if needed, so the result for the
                // three reference names is never null.
                return ExclusiveAreaRef;
            }
            if (propertyName == @"ExecutableEntityRef")
            {
                found = true;
                return ExecutableEntityRef;
            }
            if (propertyName == @"HardwareConfiguration")
            {
                found = true;
                return HardwareConfiguration;
            }
            if (propertyName == @"HwElementRef")
            {
                found = true;
                return HwElementRef;
            }
            if (propertyName == @"IncludedLibraryRefs")
            {
                found = true;
                return IncludedLibraryRefs;
            }
            if (propertyName == @"MemorySectionLocations")
            {
                found = true;
                return MemorySectionLocations;
            }
            if (propertyName == @"SoftwareContext")
            {
                found = true;
                return SoftwareContext;
            }
            if (propertyName == @"VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == @"MaximumExecutionTime")
            {
                found = true;
                return MaximumExecutionTime;
            }
            if (propertyName == @"MinimumExecutionTime")
            {
                found = true;
                return MinimumExecutionTime;
            }
            if (propertyName == @"NominalExecutionTime")
            {
                found = true;
                return NominalExecutionTime;
            }
            // An unknown name gives found false and a null result.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property by name and returns true when the name was handled. The base class gets
        /// the first chance, the reference properties reject writes with an exception, and the
        /// other properties accept a new value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // The three single references have only getters, so writing them by name throws
            // instead of returning false.
            if (propertyName == @"ExclusiveAreaRef")
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'SimulatedExecutionTime.ExclusiveAreaRef' is readonly.");
            }
            if (propertyName == @"ExecutableEntityRef")
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'SimulatedExecutionTime.ExecutableEntityRef' is readonly.");
            }
            if (propertyName == @"HardwareConfiguration")
            {
                // The as cast turns a value of another type into null, so such a call clears the
                // configuration and still returns true; the same applies to the other
                // single-object properties below.
                HardwareConfiguration = value as IHardwareConfiguration;
                return true;
            }
            if (propertyName == @"HwElementRef")
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'SimulatedExecutionTime.HwElementRef' is readonly.");
            }
            if (propertyName == @"IncludedLibraryRefs")
            {
                // The collection is emptied and refilled from the given sequence, so setting a
                // list of two references leaves exactly those two, in the sequence's order.
                IncludedLibraryRefs.Clear();
                var newValues = (value as System.Collections.Generic.IEnumerable<IDependencyOnArtifactObjectRef>).GetEnumerator();
                while(newValues.MoveNext())
                {
                    var newValue = newValues.Current;
                    IncludedLibraryRefs.Add(newValue);
                }
                return true;
            }
            if (propertyName == @"MemorySectionLocations")
            {
                MemorySectionLocations.Clear();
                var newValues = (value as System.Collections.Generic.IEnumerable<IMemorySectionLocation>).GetEnumerator();
                while(newValues.MoveNext())
                {
                    var newValue = newValues.Current;
                    MemorySectionLocations.Add(newValue);
                }
                return true;
            }
            if (propertyName == @"SoftwareContext")
            {
                SoftwareContext = value as ISoftwareContext;
                return true;
            }
            if (propertyName == @"VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == @"MaximumExecutionTime")
            {
                MaximumExecutionTime = value as IMultidimensionalTime;
                return true;
            }
            if (propertyName == @"MinimumExecutionTime")
            {
                MinimumExecutionTime = value as IMultidimensionalTime;
                return true;
            }
            if (propertyName == @"NominalExecutionTime")
            {
                NominalExecutionTime = value as IMultidimensionalTime;
                return true;
            }
            // False tells the caller that neither the base class nor this class has a property of
            // that name.
            return false;
        }

        /// <summary>
        /// Removes one child, or every child when the argument is null. A non-null child first
        /// clears its own subtree and is flagged as deleted, then the first branch whose test
        /// matches detaches it and returns. Deleting the MinimumExecutionTime object, for example,
        /// runs its DeleteChild(null), sets IsDeleted, fails every earlier test and then sets
        /// MinimumExecutionTime to null.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null to the child makes it delete all of its own children before it is
                // marked, so a removal cascades through the whole subtree.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // The single reference properties have no branch here. Passing one of them falls through
            // to the exception below, after it has already been flagged as deleted above.
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || HardwareConfiguration == objectToBeDeleted)
            {
                HardwareConfiguration = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || MemorySectionLocations.Contains(objectToBeDeleted as IMemorySectionLocation))
            {
                MemorySectionLocations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || SoftwareContext == objectToBeDeleted)
            {
                SoftwareContext = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || MaximumExecutionTime == objectToBeDeleted)
            {
                MaximumExecutionTime = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || MinimumExecutionTime == objectToBeDeleted)
            {
                MinimumExecutionTime = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || IncludedLibraryRefs.Contains(objectToBeDeleted as IDependencyOnArtifactObjectRef))
            {
                IncludedLibraryRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || NominalExecutionTime == objectToBeDeleted)
            {
                NominalExecutionTime = null;
                // The null case always ends here, after every branch above has run, so it never
                // reaches the exception.
                return;
            }
            // Reached only for a non-null object that matched none of the branches.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Implementation of interface IXmlFormat

        /// <summary>
        /// Writes this object's child elements in a fixed order after the inherited ones;
        /// ReadElementsFromXml expects exactly this order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first because the reader also lets the base class consume its
            // elements before looking for the ones below.
            base.WriteElementsAsXml(xmlWriter);

            // A reference is written only when its TargetPath is non-empty, so references created
            // just by reading the getter produce no empty element.
            if ((ExclusiveAreaRef != null) && !String.IsNullOrEmpty(ExclusiveAreaRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ExclusiveAreaRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((ExecutableEntityRef != null) && !String.IsNullOrEmpty(ExecutableEntityRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"EXECUTABLE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ExecutableEntityRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HardwareConfiguration != null)
            {
                xmlWriter.WriteStartElement(@"HARDWARE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)HardwareConfiguration).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((HwElementRef != null) && !String.IsNullOrEmpty(HwElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)HwElementRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes nothing; otherwise a wrapper element holds one
            // INCLUDED-LIBRARY-REF element per item.
            if (IncludedLibraryRefs.Count > 0)
            {
                xmlWriter.WriteStartElement(@"INCLUDED-LIBRARY-REFS", XmlFormatHelpers.ArNamespaceUrl);
                var objectEnum = IncludedLibraryRefs.GetEnumerator();
                while (objectEnum.MoveNext())
                {
                    var theObject = objectEnum.Current;

                    xmlWriter.WriteStartElement(@"INCLUDED-LIBRARY-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)theObject).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (MemorySectionLocations.Count > 0)
            {
                xmlWriter.WriteStartElement(@"MEMORY-SECTION-LOCATIONS", XmlFormatHelpers.ArNamespaceUrl);
                var objectEnum = MemorySectionLocations.GetEnumerator();
                while (objectEnum.MoveNext())
                {
                    // Each item is cast to the concrete MemorySectionLocation and written through
                    // that class's WriteAsXml inside its own MEMORY-SECTION-LOCATION element.
                    var theObject = objectEnum.Current as MemorySectionLocation;

                    xmlWriter.WriteStartElement(@"MEMORY-SECTION-LOCATION", XmlFormatHelpers.ArNamespaceUrl);
                    theObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Single child objects are written whenever they are set; unlike references, nothing
            // further is checked.
            if (SoftwareContext != null)
            {
                xmlWriter.WriteStartElement(@"SOFTWARE-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SoftwareContext).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The three times follow last, in the order maximum, minimum, nominal; each is written
            // only when set.
            if (MaximumExecutionTime != null) 
            { 
                xmlWriter.WriteStartElement(@"MAXIMUM-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
            	((IXmlFormat)MaximumExecutionTime).WriteAsXml(xmlWriter);
            	xmlWriter.WriteEndElement();
            }
            if (MinimumExecutionTime != null) 
            { 
                xmlWriter.WriteStartElement(@"MINIMUM-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
            	((IXmlFormat)MinimumExecutionTime).WriteAsXml(xmlWriter);
            	xmlWriter.WriteEndElement();
            }
            if (NominalExecutionTime != null) 
            { 
                xmlWriter.WriteStartElement(@"NOMINAL-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
            	((IXmlFormat)NominalExecutionTime).WriteAsXml(xmlWriter);
            	xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements in the order WriteElementsAsXml writes them. Each block looks
        /// once at the current node, so an element that shows up after its block has been passed is
        /// not read by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements first and leaves the reader on the next
            // node for the checks below.
            base.ReadElementsFromXml(xmlReader);

            // The reference already exists because the getter creates it, so the XML is read
            // straight into it.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"EXCLUSIVE-AREA-REF"))
            {
                ((IXmlFormat)ExclusiveAreaRef).ReadFromXml(xmlReader);
                // Moves the reader on after the child has read its element, so the next block
                // checks the following node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"EXECUTABLE-ENTITY-REF"))
            {
                ((IXmlFormat)ExecutableEntityRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"HARDWARE-CONFIGURATION"))
            {
                // A fresh configuration replaces any previous one before the element's content is
                // read into it.
                HardwareConfiguration = CreateHardwareConfiguration();
                ((IXmlFormat)HardwareConfiguration).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"HW-ELEMENT-REF"))
            {
                ((IXmlFormat)HwElementRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"INCLUDED-LIBRARY-REFS"))
            {
                // A self-closing wrapper such as <INCLUDED-LIBRARY-REFS/> has no items; only the
                // final Read below runs, moving past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the wrapper so the loop starts on its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"INCLUDED-LIBRARY-REF"))
                        {
                            ((IXmlFormat)IncludedLibraryRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The closing wrapper tag ends the loop; the Read after the loop then
                            // moves past it.
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"INCLUDED-LIBRARY-REFS"))
                            {
                                break;
                            }
                            // Any other node inside the wrapper is handed to
                            // HandleUnexpectedXmlNode together with this object and the wrapper
                            // name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"INCLUDED-LIBRARY-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MEMORY-SECTION-LOCATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Same pattern as INCLUDED-LIBRARY-REFS: step inside, read each
                    // MEMORY-SECTION-LOCATION into a new item, stop at the closing tag.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MEMORY-SECTION-LOCATION"))
                        {
                            ((IXmlFormat)MemorySectionLocations.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"MEMORY-SECTION-LOCATIONS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"MEMORY-SECTION-LOCATIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SOFTWARE-CONTEXT"))
            {
                // The context is created fresh, and thereby linked to this object, before its
                // content is read.
                SoftwareContext = CreateSoftwareContext();
                ((IXmlFormat)SoftwareContext).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MAXIMUM-EXECUTION-TIME"))
            {
                // Each time element gets a new object from the matching Create method before
                // reading, replacing any value set earlier.
                MaximumExecutionTime = CreateMaximumExecutionTime();
                ((IXmlFormat)MaximumExecutionTime).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MINIMUM-EXECUTION-TIME"))
            {
                MinimumExecutionTime = CreateMinimumExecutionTime();
                ((IXmlFormat)MinimumExecutionTime).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"NOMINAL-EXECUTION-TIME"))
            {
                NominalExecutionTime = CreateNominalExecutionTime();
                ((IXmlFormat)NominalExecutionTime).ReadFromXml(xmlReader);
                // After the nominal time the reader is left on whatever node follows this object's
                // last element.
                xmlReader.Read();
            }
        }

        #endregion

        #endregion
    }
}
