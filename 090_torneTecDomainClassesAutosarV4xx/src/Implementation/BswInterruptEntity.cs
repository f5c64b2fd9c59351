/*
 * Models a BSW interrupt entity as a node in an AUTOSAR object tree. It holds child collections,
 * lazily created references, and optional scalar values guarded by Has… flags. These are exposed
 * through typed properties, a short-name indexer, name-keyed Get/SetPropertyValue, a depth-limited
 * visitor, deletion and XML read/write. Every override calls the AutosarIdentifiableObject base
 * first and only then handles the members declared here. Collections and references are built on
 * their first get, so any path that touches them, even a Count check, creates them. Reading and
 * writing XML follow one fixed element order, and the reader only accepts elements in that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Base members such as ShortNameFragments, LongName, Desc, AdminData, Introduction and
    /// Annotations come from AutosarIdentifiableObject. Here they are only visited, searched and
    /// deleted alongside the members declared in this class. All three constructors hand their
    /// argument straight to the base and set nothing of their own, so a fresh instance has no
    /// collections yet, no optional values set, no variation point and a null InterruptSource.
    /// </summary>
    public class BswInterruptEntity : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IExecutableEntity, IBswModuleEntity, IHasVariationPoint, IBswInterruptEntity, IBswInternalBehavior_Entity
    {
        #region BswInterruptEntity Specific Members

        /// <summary>
        /// Initializes a new instance of the <see cref="BswInterruptEntity"/> class.
        /// </summary>
        public BswInterruptEntity()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BswInterruptEntity"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public BswInterruptEntity(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BswInterruptEntity"/> class.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public BswInterruptEntity(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Interface Implementation of IExecutableEntity

        /// <summary>
        /// Gets the collection based on IExecutableEntityActivationReason
        /// </summary>
        public IExecutableEntityActivationReasonCollection ActivationReasons
        {
            // Lazy creation: the collection is built on the first read and cached in the field, so
            // this getter never returns null. Callers can add to it without a null check. The
            // entity is passed as the collection's owner argument. AcceptVisitor, DeleteChild and
            // WriteElementsAsXml all read Count through this getter, so after any of them runs the
            // collection exists even if it stays empty.
            get
            {
                if (this._activationReasons == null)
                {
                    this._activationReasons = new ExecutableEntityActivationReasonCollection(this);
                }

                return this._activationReasons;
            }
        }

        /// <summary>
        /// Gets the ActivationReasons.
        /// </summary>
        /// <value>The ActivationReasons.</value>
        private IExecutableEntityActivationReasonCollection _activationReasons;

        /// <summary>
        /// Gets the collection based on IExclusiveAreaRefConditional
        /// </summary>
        public IExclusiveAreaRefConditionalCollection CanEnters
        {
            // CanEnters and RunsInsides use the same collection type but separate instances, so an
            // item added to one is not seen by the other. The indexer and DeleteChild look in
            // CanEnters before RunsInsides. If the same object were placed in both, the lookup
            // would report it from CanEnters, and DeleteChild would remove it from CanEnters only.
            get
            {
                if (this._canEnters == null)
                {
                    this._canEnters = new ExclusiveAreaRefConditionalCollection(this);
                }

                return this._canEnters;
            }
        }

        /// <summary>
        /// Gets the CanEnters.
        /// </summary>
        /// <value>The CanEnters.</value>
        private IExclusiveAreaRefConditionalCollection _canEnters;

        /// <summary>
        /// Gets the collection based on IExclusiveAreaObjectRef
        /// </summary>
        public IExclusiveAreaObjectRefCollection CanEnterExclusiveAreaRefs
        {
            // Holds plain references, not named children. The indexer never searches this
            // collection. On write each entry becomes a CAN-ENTER-EXCLUSIVE-AREA-REF element
            // inside the CAN-ENTER-EXCLUSIVE-AREA-REFS wrapper, and the reader rebuilds entries
            // from those same element names.
            get
            {
                if (this._canEnterExclusiveAreaRefs == null)
                {
                    this._canEnterExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
                }

                return this._canEnterExclusiveAreaRefs;
            }
        }

        /// <summary>
        /// Gets the CanEnterExclusiveAreaRefs.
        /// </summary>
        /// <value>The CanEnterExclusiveAreaRefs.</value>
        private IExclusiveAreaObjectRefCollection _canEnterExclusiveAreaRefs;

        /// <summary>
        /// Gets the collection based on IExclusiveAreaNestingOrderObjectRef
        /// </summary>
        public IExclusiveAreaNestingOrderObjectRefCollection ExclusiveAreaNestingOrderRefs
        {
            // Another reference-only collection built on first access. Like the other reference
            // collections, the indexer does not search it. DeleteChild checks it near the end of
            // its chain, after all the conditional collections.
            get
            {
                if (this._exclusiveAreaNestingOrderRefs == null)
                {
                    this._exclusiveAreaNestingOrderRefs = new ExclusiveAreaNestingOrderObjectRefCollection(this);
                }

                return this._exclusiveAreaNestingOrderRefs;
            }
        }

        /// <summary>
        /// Gets the ExclusiveAreaNestingOrderRefs.
        /// </summary>
        /// <value>The ExclusiveAreaNestingOrderRefs.</value>
        private IExclusiveAreaNestingOrderObjectRefCollection _exclusiveAreaNestingOrderRefs;

        /// <summary>
        /// Gets/sets the value of the optional property MinimumStartInterval.
        /// </summary>
        /// <exception cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">if getter is called and value is not set.</exception>
        public double MinimumStartInterval
        {
            // The getter throws instead of returning the default 0.0 when no value has been
            // assigned. Code that may meet an unset value should test HasMinimumStartInterval
            // first, as GetPropertyValue and WriteElementsAsXml do.
            get
            {
                if (!this.HasMinimumStartInterval)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'BswInterruptEntity.MinimumStartInterval' failed. A value must be assigned first.");
                }

                return this._minimumStartInterval;
            }

            set
            {
                // Any double is accepted with no range check. The value is stored before the flag
                // is raised, so the getter never sees the flag set without a stored value from
                // this setter.
                this._minimumStartInterval = value;
                this.HasMinimumStartInterval = true;
            }
        }

        /// <summary>
        /// Gets if the optional property MinimumStartInterval is set. Set with Properties.HasMinimumStartInterval.
        /// </summary>
        public bool HasMinimumStartInterval
        {
            // The public setter only flips the flag. Setting it to false hides the value without
            // clearing the field. Setting it back to true then exposes whatever the field still
            // holds: for example, after MinimumStartInterval = 2.5 and HasMinimumStartInterval =
            // false, setting the flag to true again makes the getter return 2.5. On a fresh
            // instance it would return 0.0.
            get
            {
                return this._hasMinimumStartInterval;
            }

            set
            {
                this._hasMinimumStartInterval = value;
            }
        }

        /// <summary>
        /// Stores the MinimumStartInterval.
        /// </summary>
        private double _minimumStartInterval;

        /// <summary>
        /// Stores whether MinimumStartInterval is set.
        /// </summary>
        private bool _hasMinimumStartInterval;

        /// <summary>
        /// Gets/sets the value of the optional property ReentrancyLevel.
        /// </summary>
        /// <exception cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">if getter is called and value is not set.</exception>
        public ReentrancyLevelEnum ReentrancyLevel
        {
            // Same guard as MinimumStartInterval: reading before any assignment throws
            // AutosarPropertyValueNotSetException rather than returning the enum's default member.
            get
            {
                if (!this.HasReentrancyLevel)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'BswInterruptEntity.ReentrancyLevel' failed. A value must be assigned first.");
                }

                return this._reentrancyLevel;
            }

            set
            {
                // Assigning any ReentrancyLevelEnum value, including the default member, marks the
                // property as present. It will then be written to XML.
                this._reentrancyLevel = value;
                this.HasReentrancyLevel = true;
            }
        }

        /// <summary>
        /// Gets if the optional property ReentrancyLevel is set. Set with Properties.HasReentrancyLevel.
        /// </summary>
        public bool HasReentrancyLevel
        {
            // Works like HasMinimumStartInterval. Clearing the flag keeps the last enum value in
            // the field, and raising it again without a new assignment brings that value back.
            get
            {
                return this._hasReentrancyLevel;
            }

            set
            {
                this._hasReentrancyLevel = value;
            }
        }

        /// <summary>
        /// Stores the ReentrancyLevel.
        /// </summary>
        private ReentrancyLevelEnum _reentrancyLevel;

        /// <summary>
        /// Stores whether ReentrancyLevel is set.
        /// </summary>
        private bool _hasReentrancyLevel;

        /// <summary>
        /// Gets the collection based on IExclusiveAreaRefConditional
        /// </summary>
        public IExclusiveAreaRefConditionalCollection RunsInsides
        {
            // Separate instance of the same collection type as CanEnters. On write its items use
            // the same EXCLUSIVE-AREA-REF-CONDITIONAL element name, and only the RUNS-INSIDES
            // wrapper tells them apart.
            get
            {
                if (this._runsInsides == null)
                {
                    this._runsInsides = new ExclusiveAreaRefConditionalCollection(this);
                }

                return this._runsInsides;
            }
        }

        /// <summary>
        /// Gets the RunsInsides.
        /// </summary>
        /// <value>The RunsInsides.</value>
        private IExclusiveAreaRefConditionalCollection _runsInsides;

        /// <summary>
        /// Gets the collection based on IExclusiveAreaObjectRef
        /// </summary>
        public IExclusiveAreaObjectRefCollection RunsInsideExclusiveAreaRefs
        {
            // Reference-only collection written as RUNS-INSIDE-EXCLUSIVE-AREA-REF entries. Like
            // the other reference lists, the indexer does not search it.
            get
            {
                if (this._runsInsideExclusiveAreaRefs == null)
                {
                    this._runsInsideExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
                }

                return this._runsInsideExclusiveAreaRefs;
            }
        }

        /// <summary>
        /// Gets the RunsInsideExclusiveAreaRefs.
        /// </summary>
        /// <value>The RunsInsideExclusiveAreaRefs.</value>
        private IExclusiveAreaObjectRefCollection _runsInsideExclusiveAreaRefs;

        /// <summary>
        /// Gets the ISwAddrMethodObjectRef.
        /// </summary>
        public ISwAddrMethodObjectRef SwAddrMethodRef
        {
            // A single reference object, created on demand and never replaced: there is no setter,
            // and SetPropertyValue rejects this name. To change the target, use the object
            // returned here. WriteElementsAsXml emits it only when its TargetPath is non-empty, so
            // an unused reference leaves no trace in the XML.
            get
            {
                if (this._swAddrMethodRef == null)
                {
                    this._swAddrMethodRef = new SwAddrMethodObjectRef(this);
                }

                return this._swAddrMethodRef;
            }
        }

        /// <summary>
        /// Gets the SwAddrMethodRef.
        /// </summary>
        /// <value>The SwAddrMethodRef.</value>
        private ISwAddrMethodObjectRef _swAddrMethodRef;

        #endregion

        #region Interface Implementation of IBswModuleEntity

        /// <summary>
        /// Gets the collection based on IModeDeclarationGroupPrototypeRefConditional
        /// </summary>
        public IModeDeclarationGroupPrototypeRefConditionalCollection AccessedModeGroups
        {
            // AccessedModeGroups and ManagedModeGroups share an item type and XML item element
            // name but are separate instances. DeleteChild checks AccessedModeGroups first, so an
            // object present in both is removed only from AccessedModeGroups.
            get
            {
                if (this._accessedModeGroups == null)
                {
                    this._accessedModeGroups = new ModeDeclarationGroupPrototypeRefConditionalCollection(this);
                }

                return this._accessedModeGroups;
            }
        }

        /// <summary>
        /// Gets the AccessedModeGroups.
        /// </summary>
        /// <value>The AccessedModeGroups.</value>
        private IModeDeclarationGroupPrototypeRefConditionalCollection _accessedModeGroups;

        /// <summary>
        /// Gets the collection based on IBswInternalTriggeringPointRefConditional
        /// </summary>
        public IBswInternalTriggeringPointRefConditionalCollection ActivationPoints
        {
            // Built on first access. Its items are named children, so the indexer searches it,
            // after AccessedModeGroups.
            get
            {
                if (this._activationPoints == null)
                {
                    this._activationPoints = new BswInternalTriggeringPointRefConditionalCollection(this);
                }

                return this._activationPoints;
            }
        }

        /// <summary>
        /// Gets the ActivationPoints.
        /// </summary>
        /// <value>The ActivationPoints.</value>
        private IBswInternalTriggeringPointRefConditionalCollection _activationPoints;

        /// <summary>
        /// Gets the collection based on IBswModuleEntity_CallPoint
        /// </summary>
        public IBswModuleEntity_CallPointsCollection CallPoints
        {
            // A mixed collection that can hold four call-point kinds. The reader fills it through
            // one typed AddNew… method per XML element name. The writer picks the element name
            // from the interface each item implements, so item types and element names must stay
            // matched on both sides.
            get
            {
                if (this._callPoints == null)
                {
                    this._callPoints = new BswModuleEntity_CallPointsCollection(this);
                }

                return this._callPoints;
            }
        }

        /// <summary>
        /// Gets the CallPoints.
        /// </summary>
        /// <value>The CallPoints.</value>
        private IBswModuleEntity_CallPointsCollection _callPoints;

        /// <summary>
        /// Gets the collection based on IBswModuleEntryRefConditional
        /// </summary>
        public IBswModuleEntryRefConditionalCollection CalledEntrys
        {
            // Conditional references to called entries. Serialized as
            // BSW-MODULE-ENTRY-REF-CONDITIONAL items inside CALLED-ENTRYS.
            get
            {
                if (this._calledEntrys == null)
                {
                    this._calledEntrys = new BswModuleEntryRefConditionalCollection(this);
                }

                return this._calledEntrys;
            }
        }

        /// <summary>
        /// Gets the CalledEntrys.
        /// </summary>
        /// <value>The CalledEntrys.</value>
        private IBswModuleEntryRefConditionalCollection _calledEntrys;

        /// <summary>
        /// Gets the collection based on IBswVariableAccess
        /// </summary>
        public IBswVariableAccessCollection DataReceivePoints
        {
            // DataReceivePoints and DataSendPoints share the item type and the BSW-VARIABLE-ACCESS
            // element name. Only the surrounding DATA-RECEIVE-POINTS or DATA-SEND-POINTS wrapper
            // decides which collection an item is read into.
            get
            {
                if (this._dataReceivePoints == null)
                {
                    this._dataReceivePoints = new BswVariableAccessCollection(this);
                }

                return this._dataReceivePoints;
            }
        }

        /// <summary>
        /// Gets the DataReceivePoints.
        /// </summary>
        /// <value>The DataReceivePoints.</value>
        private IBswVariableAccessCollection _dataReceivePoints;

        /// <summary>
        /// Gets the collection based on IBswVariableAccess
        /// </summary>
        public IBswVariableAccessCollection DataSendPoints
        {
            // Counterpart of DataReceivePoints. The indexer searches it right after
            // DataReceivePoints, so a short name found in both resolves to the receive point.
            get
            {
                if (this._dataSendPoints == null)
                {
                    this._dataSendPoints = new BswVariableAccessCollection(this);
                }

                return this._dataSendPoints;
            }
        }

        /// <summary>
        /// Gets the DataSendPoints.
        /// </summary>
        /// <value>The DataSendPoints.</value>
        private IBswVariableAccessCollection _dataSendPoints;

        /// <summary>
        /// Gets the IBswModuleEntryObjectRef.
        /// </summary>
        public IBswModuleEntryObjectRef ImplementedEntryRef
        {
            // Single reference with the same rules as SwAddrMethodRef: created on demand, not
            // settable by name, and written only when TargetPath is non-empty.
            get
            {
                if (this._implementedEntryRef == null)
                {
                    this._implementedEntryRef = new BswModuleEntryObjectRef(this);
                }

                return this._implementedEntryRef;
            }
        }

        /// <summary>
        /// Gets the ImplementedEntryRef.
        /// </summary>
        /// <value>The ImplementedEntryRef.</value>
        private IBswModuleEntryObjectRef _implementedEntryRef;

        /// <summary>
        /// Gets the collection based on ITriggerRefConditional
        /// </summary>
        public ITriggerRefConditionalCollection IssuedTriggers
        {
            // Trigger references, each written as TRIGGER-REF-CONDITIONAL. The indexer searches
            // this collection near the end of its chain, just before ManagedModeGroups.
            get
            {
                if (this._issuedTriggers == null)
                {
                    this._issuedTriggers = new TriggerRefConditionalCollection(this);
                }

                return this._issuedTriggers;
            }
        }

        /// <summary>
        /// Gets the IssuedTriggers.
        /// </summary>
        /// <value>The IssuedTriggers.</value>
        private ITriggerRefConditionalCollection _issuedTriggers;

        /// <summary>
        /// Gets the collection based on IModeDeclarationGroupPrototypeRefConditional
        /// </summary>
        public IModeDeclarationGroupPrototypeRefConditionalCollection ManagedModeGroups
        {
            // Read and written with the same item element name as AccessedModeGroups. The
            // MANAGED-MODE-GROUPS wrapper routes items here.
            get
            {
                if (this._managedModeGroups == null)
                {
                    this._managedModeGroups = new ModeDeclarationGroupPrototypeRefConditionalCollection(this);
                }

                return this._managedModeGroups;
            }
        }

        /// <summary>
        /// Gets the ManagedModeGroups.
        /// </summary>
        /// <value>The ManagedModeGroups.</value>
        private IModeDeclarationGroupPrototypeRefConditionalCollection _managedModeGroups;

        /// <summary>
        /// Gets the IBswSchedulerNamePrefixObjectRef.
        /// </summary>
        public IBswSchedulerNamePrefixObjectRef SchedulerNamePrefixRef
        {
            // The third single reference built on demand. SetPropertyValue rejects this name, and
            // the XML writer skips it while its TargetPath is null or empty.
            get
            {
                if (this._schedulerNamePrefixRef == null)
                {
                    this._schedulerNamePrefixRef = new BswSchedulerNamePrefixObjectRef(this);
                }

                return this._schedulerNamePrefixRef;
            }
        }

        /// <summary>
        /// Gets the SchedulerNamePrefixRef.
        /// </summary>
        /// <value>The SchedulerNamePrefixRef.</value>
        private IBswSchedulerNamePrefixObjectRef _schedulerNamePrefixRef;

        #endregion

        #region Interface Implementation of IHasVariationPoint

        /// <summary>
        /// Gets/sets the VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            // Unlike the collections, this is a plain field with no lazy creation, so it is null
            // until assigned or created through CreateVariationPoint. Every reader of it checks
            // for null.
            get
            {
                return this._variationPoint;
            }

            set
            {
                // The field is stored first, and then a non-null value gets this entity as its
                // ParentElement. Assigning null only drops the field; the previously held object
                // keeps its old ParentElement.
                this._variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Stores the VariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;

        #endregion

        #region Interface Implementation of IBswInterruptEntity

        /// <summary>
        /// Gets/sets the value of the optional property InterruptCategory.
        /// </summary>
        /// <exception cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">if getter is called and value is not set.</exception>
        public BswInterruptCategory InterruptCategory
        {
            // Throws AutosarPropertyValueNotSetException until a category has been assigned,
            // either directly, through SetPropertyValue or from an INTERRUPT-CATEGORY element.
            get
            {
                if (!this.HasInterruptCategory)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'BswInterruptEntity.InterruptCategory' failed. A value must be assigned first.");
                }

                return this._interruptCategory;
            }

            set
            {
                // Any BswInterruptCategory value, including the default member, sets the presence
                // flag, so the property will be serialized.
                this._interruptCategory = value;
                this.HasInterruptCategory = true;
            }
        }

        /// <summary>
        /// Gets if the optional property InterruptCategory is set. Set with Properties.HasInterruptCategory.
        /// </summary>
        public bool HasInterruptCategory
        {
            // Clearing this flag hides the category from the getter, GetPropertyValue and XML
            // output, but the field keeps the last value until it is overwritten.
            get
            {
                return this._hasInterruptCategory;
            }

            set
            {
                this._hasInterruptCategory = value;
            }
        }

        /// <summary>
        /// Stores the InterruptCategory.
        /// </summary>
        private BswInterruptCategory _interruptCategory;

        /// <summary>
        /// Stores whether InterruptCategory is set.
        /// </summary>
        private bool _hasInterruptCategory;

        /// <summary>
        /// Gets/sets the value of the property InterruptSource.
        /// </summary>
        public string InterruptSource
        {
            // No presence flag: null means absent. The writer tests the backing field for null, so
            // an empty string still produces an INTERRUPT-SOURCE element.
            get
            {
                return this._interruptSource;
            }

            set
            {
                this._interruptSource = value;
            }
        }

        /// <summary>
        /// Stores the InterruptSource.
        /// </summary>
        private string _interruptSource;

        #endregion

        #region IAutosarObject Implementation

        /// <summary>
        /// Gets the child with the specified name.
        /// </summary>
        /// <param name="shortName">Name of the short.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Returns the first child whose short name matches, searching in a fixed order:
            // activation reasons, call points, data receive and send points, the base Desc,
            // AdminData, Introduction and Annotations, then the conditional collections and
            // finally the variation point. Reference-only collections and the three single
            // references are not searched. Each collection getter runs in turn, so even a lookup
            // that finds nothing creates any collection not built yet.
            get
            {
                IAutosarReferrableObject t;

                t = this.ActivationReasons[shortName];
                if (t != null)
                {
                    return t;
                }

                t = this.CallPoints[shortName];
                if (t != null)
                {
                    return t;
                }

                t = this.DataReceivePoints[shortName];
                if (t != null)
                {
                    return t;
                }

                t = this.DataSendPoints[shortName];
                if (t != null)
                {
                    return t;
                }

                // Desc, AdminData and Introduction are optional base members, so each is tested
                // for null before it is cast and asked for the name.
                if (this.Desc != null)
                {
                    t = ((IAutosarObject)this.Desc)[shortName];
                    if (t != null)
                    {
                        return t;
                    }
                }

                if (this.AdminData != null)
                {
                    t = ((IAutosarObject)this.AdminData)[shortName];
                    if (t != null)
                    {
                        return t;
                    }
                }

                if (this.Introduction != null)
                {
                    t = ((IAutosarObject)this.Introduction)[shortName];
                    if (t != null)
                    {
                        return t;
                    }
                }

                // Annotations is indexed without a null check, as it is elsewhere in this class.
                t = this.Annotations[shortName];
                if (t != null)
                {
                    return t;
                }

                t = this.CanEnters[shortName];
                if (t != null)
                {
                    return t;
                }

                t = this.RunsInsides[shortName];
                if (t != null)
                {
                    return t;
                }

                t = this.AccessedModeGroups[shortName];
                if (t != null)
                {
                    return t;
                }

                t = this.ActivationPoints[shortName];
                if (t != null)
                {
                    return t;
                }

                t = this.CalledEntrys[shortName];
                if (t != null)
                {
                    return t;
                }

                t = this.IssuedTriggers[shortName];
                if (t != null)
                {
                    return t;
                }

                t = this.ManagedModeGroups[shortName];
                if (t != null)
                {
                    return t;
                }

                // The variation point is searched last. A match in any collection above shadows a
                // same-named object inside it.
                if (this.VariationPoint != null)
                {
                    t = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (t != null)
                    {
                        return t;
                    }
                }

                // No match anywhere gives null rather than an exception.
                return null;
            }
        }

        /// <summary>
        /// Creates the optional child VariationPoint.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory object goes through the VariationPoint setter, so its ParentElement
            // becomes this entity. Any previous variation point is simply replaced, without
            // DeleteChild and without being marked deleted.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }


        /// <summary>
        /// Accepts the visit.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role to which a connection shall be traversed. This is only relevant for an association without a role defined.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted entity produces no Visit call and its subtree is skipped entirely.
            if (this.IsDeleted)
            {
                return;
            }
            
            // The visitor sees this node before any child, so traversal is pre-order. CurrentLevel
            // is raised only after the visit, so this node is visited at the caller's level and
            // its children one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            
            // Every child branch compares CurrentLevel with MaxLevel after the increment. For
            // example, starting at level 0 with MaxLevel 0, the level becomes 1 and no child is
            // visited. With MaxLevel 1 the children are visited at level 1. Collections are
            // entered only when non-empty, and each role string passed on matches the property
            // name.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActivationReasons.Count > 0)
            {
                ((IAutosarObjectBase)this.ActivationReasons).AcceptVisitor(visitor, "ActivationReasons");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CanEnters.Count > 0)
            {
                ((IAutosarObjectBase)this.CanEnters).AcceptVisitor(visitor, "CanEnters");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CanEnterExclusiveAreaRefs.Count > 0)
            {
                ((IAutosarObjectBase)this.CanEnterExclusiveAreaRefs).AcceptVisitor(visitor, "CanEnterExclusiveAreaRefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ExclusiveAreaNestingOrderRefs.Count > 0)
            {
                ((IAutosarObjectBase)this.ExclusiveAreaNestingOrderRefs).AcceptVisitor(visitor, "ExclusiveAreaNestingOrderRefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RunsInsides.Count > 0)
            {
                ((IAutosarObjectBase)this.RunsInsides).AcceptVisitor(visitor, "RunsInsides");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RunsInsideExclusiveAreaRefs.Count > 0)
            {
                ((IAutosarObjectBase)this.RunsInsideExclusiveAreaRefs).AcceptVisitor(visitor, "RunsInsideExclusiveAreaRefs");
            }

            // The getter creates the reference when needed, so the null test never fails and the
            // reference is visited whenever the depth allows, even if it has no target path. The
            // same holds for ImplementedEntryRef and SchedulerNamePrefixRef below.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwAddrMethodRef != null)
            {
                ((IAutosarObjectBase)this.SwAddrMethodRef).AcceptVisitor(visitor, "SwAddrMethodRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessedModeGroups.Count > 0)
            {
                ((IAutosarObjectBase)this.AccessedModeGroups).AcceptVisitor(visitor, "AccessedModeGroups");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActivationPoints.Count > 0)
            {
                ((IAutosarObjectBase)this.ActivationPoints).AcceptVisitor(visitor, "ActivationPoints");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CallPoints.Count > 0)
            {
                ((IAutosarObjectBase)this.CallPoints).AcceptVisitor(visitor, "CallPoints");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CalledEntrys.Count > 0)
            {
                ((IAutosarObjectBase)this.CalledEntrys).AcceptVisitor(visitor, "CalledEntrys");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataReceivePoints.Count > 0)
            {
                ((IAutosarObjectBase)this.DataReceivePoints).AcceptVisitor(visitor, "DataReceivePoints");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataSendPoints.Count > 0)
            {
                ((IAutosarObjectBase)this.DataSendPoints).AcceptVisitor(visitor, "DataSendPoints");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ImplementedEntryRef != null)
            {
                ((IAutosarObjectBase)this.ImplementedEntryRef).AcceptVisitor(visitor, "ImplementedEntryRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.IssuedTriggers.Count > 0)
            {
                ((IAutosarObjectBase)this.IssuedTriggers).AcceptVisitor(visitor, "IssuedTriggers");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ManagedModeGroups.Count > 0)
            {
                ((IAutosarObjectBase)this.ManagedModeGroups).AcceptVisitor(visitor, "ManagedModeGroups");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SchedulerNamePrefixRef != null)
            {
                ((IAutosarObjectBase)this.SchedulerNamePrefixRef).AcceptVisitor(visitor, "SchedulerNamePrefixRef");
            }

            // VariationPoint has no lazy creation, so here the null test really does skip the
            // child when none is set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // Restores the level raised after Visit, so sibling nodes visited next start from the
            // same depth as this one. Each child is entered only after the previous child has
            // restored it.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets / sets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first access and cached in a static field shared by every instance,
                // so later calls return the same descriptor object. Nothing here resets it, so
                // changes made to it persist for the process.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BswInterruptEntity));
                    _typeDescriptor.XsdName = "BSW-INTERRUPT-ENTITY";
                    _typeDescriptor.QualifiedName = "BswInterruptEntity";
                    _typeDescriptor.Description = "BSW module entity, which is designed to be triggered by an interrupt.";
    
                    
                    // Chains to the base type's descriptor, so lookups walking BaseTypeDescriptor
                    // reach the inherited members.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
    
                    _typeDescriptor.LifeCycleStatus = "valid";
    
                    // Records each interface this class realizes through the descriptor exposed by
                    // its helper type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInterruptEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    // Property descriptors are not created here. They are taken from the interface
                    // helpers' descriptors by name, so each key must exist there. The names also
                    // match the strings handled by GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["ActivationReasons"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["CanEnters"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["CanEnterExclusiveAreaRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaNestingOrderRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["MinimumStartInterval"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["ReentrancyLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["RunsInsides"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["RunsInsideExclusiveAreaRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["SwAddrMethodRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor.PropertyDescriptors["AccessedModeGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor.PropertyDescriptors["ActivationPoints"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor.PropertyDescriptors["CallPoints"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor.PropertyDescriptors["CalledEntrys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor.PropertyDescriptors["DataReceivePoints"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor.PropertyDescriptors["DataSendPoints"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor.PropertyDescriptors["ImplementedEntryRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor.PropertyDescriptors["IssuedTriggers"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor.PropertyDescriptors["ManagedModeGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor.PropertyDescriptors["SchedulerNamePrefixRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswInterruptEntityHelper.TypeDescriptor.PropertyDescriptors["InterruptCategory"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswInterruptEntityHelper.TypeDescriptor.PropertyDescriptors["InterruptSource"]);
                }
    
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Stores the type descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, so every object of this class
            // reports the same one.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value of the given property name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"><c>true</c> if the property could be found; otherwise <c>false</c>.</param>
        /// <returns>The returned property value. Can be a string, a boolean value or an enumeration value.
        /// If the value is not set, null is returned.
        /// </returns>
        /// <exception cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarGeneralException">if property name is not valid.</exception>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties win: if the base knows the name, its value is returned and nothing
            // below is tested.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Collections are returned as the live objects, not copies, so a caller adding to the
            // result changes this entity.
            if (propertyName == "ActivationReasons")
            {
                found = true;
                return this.ActivationReasons;
            }

            if (propertyName == "CanEnters")
            {
                found = true;
                return this.CanEnters;
            }

            if (propertyName == "CanEnterExclusiveAreaRefs")
            {
                found = true;
                return this.CanEnterExclusiveAreaRefs;
            }

            if (propertyName == "ExclusiveAreaNestingOrderRefs")
            {
                found = true;
                return this.ExclusiveAreaNestingOrderRefs;
            }

            // For an optional value, an unset property still sets found to true but returns null.
            // This avoids the throwing getter and lets callers tell an unknown name from an unset
            // value. A set value comes back boxed, such as a double here.
            if (propertyName == "MinimumStartInterval")
            {
                found = true;
                if (this.HasMinimumStartInterval)
                {
                    return this.MinimumStartInterval;
                }

                return null;
            }

            if (propertyName == "ReentrancyLevel")
            {
                found = true;
                if (this.HasReentrancyLevel)
                {
                    return this.ReentrancyLevel;
                }

                return null;
            }

            if (propertyName == "RunsInsides")
            {
                found = true;
                return this.RunsInsides;
            }

            if (propertyName == "RunsInsideExclusiveAreaRefs")
            {
                found = true;
                return this.RunsInsideExclusiveAreaRefs;
            }

            if (propertyName == "SwAddrMethodRef")
            {
                found = true;
                return this.SwAddrMethodRef;
            }

            if (propertyName == "AccessedModeGroups")
            {
                found = true;
                return this.AccessedModeGroups;
            }

            if (propertyName == "ActivationPoints")
            {
                found = true;
                return this.ActivationPoints;
            }

            if (propertyName == "CallPoints")
            {
                found = true;
                return this.CallPoints;
            }

            if (propertyName == "CalledEntrys")
            {
                found = true;
                return this.CalledEntrys;
            }

            if (propertyName == "DataReceivePoints")
            {
                found = true;
                return this.DataReceivePoints;
            }

            if (propertyName == "DataSendPoints")
            {
                found = true;
                return this.DataSendPoints;
            }

            if (propertyName == "ImplementedEntryRef")
            {
                found = true;
                return this.ImplementedEntryRef;
            }

            if (propertyName == "IssuedTriggers")
            {
                found = true;
                return this.IssuedTriggers;
            }

            if (propertyName == "ManagedModeGroups")
            {
                found = true;
                return this.ManagedModeGroups;
            }

            if (propertyName == "SchedulerNamePrefixRef")
            {
                found = true;
                return this.SchedulerNamePrefixRef;
            }

            // VariationPoint is returned as stored, so it can be null with found set to true.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "InterruptCategory")
            {
                found = true;
                if (this.HasInterruptCategory)
                {
                    return this.InterruptCategory;
                }

                return null;
            }

            // A null InterruptSource also yields null with found true, because this property has
            // no presence flag.
            if (propertyName == "InterruptSource")
            {
                found = true;
                return this.InterruptSource;
            }

            // Only names matching none of the checks above end here, with found false and a null
            // result.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of the given property name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to set. Can be a string, a boolean value or an enumeration value.
        /// If a null reference is passed for an optional property, the property is cleared.</param>
        /// <returns><c>true</c>, if the property value has been set; otherwise <c>false</c>.</returns>
        /// <exception cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarGeneralException">if property name is not valid.</exception><exception cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException">if value is not valid.</exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // If the base accepts the name, nothing below runs and true is returned.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ActivationReasons")
            {
                // Replaces the whole content: the collection is cleared first and then refilled
                // from the given sequence in order. The value is cast with as, so null or a
                // sequence of another type yields null, and the foreach then throws after the
                // clear has already emptied the collection.
                this.ActivationReasons.Clear();
                
                foreach (IExecutableEntityActivationReason tmpArValue in (value as IEnumerable<IExecutableEntityActivationReason>))
                {
                    this.ActivationReasons.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "CanEnters")
            {
                this.CanEnters.Clear();
                
                foreach (IExclusiveAreaRefConditional tmpArValue in (value as IEnumerable<IExclusiveAreaRefConditional>))
                {
                    this.CanEnters.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "CanEnterExclusiveAreaRefs")
            {
                this.CanEnterExclusiveAreaRefs.Clear();
                
                foreach (IExclusiveAreaObjectRef tmpArValue in (value as IEnumerable<IExclusiveAreaObjectRef>))
                {
                    this.CanEnterExclusiveAreaRefs.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "ExclusiveAreaNestingOrderRefs")
            {
                this.ExclusiveAreaNestingOrderRefs.Clear();
                
                foreach (IExclusiveAreaNestingOrderObjectRef tmpArValue in (value as IEnumerable<IExclusiveAreaNestingOrderObjectRef>))
                {
                    this.ExclusiveAreaNestingOrderRefs.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "MinimumStartInterval")
            {
                // Null clears only the presence flag. The stored double is left in place, as with
                // HasMinimumStartInterval.
                if (value == null)
                {
                    this.HasMinimumStartInterval = false;
                    return true;
                }

                // An unboxing cast, so the boxed value must be a double: passing 2.0 works, while
                // passing the integer 2 throws InvalidCastException.
                this.MinimumStartInterval = (double)value;
                return true;
            }

            if (propertyName == "ReentrancyLevel")
            {
                if (value == null)
                {
                    this.HasReentrancyLevel = false;
                    return true;
                }

                // Unboxes to ReentrancyLevelEnum. A null value is handled above by clearing the
                // flag instead.
                this.ReentrancyLevel = (ReentrancyLevelEnum)value;
                return true;
            }

            if (propertyName == "RunsInsides")
            {
                this.RunsInsides.Clear();
                
                foreach (IExclusiveAreaRefConditional tmpArValue in (value as IEnumerable<IExclusiveAreaRefConditional>))
                {
                    this.RunsInsides.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "RunsInsideExclusiveAreaRefs")
            {
                this.RunsInsideExclusiveAreaRefs.Clear();
                
                foreach (IExclusiveAreaObjectRef tmpArValue in (value as IEnumerable<IExclusiveAreaObjectRef>))
                {
                    this.RunsInsideExclusiveAreaRefs.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "SwAddrMethodRef")
            {
                // Single references cannot be replaced by name. A caller must change the object
                // returned by the SwAddrMethodRef getter instead.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'BswInterruptEntity.SwAddrMethodRef' is readonly.");
            }

            if (propertyName == "AccessedModeGroups")
            {
                this.AccessedModeGroups.Clear();
                
                foreach (IModeDeclarationGroupPrototypeRefConditional tmpArValue in (value as IEnumerable<IModeDeclarationGroupPrototypeRefConditional>))
                {
                    this.AccessedModeGroups.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "ActivationPoints")
            {
                this.ActivationPoints.Clear();
                
                foreach (IBswInternalTriggeringPointRefConditional tmpArValue in (value as IEnumerable<IBswInternalTriggeringPointRefConditional>))
                {
                    this.ActivationPoints.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "CallPoints")
            {
                this.CallPoints.Clear();
                
                foreach (IBswModuleEntity_CallPoint tmpArValue in (value as IEnumerable<IBswModuleEntity_CallPoint>))
                {
                    this.CallPoints.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "CalledEntrys")
            {
                this.CalledEntrys.Clear();
                
                foreach (IBswModuleEntryRefConditional tmpArValue in (value as IEnumerable<IBswModuleEntryRefConditional>))
                {
                    this.CalledEntrys.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "DataReceivePoints")
            {
                this.DataReceivePoints.Clear();
                
                foreach (IBswVariableAccess tmpArValue in (value as IEnumerable<IBswVariableAccess>))
                {
                    this.DataReceivePoints.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "DataSendPoints")
            {
                this.DataSendPoints.Clear();
                
                foreach (IBswVariableAccess tmpArValue in (value as IEnumerable<IBswVariableAccess>))
                {
                    this.DataSendPoints.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "ImplementedEntryRef")
            {
                // Same rule as SwAddrMethodRef: the reference is only reachable through its
                // getter.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'BswInterruptEntity.ImplementedEntryRef' is readonly.");
            }

            if (propertyName == "IssuedTriggers")
            {
                this.IssuedTriggers.Clear();
                
                foreach (ITriggerRefConditional tmpArValue in (value as IEnumerable<ITriggerRefConditional>))
                {
                    this.IssuedTriggers.Add(tmpArValue);
                }
                return true;
            }

            if (propertyName == "ManagedModeGroups")
            {
                this.ManagedModeGroups.Clear();
                
                foreach (IModeDeclarationGroupPrototypeRefConditional tmpArValue in (value as IEnumerable<IModeDeclarationGroupPrototypeRefConditional>))
                {
                    this.ManagedModeGroups.Add(tmpArValue);
                }
                return true;
            }

            // The third single reference to refuse replacement through this method.
            if (propertyName == "SchedulerNamePrefixRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'BswInterruptEntity.SchedulerNamePrefixRef' is readonly.");
            }

            if (propertyName == "VariationPoint")
            {
                // Goes through the setter, so a non-null value gets this entity as ParentElement.
                // A value of another type becomes null through the as cast and silently removes
                // the variation point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "InterruptCategory")
            {
                if (value == null)
                {
                    this.HasInterruptCategory = false;
                    return true;
                }

                // Null clears the presence flag, and any other value must be a boxed
                // BswInterruptCategory to pass the cast.
                this.InterruptCategory = (BswInterruptCategory)value;
                return true;
            }

            if (propertyName == "InterruptSource")
            {
                // A non-string value becomes null through the as cast, which removes the source
                // from XML output.
                this.InterruptSource = value as string;
                return true;
            }

            // An unknown name returns false and throws nothing, so callers must check the result.
            return false;
        }


        /// <summary>
        /// Sets the <paramref name="objectToBeDeleted" /> to be deleted, so that the given object also is no more part of its owning context.
        /// The object to be deleted is set its IsDeleted propterty to true and is detached from its owning context.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">if the given objectToBeDeleted is not part of the object's properties.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target is emptied first by calling its own DeleteChild with null, which
            // clears its children, and is then flagged IsDeleted. Both steps happen before this
            // method checks whether the object is actually a child here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // With a specific target, the first branch that finds it handles it and returns,
                // so no later branch can act on the same object.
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ActivationReasons.Contains(objectToBeDeleted as IExecutableEntityActivationReason))
            {
                ((IAutosarObjectBase)this.ActivationReasons).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.CanEnters.Contains(objectToBeDeleted as IExclusiveAreaRefConditional))
            {
                ((IAutosarObjectBase)this.CanEnters).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.RunsInsides.Contains(objectToBeDeleted as IExclusiveAreaRefConditional))
            {
                ((IAutosarObjectBase)this.RunsInsides).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AccessedModeGroups.Contains(objectToBeDeleted as IModeDeclarationGroupPrototypeRefConditional))
            {
                ((IAutosarObjectBase)this.AccessedModeGroups).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ActivationPoints.Contains(objectToBeDeleted as IBswInternalTriggeringPointRefConditional))
            {
                ((IAutosarObjectBase)this.ActivationPoints).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.CallPoints.Contains(objectToBeDeleted as IBswModuleEntity_CallPoint))
            {
                ((IAutosarObjectBase)this.CallPoints).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.CalledEntrys.Contains(objectToBeDeleted as IBswModuleEntryRefConditional))
            {
                ((IAutosarObjectBase)this.CalledEntrys).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.DataReceivePoints.Contains(objectToBeDeleted as IBswVariableAccess))
            {
                ((IAutosarObjectBase)this.DataReceivePoints).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.DataSendPoints.Contains(objectToBeDeleted as IBswVariableAccess))
            {
                ((IAutosarObjectBase)this.DataSendPoints).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.IssuedTriggers.Contains(objectToBeDeleted as ITriggerRefConditional))
            {
                ((IAutosarObjectBase)this.IssuedTriggers).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ManagedModeGroups.Contains(objectToBeDeleted as IModeDeclarationGroupPrototypeRefConditional))
            {
                ((IAutosarObjectBase)this.ManagedModeGroups).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.CanEnterExclusiveAreaRefs.Contains(objectToBeDeleted as IExclusiveAreaObjectRef))
            {
                ((IAutosarObjectBase)this.CanEnterExclusiveAreaRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ExclusiveAreaNestingOrderRefs.Contains(objectToBeDeleted as IExclusiveAreaNestingOrderObjectRef))
            {
                ((IAutosarObjectBase)this.ExclusiveAreaNestingOrderRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.RunsInsideExclusiveAreaRefs.Contains(objectToBeDeleted as IExclusiveAreaObjectRef))
            {
                ((IAutosarObjectBase)this.RunsInsideExclusiveAreaRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Last chance for a specific target: it must be the variation point. The single
            // references SwAddrMethodRef, ImplementedEntryRef and SchedulerNamePrefixRef have no
            // branch, so passing one of them ends in the exception.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                // When this throws, the object was already emptied and flagged as deleted by the
                // first step of the method.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Write out all elements based on the XML schema defined sequence.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="T:System.Xml.XmlWriter" /> to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes its elements first. Then each member here is written in one fixed
            // sequence, which ReadElementsFromXml expects in exactly the same order, so reordering
            // one side requires the same change on the other.
            base.WriteElementsAsXml(xmlWriter);
    
            // An empty collection writes nothing at all, not even its wrapper, so reading back
            // leaves the collection empty as well.
            if (this.ActivationReasons.Count > 0)
            {
                xmlWriter.WriteStartElement("ACTIVATION-REASONS", XmlFormatHelpers.ArNamespaceUrl);
                
                // The foreach casts each item to the concrete ExecutableEntityActivationReason
                // class, so every item in the collection must be that class or a subclass. The
                // other conditional collections below follow the same rule with their own classes.
                foreach (ExecutableEntityActivationReason domainObject in this.ActivationReasons)
                {
                    xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-ACTIVATION-REASON", XmlFormatHelpers.ArNamespaceUrl);
                    domainObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.CanEnters.Count > 0)
            {
                xmlWriter.WriteStartElement("CAN-ENTERS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (ExclusiveAreaRefConditional domainObject in this.CanEnters)
                {
                    xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    domainObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.CanEnterExclusiveAreaRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.ArNamespaceUrl);
                
                // Reference items are cast to IXmlFormat to write themselves inside an element
                // named after their role, not their type.
                foreach (IExclusiveAreaObjectRef domainObject in this.CanEnterExclusiveAreaRefs)
                {
                    xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)domainObject).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.ExclusiveAreaNestingOrderRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (IExclusiveAreaNestingOrderObjectRef domainObject in this.ExclusiveAreaNestingOrderRefs)
                {
                    xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)domainObject).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.HasMinimumStartInterval)
            {
                xmlWriter.WriteStartElement("MINIMUM-START-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
                // The double is turned into text by DomainClassHelpers.Float64ToString, and the
                // reader parses it back with ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinimumStartInterval));
                xmlWriter.WriteEndElement();
            }

            if (this.HasReentrancyLevel)
            {
                xmlWriter.WriteStartElement("REENTRANCY-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens: a member
                // named X_Y is written as X-Y. The reader reverses this by turning hyphens back
                // into underscores.
                xmlWriter.WriteString(this.ReentrancyLevel.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (this.RunsInsides.Count > 0)
            {
                xmlWriter.WriteStartElement("RUNS-INSIDES", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (ExclusiveAreaRefConditional domainObject in this.RunsInsides)
                {
                    xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    domainObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.RunsInsideExclusiveAreaRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (IExclusiveAreaObjectRef domainObject in this.RunsInsideExclusiveAreaRefs)
                {
                    xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)domainObject).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            // Written only when the reference has a non-empty target path, because the getter
            // always supplies an object.
            if (this.SwAddrMethodRef != null && !string.IsNullOrEmpty(this.SwAddrMethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SW-ADDR-METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
            
                ((IXmlFormat)this.SwAddrMethodRef).WriteAsXml(xmlWriter);
                
                xmlWriter.WriteEndElement();
            }

            if (this.AccessedModeGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("ACCESSED-MODE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (ModeDeclarationGroupPrototypeRefConditional domainObject in this.AccessedModeGroups)
                {
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    domainObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.ActivationPoints.Count > 0)
            {
                xmlWriter.WriteStartElement("ACTIVATION-POINTS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (BswInternalTriggeringPointRefConditional domainObject in this.ActivationPoints)
                {
                    xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    domainObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.CallPoints.Count > 0)
            {
                xmlWriter.WriteStartElement("CALL-POINTS", XmlFormatHelpers.ArNamespaceUrl);
                
                // Items are written in collection order with a manual enumerator. Each element
                // name comes from the interface the item implements: asynchronous server call
                // point, its result point, direct call point or synchronous server call point.
                IEnumerator<IBswModuleEntity_CallPoint> enCallPoints = this.CallPoints.GetEnumerator();
            
                bool needNext = enCallPoints.MoveNext();
                while (needNext)
                {
                    // needNext is reset at the start of each outer pass, and only a MoveNext
                    // inside one of the inner loops can set it again. An item matching none of the
                    // four interfaces leaves it false, so writing stops there.
                    needNext = false;

                    // Each inner loop drains a run of consecutive items of one kind, then control
                    // falls through to the next kind. For example, the order direct, asynchronous
                    // writes the direct point in the first pass, and the outer loop then repeats
                    // to write the asynchronous one, keeping the original order.
                    while (enCallPoints.Current is IBswAsynchronousServerCallPoint)
                    {
                        IBswAsynchronousServerCallPoint domainObject = (IBswAsynchronousServerCallPoint)enCallPoints.Current;
                        xmlWriter.WriteStartElement("BSW-ASYNCHRONOUS-SERVER-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)domainObject).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        needNext = enCallPoints.MoveNext();
                    }

                    while (enCallPoints.Current is IBswAsynchronousServerCallResultPoint)
                    {
                        IBswAsynchronousServerCallResultPoint domainObject = (IBswAsynchronousServerCallResultPoint)enCallPoints.Current;
                        xmlWriter.WriteStartElement("BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)domainObject).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        needNext = enCallPoints.MoveNext();
                    }

                    while (enCallPoints.Current is IBswDirectCallPoint)
                    {
                        IBswDirectCallPoint domainObject = (IBswDirectCallPoint)enCallPoints.Current;
                        xmlWriter.WriteStartElement("BSW-DIRECT-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)domainObject).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        needNext = enCallPoints.MoveNext();
                    }

                    while (enCallPoints.Current is IBswSynchronousServerCallPoint)
                    {
                        IBswSynchronousServerCallPoint domainObject = (IBswSynchronousServerCallPoint)enCallPoints.Current;
                        xmlWriter.WriteStartElement("BSW-SYNCHRONOUS-SERVER-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)domainObject).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        needNext = enCallPoints.MoveNext();
                    }
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.CalledEntrys.Count > 0)
            {
                xmlWriter.WriteStartElement("CALLED-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (BswModuleEntryRefConditional domainObject in this.CalledEntrys)
                {
                    xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    domainObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.DataReceivePoints.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-RECEIVE-POINTS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (BswVariableAccess domainObject in this.DataReceivePoints)
                {
                    xmlWriter.WriteStartElement("BSW-VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
                    domainObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.DataSendPoints.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-SEND-POINTS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (BswVariableAccess domainObject in this.DataSendPoints)
                {
                    xmlWriter.WriteStartElement("BSW-VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
                    domainObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            // Same non-empty TargetPath rule as SwAddrMethodRef, so a created but unset reference
            // is left out.
            if (this.ImplementedEntryRef != null && !string.IsNullOrEmpty(this.ImplementedEntryRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IMPLEMENTED-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
            
                ((IXmlFormat)this.ImplementedEntryRef).WriteAsXml(xmlWriter);
                
                xmlWriter.WriteEndElement();
            }

            if (this.IssuedTriggers.Count > 0)
            {
                xmlWriter.WriteStartElement("ISSUED-TRIGGERS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (TriggerRefConditional domainObject in this.IssuedTriggers)
                {
                    xmlWriter.WriteStartElement("TRIGGER-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    domainObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.ManagedModeGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("MANAGED-MODE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (ModeDeclarationGroupPrototypeRefConditional domainObject in this.ManagedModeGroups)
                {
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    domainObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }

            if (this.SchedulerNamePrefixRef != null && !string.IsNullOrEmpty(this.SchedulerNamePrefixRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SCHEDULER-NAME-PREFIX-REF", XmlFormatHelpers.ArNamespaceUrl);
            
                ((IXmlFormat)this.SchedulerNamePrefixRef).WriteAsXml(xmlWriter);
                
                xmlWriter.WriteEndElement();
            }

            // Written only when a variation point object exists, since this property is not
            // created on demand.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HasInterruptCategory)
            {
                xmlWriter.WriteStartElement("INTERRUPT-CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.InterruptCategory.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // Tests the field, not a flag: null omits the element, while any string, even an empty
            // one, is written.
            if (this._interruptSource != null)
            {
                xmlWriter.WriteStartElement("INTERRUPT-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.InterruptSource);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements defined in the XML schema sequence.
        /// </summary>
        /// <param name="xmlReader">The <see cref="T:System.Xml.XmlReader" /> to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below runs only if the reader currently sits on that element's start tag,
            // so every element is optional. They must appear in the writer's order. For example,
            // if INTERRUPT-CATEGORY came before VARIATION-POINT, the variation point check would
            // fail, the category would be read, and the method would return with the reader still
            // on VARIATION-POINT. Items are added with AddNew without clearing any collection, so
            // reading into a populated entity appends to it.
            base.ReadElementsFromXml(xmlReader);
    
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASONS")
            {
                // An empty wrapper element has no end tag, so the inner loop is skipped and only
                // the final Read moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-ACTIVATION-REASON")
                        {
                            ((IXmlFormat)this.ActivationReasons.AddNew(null)).ReadFromXml(xmlReader);
                            // After the child has read itself, this Read steps past it to the next
                            // sibling or to the wrapper's end tag.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACTIVATION-REASONS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper is passed to
                            // HandleUnexpectedXmlNode with the wrapper's name, and the loop checks
                            // the reader's position again afterward.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACTIVATION-REASONS");
                        }
                    }
                }

                // Moves the reader past the wrapper's end tag, or past the empty element, so the
                // next block tests the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-ENTERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.CanEnters.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAN-ENTERS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAN-ENTERS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REF")
                        {
                            ((IXmlFormat)this.CanEnterExclusiveAreaRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAN-ENTER-EXCLUSIVE-AREA-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER-REF")
                        {
                            ((IXmlFormat)this.ExclusiveAreaNestingOrderRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXCLUSIVE-AREA-NESTING-ORDER-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-START-INTERVAL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-START-INTERVAL");
                    // ReadContentAsDouble parses the text as an XML Schema double, and content
                    // that does not parse makes it throw. The setter then marks the value as
                    // present. For an empty element none of this runs, so the property stays
                    // unset.
                    this.MinimumStartInterval = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REENTRANCY-LEVEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REENTRANCY-LEVEL");
                    ReentrancyLevelEnum o;
                    // Hyphens are turned back into underscores before matching enum member names.
                    // If TryParseEnum fails, the property is left as it was, and any reporting is
                    // left to that helper.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out o, this, "ReentrancyLevel"))
                    {
                        this.ReentrancyLevel = o;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNS-INSIDES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.RunsInsides.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RUNS-INSIDES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RUNS-INSIDES");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REF")
                        {
                            ((IXmlFormat)this.RunsInsideExclusiveAreaRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            // The single reference reads itself into the object the getter creates. This block has
            // no empty-element check, unlike the wrapper blocks.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-ADDR-METHOD-REF")
            {
                ((IXmlFormat)this.SwAddrMethodRef).ReadFromXml(xmlReader);
            
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESSED-MODE-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.AccessedModeGroups.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACCESSED-MODE-GROUPS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACCESSED-MODE-GROUPS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-POINTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.ActivationPoints.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACTIVATION-POINTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACTIVATION-POINTS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALL-POINTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // The element name decides which call-point kind is created, so each of
                        // the four names maps to its own typed AddNew method on CallPoints.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-ASYNCHRONOUS-SERVER-CALL-POINT")
                        {
                            ((IXmlFormat)this.CallPoints.AddNewBswAsynchronousServerCallPoint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT")
                        {
                            ((IXmlFormat)this.CallPoints.AddNewBswAsynchronousServerCallResultPoint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-DIRECT-CALL-POINT")
                        {
                            ((IXmlFormat)this.CallPoints.AddNewBswDirectCallPoint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-SYNCHRONOUS-SERVER-CALL-POINT")
                        {
                            ((IXmlFormat)this.CallPoints.AddNewBswSynchronousServerCallPoint(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CALL-POINTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CALL-POINTS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALLED-ENTRYS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.CalledEntrys.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CALLED-ENTRYS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CALLED-ENTRYS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-RECEIVE-POINTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-VARIABLE-ACCESS")
                        {
                            ((IXmlFormat)this.DataReceivePoints.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-RECEIVE-POINTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-RECEIVE-POINTS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-SEND-POINTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-VARIABLE-ACCESS")
                        {
                            ((IXmlFormat)this.DataSendPoints.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-SEND-POINTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-SEND-POINTS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTED-ENTRY-REF")
            {
                ((IXmlFormat)this.ImplementedEntryRef).ReadFromXml(xmlReader);
            
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ISSUED-TRIGGERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.IssuedTriggers.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ISSUED-TRIGGERS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ISSUED-TRIGGERS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MANAGED-MODE-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.ManagedModeGroups.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MANAGED-MODE-GROUPS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MANAGED-MODE-GROUPS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCHEDULER-NAME-PREFIX-REF")
            {
                ((IXmlFormat)this.SchedulerNamePrefixRef).ReadFromXml(xmlReader);
            
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and parents the new object. This assignment
                // stores the same object again before it reads its content.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERRUPT-CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INTERRUPT-CATEGORY");
                    BswInterruptCategory o;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out o, this, "InterruptCategory"))
                    {
                        this.InterruptCategory = o;
                    }
                }

                xmlReader.Read();
            }

            // This is the last element in the sequence. After it, the reader is left on whatever
            // follows, for the caller to handle.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERRUPT-SOURCE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INTERRUPT-SOURCE");
                    // Writes the backing field directly. An empty INTERRUPT-SOURCE element skips
                    // this and leaves any earlier value in place.
                    this._interruptSource = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }

        #endregion
    }
}
