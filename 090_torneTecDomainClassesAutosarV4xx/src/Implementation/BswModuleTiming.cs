/*
 * Holds one AUTOSAR model element that is serialized as BSW-MODULE-TIMING. On top of the inherited
 * identifiable data it carries an optional variation point, six child collections, one optional
 * resource and one behavior reference. The collections and the reference are created on first read
 * of their property, so any getter that touches them also allocates them. Generic code reaches the
 * same members by name through the indexer, GetPropertyValue, SetPropertyValue, DeleteChild and
 * the visitor. The XML writer and reader handle the local members in one fixed order, and both
 * methods must keep that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations come from the
    /// identifiable base. The overrides below either call the base first or handle those inherited
    /// members themselves alongside the nine members declared here.
    /// </summary>
    public class BswModuleTiming : AutosarIdentifiableObject, IBswModuleTiming
    {

        #region Constructors

        /// <summary>
        /// All three constructors only forward to the matching base constructor. No child member is
        /// created here, so a new instance starts with VariationPoint and TimingResource null, and
        /// its collections and reference appear on first access.
        /// </summary>
        public BswModuleTiming() : base()
        {
        }

        /// <summary>
        /// Passes the owning object to the base constructor. This class keeps no parent field of
        /// its own.
        /// </summary>
        public BswModuleTiming(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base constructor unchanged. Nothing here rejects a null or
        /// repeated name.
        /// </summary>
        public BswModuleTiming(string shortName) : base(shortName)
        {
        }

        #endregion

        /// <summary>
        /// Backing field for the optional variation point; null means none is set. It is written,
        /// visited and searched only when it is non-null.
        /// </summary>
        private IVariationPoint _variationPoint;

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }

            // Assigning a non-null point also makes this element its ParentElement, so the child's
            // back link follows ownership. Assigning null only empties the field, and the previous
            // point keeps whatever ParentElement it had.
            set
            {
                _variationPoint = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Stays null until TimingClocks is first read. The getter then creates the collection with
        /// this element as its owner, so callers never receive null and need no null check.
        /// </summary>
        private ITdletZoneClockCollection _timingClocks;

        public ITdletZoneClockCollection TimingClocks
        {
            get
            {
                // Every read path in this class goes through this getter, including the Count
                // checks in AcceptVisitor and WriteElementsAsXml and the lookups in the indexer.
                // Even visiting or writing an element that has no clocks therefore allocates an
                // empty collection.
                if (_timingClocks == null)
                    _timingClocks = new TdletZoneClockCollection(this);
                return _timingClocks;
            }
        }

        /// <summary>
        /// Created lazily like the clocks field. The indexer reads it on every lookup that gets
        /// past the clocks, so such a lookup creates it as a side effect.
        /// </summary>
        private ITimingClockSyncAccuracyCollection _timingClockSyncAccuracys;

        public ITimingClockSyncAccuracyCollection TimingClockSyncAccuracys
        {
            get
            {
                if (_timingClockSyncAccuracys == null)
                    _timingClockSyncAccuracys = new TimingClockSyncAccuracyCollection(this);
                return _timingClockSyncAccuracys;
            }
        }

        /// <summary>
        /// Backing field for TimingConditions, created lazily the same way. In WriteElementsAsXml
        /// its items are cast to the concrete TimingCondition class.
        /// </summary>
        private ITimingConditionCollection _timingConditions;

        public ITimingConditionCollection TimingConditions
        {
            get
            {
                if (_timingConditions == null)
                    _timingConditions = new TimingConditionCollection(this);
                return _timingConditions;
            }
        }

        /// <summary>
        /// TimingDescriptions holds items of many concrete kinds. The typed AddNew methods used by
        /// ReadElementsFromXml and the per-kind cases in WriteElementsAsXml both act on this one
        /// collection.
        /// </summary>
        private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;

        public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
        {
            get
            {
                if (_timingDescriptions == null)
                    _timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
                return _timingDescriptions;
            }
        }

        /// <summary>
        /// Guarantees and requirements are read and written with the same twelve element kinds.
        /// They are still kept in two separate collections, each under its own XML wrapper.
        /// </summary>
        private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;

        public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
        {
            get
            {
                if (_timingGuarantees == null)
                    _timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
                return _timingGuarantees;
            }
        }

        private ITimingExtension_TimingRequirementsCollection _timingRequirements;

        public ITimingExtension_TimingRequirementsCollection TimingRequirements
        {
            get
            {
                if (_timingRequirements == null)
                    _timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
                return _timingRequirements;
            }
        }

        /// <summary>
        /// Single optional resource child. Like VariationPoint, it is set directly or through
        /// CreateTimingResource. The indexer compares its own ShortName and does not search inside
        /// it.
        /// </summary>
        private ITimingExtensionResource _timingResource;

        public ITimingExtensionResource TimingResource
        {
            get { return _timingResource; }

            set
            {
                // Same linking rule as VariationPoint: a non-null resource gets this element as
                // ParentElement, and null only empties the field.
                _timingResource = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// The reference object is created lazily and never replaced. SetPropertyValue refuses this
        /// name and DeleteChild never clears it, so the reference changes by editing this object,
        /// as ReadElementsFromXml does, not by assignment.
        /// </summary>
        private IBswInternalBehaviorObjectRef _behaviorRef;

        public IBswInternalBehaviorObjectRef BehaviorRef
        {
            get
            {
                // Created with this element as owner on first read, just like the collections.
                // WriteElementsAsXml and AcceptVisitor both read it, so it exists on any element
                // that has been written or visited.
                if (_behaviorRef == null)
                    _behaviorRef = new BswInternalBehaviorObjectRef(this);
                return _behaviorRef;
            }
        }

        /// <summary>
        /// Finds a member by short name. It tries the six collections in declaration order, then
        /// the resource, then the inherited Desc, AdminData, Introduction and Annotations, and last
        /// the variation point, and the first non-null hit wins. If a clock and a condition are
        /// both named Sync1, the clock is returned. BehaviorRef, ShortNameFragments and LongName
        /// are never searched, and null means nothing matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // On a fresh element no collection holds the name, so a single lookup creates all
                // six collections before it moves on to the later members.
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject aiObj = this.TimingClocks[shortName];
                if (aiObj != null)
                    return aiObj;

                aiObj = this.TimingClockSyncAccuracys[shortName];
                if (aiObj != null)
                    return aiObj;

                aiObj = this.TimingConditions[shortName];
                if (aiObj != null)
                    return aiObj;

                aiObj = this.TimingDescriptions[shortName];
                if (aiObj != null)
                    return aiObj;

                aiObj = this.TimingGuarantees[shortName];
                if (aiObj != null)
                    return aiObj;

                aiObj = this.TimingRequirements[shortName];
                if (aiObj != null)
                    return aiObj;

                // Only the resource's own ShortName is compared. Anything nested inside the
                // resource cannot be found at this step.
                if (this.TimingResource != null && this.TimingResource.ShortName == shortName)
                    return this.TimingResource;

                // Desc, AdminData and Introduction are checked for null before they are searched.
                // Annotations below is indexed without that check, like its other uses in this
                // class.
                if (this.Desc != null)
                {
                    aiObj = this.Desc[shortName];
                    if (aiObj != null)
                        return aiObj;
                }

                if (this.AdminData != null)
                {
                    aiObj = this.AdminData[shortName];
                    if (aiObj != null)
                        return aiObj;
                }

                if (this.Introduction != null)
                {
                    aiObj = this.Introduction[shortName];
                    if (aiObj != null)
                        return aiObj;
                }

                aiObj = this.Annotations[shortName];
                if (aiObj != null)
                    return aiObj;

                // The variation point is searched last, so a name it shares with any earlier
                // member resolves to that earlier member.
                if (this.VariationPoint != null)
                {
                    aiObj = this.VariationPoint[shortName];
                    if (aiObj != null)
                        return aiObj;
                }

                // Reached only when every step above missed.
                return null;
            }
        }

        #region Creator and relation handling methods

        /// <summary>
        /// Replaces any existing variation point with a new one from the shared factory. The setter
        /// links the new point back to this element, and the old point is simply dropped from the
        /// field.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Uses the same replace-and-link pattern for the resource. shortName defaults to null and
        /// goes to the factory unchanged. ReadElementsFromXml calls this with null and then reads
        /// the element's content into the result.
        /// </summary>
        public ITimingExtensionResource CreateTimingResource(string shortName = null)
        {
            TimingResource = V4xxMain.Factory.CreateTimingExtensionResource(shortName);
            return TimingResource;
        }

        #endregion

        #region IAutosarObject implementation members

        /// <summary>
        /// Visits this element, then each present member under a role string equal to its property
        /// name, with the local members in the same order as the XML writer. A member is passed
        /// only while the visitor's CurrentLevel is at or below MaxLevel. Starting at level 0 with
        /// MaxLevel 0, the increment brings the level to 1, so no child is visited. With MaxLevel
        /// 1, every present child is visited at level 1.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped entirely: it is neither visited nor descended into.
            // DeleteChild sets IsDeleted on each object it removes.
            if (IsDeleted) return;
            // role is whatever the parent passed for this element, or null when visiting starts
            // here.
            visitor.Visit(this, role);
            // The level is raised once before the children and lowered once at the end. After a
            // normal return, CurrentLevel equals its value on entry, ready for the next sibling.
            visitor.CurrentLevel++;
            // Collections are passed only when non-empty and single members only when non-null.
            // The visitor therefore never receives an empty collection or a null member from this
            // method.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
                this.LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimingResource != null)
                TimingResource.AcceptVisitor(visitor, "TimingResource");
            // The reference object is visited even when its target path is empty.
            // WriteElementsAsXml, in contrast, leaves out a reference that has no path.
            if (visitor.CurrentLevel <= visitor.MaxLevel && BehaviorRef != null)
                BehaviorRef.AcceptVisitor(visitor, "BehaviorRef");
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarTypedObject implementation members

        /// <summary>
        /// Shared by all instances. It is built on the first read of TypeDescriptor and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Describes the class for generic code: its XML element name, qualified name, base
        /// descriptor, realized interface descriptors and the property descriptors of its own
        /// members. Property descriptors are taken from the interface helpers by name. Those names
        /// must match the helpers and the names used in GetPropertyValue and SetPropertyValue.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Inherited properties are reached through the base descriptor set below. This
                    // list adds only the nine members declared in this class.
                    _typeDescriptor = new TypeDescriptor(typeof(BswModuleTiming));
                    // XsdName is this type's own element name. The child element names written by
                    // WriteElementsAsXml are spelled out in that method and are not taken from
                    // this descriptor.
                    _typeDescriptor.XsdName = "BSW-MODULE-TIMING";
                    _typeDescriptor.QualifiedName = "BswModuleTiming";
                    _typeDescriptor.Description =
                        "A model element used to define timing descriptions and constraints for the "
                        + "BswInternalBehavior of one BSW Module. Thereby, for each "
                        + "BswInternalBehavior a separate timing can be specified. A constraint "
                        + "defined at this level holds true for all Implementations of that "
                        + "BswInternalBehavior. TimingDescriptions aggregated by BswModuleTiming "
                        + "are restricted to event chains referring to events which are derived "
                        + "from the class TDEventBswInternalBehavior.";
                    _typeDescriptor.RecommendedPackage = "TimingExtensions";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Eleven interface descriptors are registered. This list is filled by hand, so
                    // a change to the interfaces of the class has to be repeated here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleTimingHelper.TypeDescriptor);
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
                    // Each property descriptor is looked up by name on the helper that declares
                    // it. VariationPoint comes from the variation-point helper, the seven timing
                    // members from ITimingExtensionHelper, and BehaviorRef from
                    // IBswModuleTimingHelper.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClocks"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClockSyncAccuracys"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingConditions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingGuarantees"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingRequirements"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingResource"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleTimingHelper.TypeDescriptor.PropertyDescriptors["BehaviorRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives instance access to the shared static descriptor, so code holding only a base-typed
        /// reference still gets this class's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return BswModuleTiming.TypeDescriptor;
        }

        #endregion

        #region IAutosarReadExtensions implementation members

        /// <summary>
        /// Resolves a property by exact, case-sensitive name. The base is asked first, and only if
        /// it does not report found are the nine local names tried. Collections come back as the
        /// live collection objects held in the fields, so adding to a result changes this element.
        /// For an unknown name, found is false and the result is null. Callers must tell that apart
        /// from a known property whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            // Base properties shadow local ones: when the base knows a name, its value is returned
            // and the local checks never run.
            if (found) return result;

            // VariationPoint is returned straight from its field, so found is true even when no
            // point is set and the result is null.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "TimingClocks")
            {
                found = true;
                // Reading TimingClocks by name triggers its lazy creation, so this result is never
                // null.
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

            if (propertyName == "TimingResource")
            {
                found = true;
                return TimingResource;
            }

            if (propertyName == "BehaviorRef")
            {
                found = true;
                // Returns the reference object itself. Its target can only be changed through that
                // object, because SetPropertyValue rejects this name.
                return BehaviorRef;
            }

            found = false;
            return null;
        }

        #endregion

        #region IAutosarWriteExtensions implementation members

        /// <summary>
        /// Sets a property by exact name after the base has had the first chance. It returns true
        /// when a name was handled and false when neither the base nor this class knows it. Single
        /// members take value through an as cast, so a value of the wrong type is stored as null
        /// and clears the member. Collection properties have their whole content replaced.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint")
            {
                // A null value, or one that is not an IVariationPoint, clears the point, and the
                // setter then makes no parent link.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "TimingClocks")
            {
                // The collection is emptied before value is enumerated, and the cast result is
                // enumerated without a null check. value must therefore be a non-null sequence of
                // ITdletZoneClock. With two clocks in value, the collection ends up with exactly
                // those two added.
                TimingClocks.Clear();
                foreach (ITdletZoneClock aObj in value as IEnumerable<ITdletZoneClock>)
                {
                    TimingClocks.Add(aObj);
                }
                return true;
            }

            if (propertyName == "TimingClockSyncAccuracys")
            {
                TimingClockSyncAccuracys.Clear();
                foreach (ITimingClockSyncAccuracy aObj in value as IEnumerable<ITimingClockSyncAccuracy>)
                {
                    TimingClockSyncAccuracys.Add(aObj);
                }
                return true;
            }

            if (propertyName == "TimingConditions")
            {
                TimingConditions.Clear();
                foreach (ITimingCondition aObj in value as IEnumerable<ITimingCondition>)
                {
                    TimingConditions.Add(aObj);
                }
                return true;
            }

            if (propertyName == "TimingDescriptions")
            {
                // Items of any concrete description kind are accepted here, because the element
                // type is the common interface. The typed AddNew methods are needed only when
                // reading XML.
                TimingDescriptions.Clear();
                foreach (ITimingExtension_TimingDescription aObj in value as IEnumerable<ITimingExtension_TimingDescription>)
                {
                    TimingDescriptions.Add(aObj);
                }
                return true;
            }

            if (propertyName == "TimingGuarantees")
            {
                // Any ITimingExtension_TimingGuarantee is accepted here. The concrete kind matters
                // only for XML output, whose cases cover the twelve constraint kinds.
                TimingGuarantees.Clear();
                foreach (ITimingExtension_TimingGuarantee aObj in value as IEnumerable<ITimingExtension_TimingGuarantee>)
                {
                    TimingGuarantees.Add(aObj);
                }
                return true;
            }

            if (propertyName == "TimingRequirements")
            {
                TimingRequirements.Clear();
                foreach (ITimingExtension_TimingRequirement aObj in value as IEnumerable<ITimingExtension_TimingRequirement>)
                {
                    TimingRequirements.Add(aObj);
                }
                return true;
            }

            if (propertyName == "TimingResource")
            {
                // As with VariationPoint, a value that is not an ITimingExtensionResource leaves
                // TimingResource null.
                TimingResource = value as ITimingExtensionResource;
                return true;
            }

            // BehaviorRef has no setter, so a by-name write throws instead of returning false.
            // Callers can therefore tell a read-only name apart from an unknown one.
            if (propertyName == "BehaviorRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModuleTiming.BehaviorRef' is readonly.");
            // False signals that neither this class nor its base owns the name.
            return false;
        }

        /// <summary>
        /// Removes one direct child, or clears all removable children when the argument is null. A
        /// non-null child is first emptied of its own children and flagged IsDeleted, then matched
        /// against each slot in turn. The first slot that holds it is cleared and the method
        /// returns. A child found in no slot raises ArgumentOutOfRangeException. BehaviorRef is
        /// never removed.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child, under the same contract as this method, to clear
                // all of its own children before it is detached. IsDeleted is the flag that
                // AcceptVisitor checks first in this class.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                (this.ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                // Returning here means a child found in ShortNameFragments is not looked for in
                // any later slot.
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

            // Collection slots hand the same argument to the collection's own DeleteChild, which
            // does the removal. With null, the collection also receives null and so gets the
            // all-children mode.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                (this.Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }


            // Both sides are interface-typed, so == compares references. The exact instance held
            // in the slot must be passed; an equal-looking copy does not match.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // The value is cleared through the setter, which writes no parent link for null.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // The as cast selects this collection's element type. The argument is handed to the
            // collection only when Contains reports it as a member.
            if (objectToBeDeleted == null || this.TimingClocks.Contains(objectToBeDeleted as ITdletZoneClock))
            {
                (this.TimingClocks as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.TimingClockSyncAccuracys.Contains(objectToBeDeleted as ITimingClockSyncAccuracy))
            {
                (this.TimingClockSyncAccuracys as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.TimingConditions.Contains(objectToBeDeleted as ITimingCondition))
            {
                (this.TimingConditions as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // TimingDescriptions holds items of every description kind, and casting to the common
            // interface lets any of them match here.
            if (objectToBeDeleted == null || this.TimingDescriptions.Contains(objectToBeDeleted as ITimingExtension_TimingDescription))
            {
                (this.TimingDescriptions as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.TimingGuarantees.Contains(objectToBeDeleted as ITimingExtension_TimingGuarantee))
            {
                (this.TimingGuarantees as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.TimingRequirements.Contains(objectToBeDeleted as ITimingExtension_TimingRequirement))
            {
                (this.TimingRequirements as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // The resource is the last slot, so its branch returns unconditionally. With a null
            // argument, the clear-all pass ends here after every earlier slot has been cleared. A
            // new child member needs its own branch above this one.
            if (objectToBeDeleted == null || this.TimingResource == objectToBeDeleted)
            {
                this.TimingResource = null;
                return;
            }

            // Reached only for a non-null object that no slot holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IAutosarFormat implementation members

        /// <summary>
        /// Writes this element's child XML elements after the inherited ones, in a fixed order:
        /// VARIATION-POINT, the six collection wrappers, TIMING-RESOURCE and BEHAVIOR-REF.
        /// ReadElementsFromXml checks for each element once, in exactly this order, so a change
        /// here must be mirrored there. Absent members and empty collections produce no element at
        /// all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first. The reader likewise lets the base
            // consume those before it looks for the local ones.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                // Only the wrapping start and end tags are written here. The content between them
                // comes from the child's own WriteAsXml.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Each collection becomes a plural wrapper element holding one singular element per
            // item. For example, TIMING-CLOCKS holds one TDLET-ZONE-CLOCK per clock.
            if (this.TimingClocks.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CLOCKS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete TdletZoneClock class. Every item in
                // this collection must be that class or derive from it; an item that only
                // implements the interface raises InvalidCastException.
                foreach (TdletZoneClock oObj in this.TimingClocks)
                {
                    xmlWriter.WriteStartElement("TDLET-ZONE-CLOCK", XmlFormatHelpers.ArNamespaceUrl);
                    oObj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.TimingClockSyncAccuracys.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACYS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (TimingClockSyncAccuracy oObj in this.TimingClockSyncAccuracys)
                {
                    xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACY", XmlFormatHelpers.ArNamespaceUrl);
                    oObj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.TimingConditions.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Uses the same wrapper-and-item pattern, with the same concrete-class cast, here
                // to TimingCondition.
                foreach (TimingCondition oObj in this.TimingConditions)
                {
                    xmlWriter.WriteStartElement("TIMING-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    oObj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Descriptions come in many kinds, each written under its own tag. The enumerator is
            // advanced by hand. One pass of the outer loop walks the cases from top to bottom,
            // each inner loop writes consecutive items of its kind, and a pass that wrote
            // something starts again at the first case. Example: for Complex, BswModule, Complex,
            // the first pass writes only the first item, because the BswModule case lies above
            // Complex. The second pass writes BswModule and then the last Complex.
            if (this.TimingDescriptions.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = this.TimingDescriptions.GetEnumerator();
                // skipToNextCase records whether the last MoveNext found an item. The first
                // MoveNext here is true because Count is above zero.
                bool skipToNextCase = enumerator.MoveNext();

                while (skipToNextCase)
                {
                    // The flag is cleared at the start of each pass, so the outer loop ends after
                    // a pass in which no case wrote an item. That happens when the enumerator has
                    // run out, or when the current item matches none of the cases. In the second
                    // case, that item and every later one are not written, so a new description
                    // kind needs its own case here and in the reader.
                    skipToNextCase = false;

                    // case for interface ITdEventBswInternalBehavior
                    while (enumerator.Current is ITdEventBswInternalBehavior)
                    {
                        // The cases are tested in this fixed order. An item implementing several
                        // of these interfaces is written only under the first case that matches
                        // it.
                        var oObj = (ITdEventBswInternalBehavior)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        // Advancing inside the inner loop writes a run of same-kind items in one
                        // go. The MoveNext result also decides whether the outer loop makes
                        // another pass.
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventBswModeDeclaration
                    while (enumerator.Current is ITdEventBswModeDeclaration)
                    {
                        var oObj = (ITdEventBswModeDeclaration)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventBswModule
                    while (enumerator.Current is ITdEventBswModule)
                    {
                        var oObj = (ITdEventBswModule)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventComplex
                    while (enumerator.Current is ITdEventComplex)
                    {
                        var oObj = (ITdEventComplex)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-COMPLEX",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventFrClusterCycleStart
                    while (enumerator.Current is ITdEventFrClusterCycleStart)
                    {
                        var oObj = (ITdEventFrClusterCycleStart)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventFrame
                    while (enumerator.Current is ITdEventFrame)
                    {
                        var oObj = (ITdEventFrame)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-FRAME",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventFrameEthernet
                    while (enumerator.Current is ITdEventFrameEthernet)
                    {
                        var oObj = (ITdEventFrameEthernet)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-FRAME-ETHERNET",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventIPdu
                    while (enumerator.Current is ITdEventIPdu)
                    {
                        var oObj = (ITdEventIPdu)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-I-PDU",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventISignal
                    while (enumerator.Current is ITdEventISignal)
                    {
                        var oObj = (ITdEventISignal)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventModeDeclaration
                    while (enumerator.Current is ITdEventModeDeclaration)
                    {
                        var oObj = (ITdEventModeDeclaration)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventOperation
                    while (enumerator.Current is ITdEventOperation)
                    {
                        var oObj = (ITdEventOperation)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-OPERATION",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventServiceInstanceDiscovery
                    while (enumerator.Current is ITdEventServiceInstanceDiscovery)
                    {
                        var oObj = (ITdEventServiceInstanceDiscovery)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-DISCOVERY",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventServiceInstanceEvent
                    while (enumerator.Current is ITdEventServiceInstanceEvent)
                    {
                        var oObj = (ITdEventServiceInstanceEvent)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-EVENT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventServiceInstanceField
                    while (enumerator.Current is ITdEventServiceInstanceField)
                    {
                        var oObj = (ITdEventServiceInstanceField)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-FIELD",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventServiceInstanceMethod
                    while (enumerator.Current is ITdEventServiceInstanceMethod)
                    {
                        var oObj = (ITdEventServiceInstanceMethod)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-METHOD",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventSwcInternalBehavior
                    while (enumerator.Current is ITdEventSwcInternalBehavior)
                    {
                        var oObj = (ITdEventSwcInternalBehavior)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventSwcInternalBehaviorReference
                    while (enumerator.Current is ITdEventSwcInternalBehaviorReference)
                    {
                        var oObj = (ITdEventSwcInternalBehaviorReference)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventTrigger
                    while (enumerator.Current is ITdEventTrigger)
                    {
                        var oObj = (ITdEventTrigger)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-TRIGGER",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventTtCanCycleStart
                    while (enumerator.Current is ITdEventTtCanCycleStart)
                    {
                        var oObj = (ITdEventTtCanCycleStart)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventVariableDataPrototype
                    while (enumerator.Current is ITdEventVariableDataPrototype)
                    {
                        var oObj = (ITdEventVariableDataPrototype)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventVfbPortGroup
                    while (enumerator.Current is ITdEventVfbPortGroup)
                    {
                        var oObj = (ITdEventVfbPortGroup)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-VFB-PORT-GROUP",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITdEventVfbReference
                    while (enumerator.Current is ITdEventVfbReference)
                    {
                        var oObj = (ITdEventVfbReference)enumerator.Current;
                        xmlWriter.WriteStartElement("TD-EVENT-VFB-REFERENCE",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ITimingDescriptionEventChain
                    while (enumerator.Current is ITimingDescriptionEventChain)
                    {
                        var oObj = (ITimingDescriptionEventChain)enumerator.Current;
                        // This is the last case. After it, a following item of an earlier kind,
                        // such as TD-EVENT-FRAME, is reached only by a new pass that starts again
                        // from the first case.
                        xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }
                }
                // The wrapper is closed only after the outer loop has ended, whatever made it end.
                xmlWriter.WriteEndElement();
            }

            // Guarantees use the same hand-driven enumerator scheme with the twelve constraint
            // kinds. The same ordering rule applies, and so does the rule for items matching no
            // case.
            if (this.TimingGuarantees.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = this.TimingGuarantees.GetEnumerator();
                bool skipToNextCase = enumerator.MoveNext();

                while (skipToNextCase)
                {
                    skipToNextCase = false;

                    // case for interface IAgeConstraint
                    while (enumerator.Current is IAgeConstraint)
                    {
                        var oObj = (IAgeConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("AGE-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IArbitraryEventTriggering
                    while (enumerator.Current is IArbitraryEventTriggering)
                    {
                        var oObj = (IArbitraryEventTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IBurstPatternEventTriggering
                    while (enumerator.Current is IBurstPatternEventTriggering)
                    {
                        var oObj = (IBurstPatternEventTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IConcretePatternEventTriggering
                    while (enumerator.Current is IConcretePatternEventTriggering)
                    {
                        var oObj = (IConcretePatternEventTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IExecutionOrderConstraint
                    while (enumerator.Current is IExecutionOrderConstraint)
                    {
                        var oObj = (IExecutionOrderConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IExecutionTimeConstraint
                    while (enumerator.Current is IExecutionTimeConstraint)
                    {
                        var oObj = (IExecutionTimeConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ILatencyTimingConstraint
                    while (enumerator.Current is ILatencyTimingConstraint)
                    {
                        var oObj = (ILatencyTimingConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IOffsetTimingConstraint
                    while (enumerator.Current is IOffsetTimingConstraint)
                    {
                        var oObj = (IOffsetTimingConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IPeriodicEventTriggering
                    while (enumerator.Current is IPeriodicEventTriggering)
                    {
                        var oObj = (IPeriodicEventTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ISporadicEventTriggering
                    while (enumerator.Current is ISporadicEventTriggering)
                    {
                        var oObj = (ISporadicEventTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ISynchronizationPointConstraint
                    while (enumerator.Current is ISynchronizationPointConstraint)
                    {
                        var oObj = (ISynchronizationPointConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ISynchronizationTimingConstraint
                    while (enumerator.Current is ISynchronizationTimingConstraint)
                    {
                        var oObj = (ISynchronizationTimingConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // Requirements repeat the guarantee cases exactly, in the same order, but under the
            // TIMING-REQUIREMENTS wrapper.
            if (this.TimingRequirements.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = this.TimingRequirements.GetEnumerator();
                bool skipToNextCase = enumerator.MoveNext();

                while (skipToNextCase)
                {
                    skipToNextCase = false;

                    // case for interface IAgeConstraint
                    while (enumerator.Current is IAgeConstraint)
                    {
                        var oObj = (IAgeConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("AGE-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IArbitraryEventTriggering
                    while (enumerator.Current is IArbitraryEventTriggering)
                    {
                        var oObj = (IArbitraryEventTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IBurstPatternEventTriggering
                    while (enumerator.Current is IBurstPatternEventTriggering)
                    {
                        var oObj = (IBurstPatternEventTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IConcretePatternEventTriggering
                    while (enumerator.Current is IConcretePatternEventTriggering)
                    {
                        var oObj = (IConcretePatternEventTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IExecutionOrderConstraint
                    while (enumerator.Current is IExecutionOrderConstraint)
                    {
                        var oObj = (IExecutionOrderConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IExecutionTimeConstraint
                    while (enumerator.Current is IExecutionTimeConstraint)
                    {
                        var oObj = (IExecutionTimeConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ILatencyTimingConstraint
                    while (enumerator.Current is ILatencyTimingConstraint)
                    {
                        var oObj = (ILatencyTimingConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IOffsetTimingConstraint
                    while (enumerator.Current is IOffsetTimingConstraint)
                    {
                        var oObj = (IOffsetTimingConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface IPeriodicEventTriggering
                    while (enumerator.Current is IPeriodicEventTriggering)
                    {
                        var oObj = (IPeriodicEventTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ISporadicEventTriggering
                    while (enumerator.Current is ISporadicEventTriggering)
                    {
                        var oObj = (ISporadicEventTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ISynchronizationPointConstraint
                    while (enumerator.Current is ISynchronizationPointConstraint)
                    {
                        var oObj = (ISynchronizationPointConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }

                    // case for interface ISynchronizationTimingConstraint
                    while (enumerator.Current is ISynchronizationTimingConstraint)
                    {
                        var oObj = (ISynchronizationTimingConstraint)enumerator.Current;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT",
                            XmlFormatHelpers.ArNamespaceUrl);
                        oObj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipToNextCase = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // The resource uses the shared wrapper pattern. Everything inside TIMING-RESOURCE
            // comes from the resource's own WriteAsXml.
            if (TimingResource != null)
            {
                xmlWriter.WriteStartElement("TIMING-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
                TimingResource.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference without a target path is left out. This also keeps a lazily created,
            // never-filled reference from producing an empty BEHAVIOR-REF element.
            if (BehaviorRef != null && !string.IsNullOrEmpty(BehaviorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BEHAVIOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                BehaviorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the local child elements after the base has read the inherited ones, expecting
        /// them in the writer's order and each at most once. Each block tests the current node, and
        /// a missing element is simply passed over. An element out of order is not read: if
        /// TIMING-CONDITIONS came before TIMING-CLOCKS, the conditions would be read and the method
        /// would return with the reader on TIMING-CLOCKS. Collections are appended to and never
        /// cleared first.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The local checks start from whatever node the base call leaves current.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new point and links its parent, so this
                // assignment repeats that step. Any previous point is replaced.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Each single-element read is followed by one Read. It moves the reader off the
                // element that ReadFromXml handled, so the next check sees what follows.
                xmlReader.Read();
            }

            // The clocks block needs only one item tag, because every clock is created the same
            // way by AddNew.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCKS")
            {
                // A self-closing TIMING-CLOCKS element has no end tag, so the inner loop is
                // skipped and the single Read below steps past it. Otherwise the loop runs until
                // the matching end tag, and that same Read steps past the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TDLET-ZONE-CLOCK")
                        {
                            ((IXmlFormat)TimingClocks.AddNew(null)).ReadFromXml(xmlReader);
                            // The item returned by AddNew(null) is filled by ReadFromXml from the
                            // current element. The following Read moves on toward the next item.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCKS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper is handed to the shared handler
                            // together with the wrapper name. Only the matching end tag leaves
                            // this loop, so the handler has to move the reader forward for the
                            // loop to progress.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCKS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACY")
                        {
                            ((IXmlFormat)TimingClockSyncAccuracys.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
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

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION")
                        {
                            ((IXmlFormat)TimingConditions.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CONDITIONS")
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

            // The descriptions block dispatches on the child tag to pick the concrete kind, unlike
            // the clocks, sync accuracy and conditions blocks.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each of the 23 description tags has its own typed AddNew method, so the
                        // item is created as the right concrete kind before its content is read.
                        // These tags mirror the writer's cases one for one.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventBswInternalBehavior(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventBswModeDeclaration(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODULE")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventBswModule(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-COMPLEX")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventComplex(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventFrClusterCycleStart(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventFrame(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME-ETHERNET")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventFrameEthernet(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-PDU")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventIPdu(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-SIGNAL")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventISignal(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventModeDeclaration(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-OPERATION")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventOperation(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-DISCOVERY")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceDiscovery(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-EVENT")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceEvent(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-FIELD")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceField(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-METHOD")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceMethod(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventSwcInternalBehavior(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventSwcInternalBehaviorReference(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TRIGGER")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventTrigger(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventTtCanCycleStart(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventVariableDataPrototype(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VFB-PORT-GROUP")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventVfbPortGroup(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VFB-REFERENCE")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTdEventVfbReference(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN")
                        {
                            ((IXmlFormat)TimingDescriptions.AddNewTimingDescriptionEventChain(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
                        {
                            break;
                        }
                        else
                        {
                            // An unknown description tag lands here instead of being read. A new
                            // kind must therefore be added both to this chain and to the writer's
                            // cases.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-DESCRIPTIONS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-GUARANTEES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Guarantees accept the twelve constraint tags that the writer emits, and
                        // each item is created through its typed AddNew method on
                        // TimingGuarantees.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewAgeConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewArbitraryEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewBurstPatternEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewConcretePatternEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewExecutionOrderConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewExecutionTimeConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewLatencyTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewOffsetTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewPeriodicEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewSporadicEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewSynchronizationPointConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingGuarantees.AddNewSynchronizationTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-GUARANTEES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-GUARANTEES");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-REQUIREMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // The same twelve tags as for guarantees, but the items go into
                        // TimingRequirements. Only the enclosing wrapper element decides which
                        // collection receives them.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewAgeConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewArbitraryEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewBurstPatternEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewConcretePatternEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewExecutionOrderConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewExecutionTimeConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewLatencyTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewOffsetTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewPeriodicEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewSporadicEventTriggering(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewSynchronizationPointConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
                        {
                            ((IXmlFormat)TimingRequirements.AddNewSynchronizationTimingConstraint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-REQUIREMENTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-REQUIREMENTS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-RESOURCE")
            {
                // CreateTimingResource already assigns the new resource, so this assignment stores
                // the same object again. A resource read earlier is replaced.
                TimingResource = CreateTimingResource(null);
                TimingResource.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BEHAVIOR-REF")
            {
                // No new reference is created here. The lazily created BehaviorRef is filled in
                // place, which fits its having no setter.
                BehaviorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }

        #endregion
    }
}
