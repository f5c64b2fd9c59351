/*
 * Models the timing view of one or more executables as an element tree. It holds two optional
 * single children, a variation point and a timing resource, plus seven child collections that are
 * created lazily the first time their property is read. The same fixed set of children drives
 * several parallel operations, each calling the base class first: lookup by short name,
 * depth-limited visitor traversal, reflective get and set by property name, deletion of one or all
 * children, and XML writing and reading. Writing and reading walk the children in the same fixed
 * order. A static, lazily built type descriptor lists the XML name, realized interfaces and
 * property descriptors shared by all instances.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents the timing view for one or more executables.
    /// </summary>
    public class ExecutableTiming : AutosarIdentifiableObject, GalroDorPackage_Element, IExecutableTiming
    {
        /// <summary>
        /// Optional single child. It is assigned only through the VariationPoint setter, which
        /// gives the child its parent link. The indexer, the visitor and the XML writer test it for
        /// null before using it; DeleteChild only compares it by reference.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// This field and the collection fields after it stay null until their public property is
        /// first read. The getter then builds the collection around this object, so code going
        /// through the properties never sees null. Code touching the fields directly can.
        /// </summary>
        private ITdletZoneClockCollection _timingClocks;
        private ITimingClockSyncAccuracyCollection _timingClockSyncAccuracys;
        private ITimingConditionCollection _timingConditions;
        private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;
        private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;
        private ITimingExtension_TimingRequirementsCollection _timingRequirements;
        /// <summary>
        /// Optional single child like _variationPoint. It is written only through the
        /// TimingResource setter, which CreateTimingResource, SetPropertyValue, DeleteChild and
        /// ReadElementsFromXml all use. Because of that, every non-null value stored here has had
        /// its ParentElement pointed at this object.
        /// </summary>
        private ITimingExtensionResource _timingResource;
        /// <summary>
        /// Lazily created like the other collections. The indexer does not search it, but the
        /// visitor, deletion, reflective access and both XML methods handle it like the rest.
        /// </summary>
        private IExecutableObjectRefCollection _executableRefs;
        /// <summary>
        /// Static, so the first read of TypeDescriptor builds it once and every ExecutableTiming
        /// instance then returns that same object from GetTypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        ///<summary>
        /// Initializes a new instance of the <see cref="ExecutableTiming"/> class.
        /// </summary>
        public ExecutableTiming()
        { }

        ///<summary>
        /// Initializes a new instance of the <see cref="ExecutableTiming"/> class with parent.
        /// </summary>
        public ExecutableTiming(IAutosarObjectBase parent)
            : base(parent)
        { }

        ///<summary>
        /// Initializes a new instance of the <see cref="ExecutableTiming"/> class with short name.
        /// </summary>
        public ExecutableTiming(string shortName)
            : base(shortName)
        { }

        #region attributes
        #endregion

        #region elements

        /// <summary>
        /// Container for collecting all variation point objects assigned to the element.
        /// Optional element
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // The field is stored before the parent link is set. Assigning null only clears
                // the field and touches no child.
                _variationPoint = value;
                if (value != null)
                {
                    // The new child adopts this element as its parent. CreateVariationPoint,
                    // SetPropertyValue and ReadElementsFromXml all assign through this setter, so
                    // children created or attached there get the parent link too.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Role: Object Clocks (Aggregates as composite).
        /// </summary>
        public ITdletZoneClockCollection TimingClocks
        {
            // Merely reading the property allocates an empty collection. The indexer,
            // AcceptVisitor, WriteElementsAsXml and DeleteChild read every collection property, so
            // after any of them all seven collections exist, even if empty.
            get
            {
                if (_timingClocks == null)
                {
                    // The collection is handed this object at construction, the same reference
                    // that single children receive as ParentElement.
                    _timingClocks = new TdletZoneClockCollection(this);
                }

                return _timingClocks;
            }
        }

        /// <summary>
        /// Role: Object Clock Sync Accuracies (Aggregates as composite).
        /// </summary>
        public ITimingClockSyncAccuracyCollection TimingClockSyncAccuracys
        {
            // Lazily created on first read. Its items are written as TIMING-CLOCK-SYNC-ACCURACY
            // elements inside a TIMING-CLOCK-SYNC-ACCURACYS wrapper, which is omitted when the
            // collection is empty.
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
        /// Role: Object Timing Conditions (Aggregates as composite).
        /// </summary>
        public ITimingConditionCollection TimingConditions
        {
            // Lazily created on first read. Items round-trip as TIMING-CONDITION elements inside
            // TIMING-CONDITIONS.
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
        /// Role: Collection Timing Timing Descriptions (Aggregates as composite).
        /// </summary>
        public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
        {
            // Lazily created on first read. It holds items of 23 different description types. The
            // writer picks each item's element name by testing its interface type, and the reader
            // picks the AddNew method by element name.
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
        /// Role: Collection Timing Timing Guarantees (Aggregates as composite).
        /// </summary>
        public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
        {
            // Lazily created on first read. It accepts the same 12 constraint and event-triggering
            // element types as TimingRequirements and differs only in its wrapper element,
            // TIMING-GUARANTEES.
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
        /// Role: Collection Timing Timing Requirements (Aggregates as composite).
        /// </summary>
        public ITimingExtension_TimingRequirementsCollection TimingRequirements
        {
            // Lazily created on first read. It has the same 12 element types as TimingGuarantees
            // but is stored and serialized separately, under TIMING-REQUIREMENTS.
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
        /// Role: Object Timing Resource (Aggregates as composite).
        /// </summary>
        public ITimingExtensionResource TimingResource
        {
            get { return _timingResource; }
            set
            {
                // As with VariationPoint, the value is stored first and null just clears the
                // field.
                _timingResource = value;
                if (value != null)
                {
                    // The parent link is set here, so a resource built by the factory or read from
                    // XML ends up owned by this element.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Role: Collection ExecutableRefs (Aggregates as composite).
        /// </summary>
        public IExecutableObjectRefCollection ExecutableRefs
        {
            // Lazily created on first read. Each item is written as an EXECUTABLE-REF inside
            // EXECUTABLE-REFS and read back through AddNew.
            get
            {
                if (_executableRefs == null)
                {
                    _executableRefs = new ExecutableObjectRefCollection(this);
                }

                return _executableRefs;
            }
        }
        #endregion

        #region indexer
        /// <summary>
        /// Returns the child object with the respective short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches in a fixed order and returns the first hit. If names repeat across groups,
            // the earlier group wins: a clock named X hides a timing condition named X.
            // ShortNameFragments, LongName and ExecutableRefs are never searched, and null is
            // returned when nothing matches.
            get
            {
                IAutosarReferrableObject obj = null;

                // The six collection lookups come first, before the single resource and the
                // inherited members. Reading each property here also creates any collection that
                // did not exist yet.
                obj = TimingClocks[shortName];
                if (obj != null)
                    return obj;

                obj = TimingClockSyncAccuracys[shortName];
                if (obj != null)
                    return obj;

                obj = TimingConditions[shortName];
                if (obj != null)
                    return obj;

                obj = TimingDescriptions[shortName];
                if (obj != null)
                    return obj;

                obj = TimingGuarantees[shortName];
                if (obj != null)
                    return obj;

                obj = TimingRequirements[shortName];
                if (obj != null)
                    return obj;

                // The resource is a single object, so its ShortName is compared directly with C#
                // string equality, which is ordinal and case-sensitive. Names that differ only in
                // case do not match.
                if ((TimingResource != null) && (TimingResource.ShortName == shortName))
                    return TimingResource;

                // Desc, AdminData and Introduction are optional and checked for null. Each one's
                // own indexer is then asked for the same name.
                if (Desc != null)
                {
                obj = Desc[shortName];
                if (obj != null)
                    return obj;
                }

                if (AdminData != null)
                {
                obj = AdminData[shortName];
                if (obj != null)
                    return obj;
                }

                if (Introduction != null)
                {
                obj = Introduction[shortName];
                if (obj != null)
                    return obj;
                }

                // Annotations is indexed with no null check, unlike the optional inherited members
                // just above.
                obj = Annotations[shortName];
                if (obj != null)
                    return obj;

                // The variation point is searched last, so a name found in any earlier group is
                // returned before it is consulted.
                if (VariationPoint != null)
                {
                obj = VariationPoint[shortName];
                if (obj != null)
                    return obj;
                }

                return null; // not found
            }
        }
        #endregion

        #region createMethods
        /// <summary>
        /// Creates an object of type 'IVariationPoint'.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new one from the shared factory. The
            // assignment goes through the property, so the new object gets its ParentElement, and
            // the return value is the object just stored.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates an object of type 'ITimingExtensionResource'.
        /// </summary>
        public ITimingExtensionResource CreateTimingResource(string shortName = null)
        {
            // The optional shortName is passed to the factory unchanged; ReadElementsFromXml calls
            // this with no argument. Any previous TimingResource is replaced, and the setter links
            // the new one to this element.
            TimingResource = V4xxMain.Factory.CreateTimingExtensionResource(shortName);
            return TimingResource;
        }

        #endregion

        #region visitor
        /// <summary>
        /// Accepts object visitors.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped entirely. Returning before the level is raised means
            // there is no matching decrement to undo.
            if (IsDeleted)
            {
                return;
            }
            // The visitor sees this element before any child, at the level it had on entry. The
            // increment that follows applies only to the children.
            visitor.Visit(this, role);
            // Example: if CurrentLevel is 0 on entry and MaxLevel is 0, the level becomes 1 here
            // and every guard below fails, so only this element is visited. With MaxLevel 1, the
            // children are offered at level 1.
            visitor.CurrentLevel++;
            // Each child group is guarded the same way: within the depth limit and not null or
            // empty. Empty collections are never handed to the visitor, and the role string names
            // the property.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The collection property reads here create any collection that does not exist yet,
            // but a freshly created one has Count 0 and is skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimingClocks.Count > 0)
            {
                TimingClocks.AcceptVisitor(visitor, "TimingClocks");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimingClockSyncAccuracys.Count > 0)
            {
                TimingClockSyncAccuracys.AcceptVisitor(visitor, "TimingClockSyncAccuracys");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimingConditions.Count > 0)
            {
                TimingConditions.AcceptVisitor(visitor, "TimingConditions");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimingDescriptions.Count > 0)
            {
                TimingDescriptions.AcceptVisitor(visitor, "TimingDescriptions");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimingGuarantees.Count > 0)
            {
                TimingGuarantees.AcceptVisitor(visitor, "TimingGuarantees");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimingRequirements.Count > 0)
            {
                TimingRequirements.AcceptVisitor(visitor, "TimingRequirements");
            }
            // TimingResource is visited before ExecutableRefs, the same order the XML writer uses
            // for these two.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimingResource != null)
            {
                TimingResource.AcceptVisitor(visitor, "TimingResource");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ExecutableRefs.Count > 0)
            {
                ExecutableRefs.AcceptVisitor(visitor, "ExecutableRefs");
            }

            // Restores the level raised above, so the caller's later siblings are visited at the
            // caller's depth. Any early exit added between the increment and this line would leave
            // the level off by one.
            visitor.CurrentLevel--;
        }
        #endregion

        #region MetaInfos

        /// <summary>
        /// Built on first access and cached in the static field. It describes the XML name, the
        /// base type, the realized interfaces and the properties handled by GetPropertyValue and
        /// SetPropertyValue.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ExecutableTiming));
                    // XsdName is the XML element name that stands for this type in serialized
                    // form.
                    _typeDescriptor.XsdName = @"EXECUTABLE-TIMING";
                    _typeDescriptor.QualifiedName = @"ExecutableTiming";
                    _typeDescriptor.Description = "This meta-class represents the timing view for one or more executables. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.RecommendedPackage = "TimingExtensions";
                    // Chains to the AutosarIdentifiableObject descriptor, so inherited properties
                    // are described there rather than repeated in this list.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    // The lifecycle status is kept both as this field and as a marker inside
                    // Description above.
                    _typeDescriptor.LifeCycleStatus = "draft";

                    // *** REALIZED INTERFACES *** 
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableTimingHelper.TypeDescriptor);
                    // Eleven interface descriptors are registered in total, running from the
                    // executable-timing and timing-extension helpers down to the most general
                    // object and variation-point helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // *** PROPERTIES ***
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // The property descriptors are not created here but taken by name from the
                    // interface helpers that declare them. This type therefore shares those
                    // descriptor objects. The nine names match the nine handled in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClocks"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClockSyncAccuracys"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingConditions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingGuarantees"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingRequirements"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingResource"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableTimingHelper.TypeDescriptor.PropertyDescriptors["ExecutableRefs"]);

                }
                // Later calls skip the build block and return the cached descriptor.
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the static descriptor, so every instance reports the same object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion MetaInfos

        #region General

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property with the same name is
            // answered there and never reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            // Names must match exactly and are case-sensitive. Collection properties return the
            // lazily created collection itself, never null, and setting found to true tells the
            // caller the name was recognized even when the value is null.
            if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
            if (propertyName == "TimingClocks") { found = true; return TimingClocks; }
            if (propertyName == "TimingClockSyncAccuracys") { found = true; return TimingClockSyncAccuracys; }
            if (propertyName == "TimingConditions") { found = true; return TimingConditions; }
            if (propertyName == "TimingDescriptions") { found = true; return TimingDescriptions; }
            if (propertyName == "TimingGuarantees") { found = true; return TimingGuarantees; }
            if (propertyName == "TimingRequirements") { found = true; return TimingRequirements; }
            if (propertyName == "TimingResource") { found = true; return TimingResource; }
            if (propertyName == "ExecutableRefs") { found = true; return ExecutableRefs; }

            // An unknown name reports found as false and returns null, which callers can tell
            // apart from a known property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base first; a true result ends the call.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            // The `as` cast turns a value of the wrong type into null, so the variation point is
            // cleared and true is still returned.
            if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
            if (propertyName == "TimingClocks")
            {
                // Collection properties are replaced, not merged. The collection is emptied first
                // and then refilled in the order of the given sequence.
                TimingClocks.Clear();
                // If value is null or not a sequence of the element type, collection is null and
                // the foreach throws NullReferenceException. By then the collection has already
                // been cleared.
                var collection = value as IEnumerable<ITdletZoneClock>;
                foreach (var element in collection)
                {
                    TimingClocks.Add(element);
                }
                return true;
            }
            if (propertyName == "TimingClockSyncAccuracys")
            {
                TimingClockSyncAccuracys.Clear();
                var collection = value as IEnumerable<ITimingClockSyncAccuracy>;
                foreach (var element in collection)
                {
                    TimingClockSyncAccuracys.Add(element);
                }
                return true;
            }
            if (propertyName == "TimingConditions")
            {
                TimingConditions.Clear();
                var collection = value as IEnumerable<ITimingCondition>;
                foreach (var element in collection)
                {
                    TimingConditions.Add(element);
                }
                return true;
            }
            if (propertyName == "TimingDescriptions")
            {
                TimingDescriptions.Clear();
                var collection = value as IEnumerable<ITimingExtension_TimingDescription>;
                foreach (var element in collection)
                {
                    TimingDescriptions.Add(element);
                }
                return true;
            }
            if (propertyName == "TimingGuarantees")
            {
                TimingGuarantees.Clear();
                var collection = value as IEnumerable<ITimingExtension_TimingGuarantee>;
                foreach (var element in collection)
                {
                    TimingGuarantees.Add(element);
                }
                return true;
            }
            if (propertyName == "TimingRequirements")
            {
                TimingRequirements.Clear();
                var collection = value as IEnumerable<ITimingExtension_TimingRequirement>;
                foreach (var element in collection)
                {
                    TimingRequirements.Add(element);
                }
                return true;
            }
            // As with VariationPoint, a value of another type stores null and still reports
            // success.
            if (propertyName == "TimingResource") { TimingResource = value as ITimingExtensionResource; return true; }
            if (propertyName == "ExecutableRefs")
            {
                ExecutableRefs.Clear();
                var collection = value as IEnumerable<IExecutableObjectRef>;
                foreach (var element in collection)
                {
                    ExecutableRefs.Add(element);
                }
                return true;
            }
            // False means neither the base nor this class knows the name.
            return false;
        }

        #endregion general

        #region Add and Remove

        /// <summary>
        /// Removes the given child object efficiently, i.e. without iterating through all children.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a real child, the child first clears its own children, then is flagged deleted,
            // and only then is detached from this element.
            if (objectToBeDeleted != null)
            {
                // to avoid endless loops the child has to know that we are coming from child.delete
                objectToBeDeleted.DeleteChild(null);
                // The flag is what makes AcceptVisitor skip this object from now on.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Single members are matched by reference and detached by setting the property to
            // null, which goes through their setters.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; if (objectToBeDeleted != null) return; }
            // Collection members are matched with Contains after an `as` cast to the collection's
            // element type, and removed through that collection's own DeleteChild.
            if (objectToBeDeleted == null || TimingClocks.Contains(objectToBeDeleted as ITdletZoneClock)) { TimingClocks.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || TimingClockSyncAccuracys.Contains(objectToBeDeleted as ITimingClockSyncAccuracy)) { TimingClockSyncAccuracys.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || TimingConditions.Contains(objectToBeDeleted as ITimingCondition)) { TimingConditions.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || TimingDescriptions.Contains(objectToBeDeleted as ITimingExtension_TimingDescription)) { TimingDescriptions.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || TimingGuarantees.Contains(objectToBeDeleted as ITimingExtension_TimingGuarantee)) { TimingGuarantees.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || TimingRequirements.Contains(objectToBeDeleted as ITimingExtension_TimingRequirement)) { TimingRequirements.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || ExecutableRefs.Contains(objectToBeDeleted as IExecutableObjectRef)) { ExecutableRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // For a null argument this branch always runs and is the one that returns, so clearing
            // everything never reaches the exception.
            if (objectToBeDeleted == null || TimingResource == objectToBeDeleted) { TimingResource = null; return; }

            // Reached only for a non-null object found in no group. At that point its own children
            // have already been deleted and it has been flagged deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion add and remove

        #region XmlIO

        /// <summary>
        /// Writes the elements of the current object as XML.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first; the elements below always follow them
            // in this fixed order, which ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // The single child gets a VARIATION-POINT wrapper, and the child writes only its
            // contents into it.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty collections produce no wrapper at all, so a collection that was empty when
            // written is simply absent in the output.
            if (TimingClocks.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CLOCKS", XmlFormatHelpers.ArNamespaceUrl);
                // The explicit loop type makes foreach cast each item to the concrete
                // TdletZoneClock class. An item that only implements the interface would throw
                // InvalidCastException.
                foreach (TdletZoneClock element in TimingClocks)
                {
                    // Each item gets its own TDLET-ZONE-CLOCK element inside the TIMING-CLOCKS
                    // wrapper.
                    xmlWriter.WriteStartElement("TDLET-ZONE-CLOCK", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (TimingClockSyncAccuracys.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACYS", XmlFormatHelpers.ArNamespaceUrl);
                // Same pattern: the loop casts to the concrete class and wraps each item in
                // TIMING-CLOCK-SYNC-ACCURACY.
                foreach (TimingClockSyncAccuracy element in TimingClockSyncAccuracys)
                {
                    xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACY", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (TimingConditions.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Same pattern, with TIMING-CONDITION per item.
                foreach (TimingCondition element in TimingConditions)
                {
                    xmlWriter.WriteStartElement("TIMING-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (TimingDescriptions.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Each inner loop below writes a run of consecutive descriptions of one type and
                // leaves didMove holding the result of its last MoveNext. The outer loop then
                // starts another pass over the type list, so a mixed sequence such as Frame,
                // ISignal, Frame keeps its stored order across several passes instead of being
                // regrouped by type.
                using (IEnumerator<ITimingExtension_TimingDescription> enumerator = TimingDescriptions.GetEnumerator())
                {
                    // Count is above zero here, so this first move lands on the first description.
                    // Example: Frame, Frame, ISignal is written in one pass. The TD-EVENT-FRAME
                    // loop writes both frames and its last MoveNext lands on the signal; the later
                    // TD-EVENT-I-SIGNAL loop in the same pass writes it, and that MoveNext returns
                    // false, ending the outer loop.
                    bool didMove = enumerator.MoveNext();
                    while (didMove)
                    {
                        // Cleared at the start of each pass so that only an inner loop that
                        // actually advanced can request another pass.
                        didMove = false;
                        // Types are tested with `is` in this fixed list order. An item matching
                        // several of the listed interfaces is written by the first loop that
                        // matches it, under that loop's element name.
                        while (enumerator.Current is ITdEventBswInternalBehavior)
                        {
                            ITdEventBswInternalBehavior element = (ITdEventBswInternalBehavior)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            // didMove holds the result of the most recent MoveNext. Whichever
                            // inner loop advanced last decides whether the outer loop makes
                            // another pass.
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventBswModeDeclaration)
                        {
                            ITdEventBswModeDeclaration element = (ITdEventBswModeDeclaration)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventBswModule)
                        {
                            ITdEventBswModule element = (ITdEventBswModule)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventComplex)
                        {
                            ITdEventComplex element = (ITdEventComplex)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventFrClusterCycleStart)
                        {
                            ITdEventFrClusterCycleStart element = (ITdEventFrClusterCycleStart)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventFrame)
                        {
                            ITdEventFrame element = (ITdEventFrame)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventFrameEthernet)
                        {
                            ITdEventFrameEthernet element = (ITdEventFrameEthernet)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-FRAME-ETHERNET", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventIPdu)
                        {
                            ITdEventIPdu element = (ITdEventIPdu)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventISignal)
                        {
                            ITdEventISignal element = (ITdEventISignal)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventModeDeclaration)
                        {
                            ITdEventModeDeclaration element = (ITdEventModeDeclaration)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventOperation)
                        {
                            ITdEventOperation element = (ITdEventOperation)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventServiceInstanceDiscovery)
                        {
                            ITdEventServiceInstanceDiscovery element = (ITdEventServiceInstanceDiscovery)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-DISCOVERY", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventServiceInstanceEvent)
                        {
                            ITdEventServiceInstanceEvent element = (ITdEventServiceInstanceEvent)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventServiceInstanceField)
                        {
                            ITdEventServiceInstanceField element = (ITdEventServiceInstanceField)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-FIELD", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventServiceInstanceMethod)
                        {
                            ITdEventServiceInstanceMethod element = (ITdEventServiceInstanceMethod)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-METHOD", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventSwcInternalBehavior)
                        {
                            ITdEventSwcInternalBehavior element = (ITdEventSwcInternalBehavior)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventSwcInternalBehaviorReference)
                        {
                            ITdEventSwcInternalBehaviorReference element = (ITdEventSwcInternalBehaviorReference)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventTrigger)
                        {
                            ITdEventTrigger element = (ITdEventTrigger)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventTtCanCycleStart)
                        {
                            ITdEventTtCanCycleStart element = (ITdEventTtCanCycleStart)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventVariableDataPrototype)
                        {
                            ITdEventVariableDataPrototype element = (ITdEventVariableDataPrototype)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventVfbPortGroup)
                        {
                            ITdEventVfbPortGroup element = (ITdEventVfbPortGroup)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-VFB-PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ITdEventVfbReference)
                        {
                            ITdEventVfbReference element = (ITdEventVfbReference)enumerator.Current;
                            xmlWriter.WriteStartElement("TD-EVENT-VFB-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        // The event-chain loop is last in each pass; after it, control returns to
                        // the outer while to test didMove.
                        while (enumerator.Current is ITimingDescriptionEventChain)
                        {
                            ITimingDescriptionEventChain element = (ITimingDescriptionEventChain)enumerator.Current;
                            xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                    }
                }
                // Closes the TIMING-DESCRIPTIONS wrapper. The using block has already disposed of
                // the enumerator.
                xmlWriter.WriteEndElement();
            }

            if (TimingGuarantees.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.ArNamespaceUrl);
                // Same multi-pass scheme as for descriptions, over the 12 constraint and
                // event-triggering types. Their stored order is kept in the output, and the using
                // block disposes of the enumerator.
                using (IEnumerator<ITimingExtension_TimingGuarantee> enumerator = TimingGuarantees.GetEnumerator())
                {
                    bool didMove = enumerator.MoveNext();
                    while (didMove)
                    {
                        didMove = false;
                        // The first type in the pass order; the remaining loops follow the same
                        // alphabetical order of element names.
                        while (enumerator.Current is IAgeConstraint)
                        {
                            IAgeConstraint element = (IAgeConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IArbitraryEventTriggering)
                        {
                            IArbitraryEventTriggering element = (IArbitraryEventTriggering)enumerator.Current;
                            xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IBurstPatternEventTriggering)
                        {
                            IBurstPatternEventTriggering element = (IBurstPatternEventTriggering)enumerator.Current;
                            xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IConcretePatternEventTriggering)
                        {
                            IConcretePatternEventTriggering element = (IConcretePatternEventTriggering)enumerator.Current;
                            xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IExecutionOrderConstraint)
                        {
                            IExecutionOrderConstraint element = (IExecutionOrderConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IExecutionTimeConstraint)
                        {
                            IExecutionTimeConstraint element = (IExecutionTimeConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ILatencyTimingConstraint)
                        {
                            ILatencyTimingConstraint element = (ILatencyTimingConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IOffsetTimingConstraint)
                        {
                            IOffsetTimingConstraint element = (IOffsetTimingConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IPeriodicEventTriggering)
                        {
                            IPeriodicEventTriggering element = (IPeriodicEventTriggering)enumerator.Current;
                            xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ISporadicEventTriggering)
                        {
                            ISporadicEventTriggering element = (ISporadicEventTriggering)enumerator.Current;
                            xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ISynchronizationPointConstraint)
                        {
                            ISynchronizationPointConstraint element = (ISynchronizationPointConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ISynchronizationTimingConstraint)
                        {
                            ISynchronizationTimingConstraint element = (ISynchronizationTimingConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // Identical type list and element names to TimingGuarantees. Only the wrapper differs,
            // so the same kind of constraint can appear under both wrappers.
            if (TimingRequirements.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
                using (IEnumerator<ITimingExtension_TimingRequirement> enumerator = TimingRequirements.GetEnumerator())
                {
                    bool didMove = enumerator.MoveNext();
                    while (didMove)
                    {
                        didMove = false;
                        while (enumerator.Current is IAgeConstraint)
                        {
                            IAgeConstraint element = (IAgeConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IArbitraryEventTriggering)
                        {
                            IArbitraryEventTriggering element = (IArbitraryEventTriggering)enumerator.Current;
                            xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IBurstPatternEventTriggering)
                        {
                            IBurstPatternEventTriggering element = (IBurstPatternEventTriggering)enumerator.Current;
                            xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IConcretePatternEventTriggering)
                        {
                            IConcretePatternEventTriggering element = (IConcretePatternEventTriggering)enumerator.Current;
                            xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IExecutionOrderConstraint)
                        {
                            IExecutionOrderConstraint element = (IExecutionOrderConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IExecutionTimeConstraint)
                        {
                            IExecutionTimeConstraint element = (IExecutionTimeConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ILatencyTimingConstraint)
                        {
                            ILatencyTimingConstraint element = (ILatencyTimingConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IOffsetTimingConstraint)
                        {
                            IOffsetTimingConstraint element = (IOffsetTimingConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is IPeriodicEventTriggering)
                        {
                            IPeriodicEventTriggering element = (IPeriodicEventTriggering)enumerator.Current;
                            xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ISporadicEventTriggering)
                        {
                            ISporadicEventTriggering element = (ISporadicEventTriggering)enumerator.Current;
                            xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ISynchronizationPointConstraint)
                        {
                            ISynchronizationPointConstraint element = (ISynchronizationPointConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                        while (enumerator.Current is ISynchronizationTimingConstraint)
                        {
                            ISynchronizationTimingConstraint element = (ISynchronizationTimingConstraint)enumerator.Current;
                            xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
                            element.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            didMove = enumerator.MoveNext();

                        }
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The resource follows the three typed lists and precedes EXECUTABLE-REFS, the same
            // positions the reader checks.
            if (TimingResource != null)
            {
                xmlWriter.WriteStartElement("TIMING-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
                TimingResource.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // References are written with the interface type, so no concrete-class cast is
            // involved here, unlike the clock and condition loops.
            if (ExecutableRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EXECUTABLE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IExecutableObjectRef element in ExecutableRefs)
                {
                    xmlWriter.WriteStartElement("EXECUTABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of the current object in XML-format.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements first and leaves the reader on the next unread
            // node. Each block below then tests that node once, in the writer's order. An element
            // in another position is not consumed here.
            base.ReadElementsFromXml(xmlReader);

            // LocalName is compared without regard to the namespace, so only the element's name
            // decides the match.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores the new object through the setter and links
                // its parent before it reads its own content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // This Read steps the reader forward after the child has read itself, so the next
                // block tests the node that follows.
                xmlReader.Read();
            }

            // Items are appended to whatever the collection already holds; nothing in this method
            // clears a collection before reading.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-CLOCKS"))
            {
                // An empty wrapper such as <TIMING-CLOCKS/> has no end tag, so the inner loop is
                // skipped. The Read at the end of the block moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TDLET-ZONE-CLOCK"))
                        {
                            // AddNew creates and adds the item before it reads itself, so it is
                            // already in the collection while its content is parsed.
                            TimingClocks.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TIMING-CLOCKS"))
                        {
                            break;
                        }
                        else
                        {
                            // Any other node goes to the shared handler. The loop only makes
                            // progress if that call moves the reader on or throws.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCKS");
                        }
                    }
                }
                // In the non-empty case the reader is on the wrapper's end tag; in the empty case
                // it is on the self-closing element. Either way this Read moves past the wrapper.
                xmlReader.Read(); // ignore empty lists
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACY"))
                        {
                            // Same read-then-advance step as for clocks.
                            TimingClockSyncAccuracys.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCK-SYNC-ACCURACYS");
                        }
                    }
                }
                xmlReader.Read(); // ignore empty lists
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-CONDITIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-CONDITION"))
                        {
                            // Same read-then-advance step; conditions are appended in document
                            // order.
                            TimingConditions.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TIMING-CONDITIONS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CONDITIONS");
                        }
                    }
                }
                xmlReader.Read(); // ignore empty lists
            }

            // Each child element name selects a typed AddNew method, so the collection receives
            // items in document order, one concrete type per element name.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-DESCRIPTIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR"))
                        {
                            // Each branch adds a new item of the named type and lets it read its
                            // own content; the Read after it moves to the next sibling.
                            TimingDescriptions.AddNewTdEventBswInternalBehavior().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION"))
                        {
                            TimingDescriptions.AddNewTdEventBswModeDeclaration().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-BSW-MODULE"))
                        {
                            TimingDescriptions.AddNewTdEventBswModule().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-COMPLEX"))
                        {
                            TimingDescriptions.AddNewTdEventComplex().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START"))
                        {
                            TimingDescriptions.AddNewTdEventFrClusterCycleStart().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-FRAME"))
                        {
                            TimingDescriptions.AddNewTdEventFrame().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-FRAME-ETHERNET"))
                        {
                            TimingDescriptions.AddNewTdEventFrameEthernet().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-I-PDU"))
                        {
                            TimingDescriptions.AddNewTdEventIPdu().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-I-SIGNAL"))
                        {
                            TimingDescriptions.AddNewTdEventISignal().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION"))
                        {
                            TimingDescriptions.AddNewTdEventModeDeclaration().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-OPERATION"))
                        {
                            TimingDescriptions.AddNewTdEventOperation().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-DISCOVERY"))
                        {
                            TimingDescriptions.AddNewTdEventServiceInstanceDiscovery().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-EVENT"))
                        {
                            TimingDescriptions.AddNewTdEventServiceInstanceEvent().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-FIELD"))
                        {
                            TimingDescriptions.AddNewTdEventServiceInstanceField().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-METHOD"))
                        {
                            TimingDescriptions.AddNewTdEventServiceInstanceMethod().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR"))
                        {
                            TimingDescriptions.AddNewTdEventSwcInternalBehavior().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE"))
                        {
                            TimingDescriptions.AddNewTdEventSwcInternalBehaviorReference().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-TRIGGER"))
                        {
                            TimingDescriptions.AddNewTdEventTrigger().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START"))
                        {
                            TimingDescriptions.AddNewTdEventTtCanCycleStart().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE"))
                        {
                            TimingDescriptions.AddNewTdEventVariableDataPrototype().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-VFB-PORT-GROUP"))
                        {
                            TimingDescriptions.AddNewTdEventVfbPortGroup().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-VFB-REFERENCE"))
                        {
                            TimingDescriptions.AddNewTdEventVfbReference().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN"))
                        {
                            // The event chain is the last of the 23 recognized names. The end tag
                            // or any other node is handled by the branches below.
                            TimingDescriptions.AddNewTimingDescriptionEventChain().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TIMING-DESCRIPTIONS"))
                        {
                            break;
                        }
                        else
                        {
                            // Unrecognized children of TIMING-DESCRIPTIONS go to the shared
                            // handler, as in the other lists.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-DESCRIPTIONS");
                        }
                    }
                }
                // Moves past the wrapper in both the empty and the non-empty case.
                xmlReader.Read(); // ignore empty lists
            }

            // Same dispatch as for descriptions, over the 12 constraint and event-triggering
            // names, appending to TimingGuarantees.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-GUARANTEES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AGE-CONSTRAINT"))
                        {
                            // Each recognized name adds one typed item, reads it, and steps to the
                            // next sibling.
                            TimingGuarantees.AddNewAgeConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING"))
                        {
                            TimingGuarantees.AddNewArbitraryEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING"))
                        {
                            TimingGuarantees.AddNewBurstPatternEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING"))
                        {
                            TimingGuarantees.AddNewConcretePatternEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT"))
                        {
                            TimingGuarantees.AddNewExecutionOrderConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT"))
                        {
                            TimingGuarantees.AddNewExecutionTimeConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT"))
                        {
                            TimingGuarantees.AddNewLatencyTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT"))
                        {
                            TimingGuarantees.AddNewOffsetTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING"))
                        {
                            TimingGuarantees.AddNewPeriodicEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING"))
                        {
                            TimingGuarantees.AddNewSporadicEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT"))
                        {
                            TimingGuarantees.AddNewSynchronizationPointConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT"))
                        {
                            TimingGuarantees.AddNewSynchronizationTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TIMING-GUARANTEES"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-GUARANTEES");
                        }
                    }
                }
                xmlReader.Read(); // ignore empty lists
            }

            // Same names and dispatch as TimingGuarantees, but the items go into
            // TimingRequirements.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-REQUIREMENTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AGE-CONSTRAINT"))
                        {
                            // Each recognized name adds one typed item, reads it, and steps to the
                            // next sibling.
                            TimingRequirements.AddNewAgeConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING"))
                        {
                            TimingRequirements.AddNewArbitraryEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING"))
                        {
                            TimingRequirements.AddNewBurstPatternEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING"))
                        {
                            TimingRequirements.AddNewConcretePatternEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT"))
                        {
                            TimingRequirements.AddNewExecutionOrderConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT"))
                        {
                            TimingRequirements.AddNewExecutionTimeConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT"))
                        {
                            TimingRequirements.AddNewLatencyTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT"))
                        {
                            TimingRequirements.AddNewOffsetTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING"))
                        {
                            TimingRequirements.AddNewPeriodicEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING"))
                        {
                            TimingRequirements.AddNewSporadicEventTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT"))
                        {
                            TimingRequirements.AddNewSynchronizationPointConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT"))
                        {
                            TimingRequirements.AddNewSynchronizationTimingConstraint().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TIMING-REQUIREMENTS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-REQUIREMENTS");
                        }
                    }
                }
                xmlReader.Read(); // ignore empty lists
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-RESOURCE"))
            {
                // Called with no short name, which passes null to the factory; the element's own
                // content is read in the next step. Any existing resource is replaced.
                TimingResource = CreateTimingResource();
                TimingResource.ReadFromXml(xmlReader);
                // Steps past the resource element so the EXECUTABLE-REFS test sees the next node.
                xmlReader.Read();
            }

            // The last element this class reads. Whatever follows is left for the caller.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTABLE-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTABLE-REF"))
                        {
                            // Each reference is added through AddNew and reads its own content
                            // before the reader moves on.
                            ExecutableRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EXECUTABLE-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXECUTABLE-REFS");
                        }
                    }
                }
                // Moves past the EXECUTABLE-REFS wrapper in both the empty and the non-empty case,
                // leaving the reader on the node after this element's children.
                xmlReader.Read(); // ignore empty lists
            }
        }

        #endregion
    }
}
