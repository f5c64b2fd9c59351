/*
 * Holds one BSW schedulable entity in an AUTOSAR R4 model tree and carries it between memory,
 * visitor walks, property access by name and the ARXML element form. Child collections and
 * single-reference holders are created by their getters on first read, with this entity passed in.
 * Later methods can therefore use them without null checks, but reading them creates them. The two
 * optional scalars pair a value field with a Has flag: their getters throw until a value is set,
 * while property access and XML output test the flag instead. WriteElementsAsXml and
 * ReadElementsFromXml handle this class's elements in one fixed order after the base class's
 * elements, and the reader only matches them in that order. DeleteChild, the ShortName indexer and
 * AcceptVisitor each walk the children in their own fixed order, and one static type descriptor is
 * built once and shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// BSW schedulable module entity
    /// </summary>
    /// <viewgroup>BSW</viewgroup>
    /// <canDerive>false</canDerive>
    /// <instantiable>true</instantiable>
    /// <virtual>false</virtual>
    /// <xmlName>BSW-SCHEDULABLE-ENTITY</xmlName>
    /// <xmlNamespace>http://autosar.org/schema/r4.0</xmlNamespace>
    /// <isAbstractAutosarType>false</isAbstractAutosarType>
    /// <introduction/>
    /// <formalDefinition>A module entity typically activated/invoked/executed by a scheduler and not by another module entity or SW component, but such a module entity may manage sleeping behavior.</formalDefinition>
    [Serializable]
    public class BswSchedulableEntity : AutosarIdentifiableObject, IBswSchedulableEntity, IBswInternalBehavior_Entity
    {
        #region Fields

        /// <summary>
        /// Storage for property 'ActivationReasons'.
        /// </summary>
        private IExecutableEntityActivationReasonCollection _activationReasons;

        /// <summary>
        /// Storage for property 'CanEnters'.
        /// </summary>
        private IExclusiveAreaRefConditionalCollection _canEnters;

        /// <summary>
        /// Storage for property 'CanEnterExclusiveAreaRefs'.
        /// </summary>
        private IExclusiveAreaObjectRefCollection _canEnterExclusiveAreaRefs;

        /// <summary>
        /// Storage for property 'ExclusiveAreaNestingOrderRefs'.
        /// </summary>
        private IExclusiveAreaNestingOrderObjectRefCollection _exclusiveAreaNestingOrderRefs;

        /// <summary>
        /// Storage for property 'MinimumStartInterval'.
        /// </summary>
        private double _minimumStartInterval;

        /// <summary>
        /// Storage for property 'HasMinimumStartInterval'.
        /// </summary>
        private bool _hasMinimumStartInterval;

        /// <summary>
        /// Storage for property 'ReentrancyLevel'.
        /// </summary>
        private ReentrancyLevelEnum _reentrancyLevel;

        /// <summary>
        /// Storage for property 'HasReentrancyLevel'.
        /// </summary>
        private bool _hasReentrancyLevel;

        /// <summary>
        /// Storage for property 'RunsInsides'.
        /// </summary>
        private IExclusiveAreaRefConditionalCollection _runsInsides;

        /// <summary>
        /// Storage for property 'RunsInsideExclusiveAreaRefs'.
        /// </summary>
        private IExclusiveAreaObjectRefCollection _runsInsideExclusiveAreaRefs;

        /// <summary>
        /// Storage for property 'SwAddrMethodRef'.
        /// </summary>
        private ISwAddrMethodObjectRef _swAddrMethodRef;

        /// <summary>
        /// Storage for property 'AccessedModeGroups'.
        /// </summary>
        private IModeDeclarationGroupPrototypeRefConditionalCollection _accessedModeGroups;

        /// <summary>
        /// Storage for property 'ActivationPoints'.
        /// </summary>
        private IBswInternalTriggeringPointRefConditionalCollection _activationPoints;

        /// <summary>
        /// Storage for property 'CallPoints'.
        /// </summary>
        private IBswModuleEntity_CallPointsCollection _callPoints;

        /// <summary>
        /// Storage for property 'CalledEntrys'.
        /// </summary>
        private IBswModuleEntryRefConditionalCollection _calledEntrys;

        /// <summary>
        /// Storage for property 'DataReceivePoints'.
        /// </summary>
        private IBswVariableAccessCollection _dataReceivePoints;

        /// <summary>
        /// Storage for property 'DataSendPoints'.
        /// </summary>
        private IBswVariableAccessCollection _dataSendPoints;

        /// <summary>
        /// Storage for property 'ImplementedEntryRef'.
        /// </summary>
        private IBswModuleEntryObjectRef _implementedEntryRef;

        /// <summary>
        /// Storage for property 'IssuedTriggers'.
        /// </summary>
        private ITriggerRefConditionalCollection _issuedTriggers;

        /// <summary>
        /// Storage for property 'ManagedModeGroups'.
        /// </summary>
        private IModeDeclarationGroupPrototypeRefConditionalCollection _managedModeGroups;

        /// <summary>
        /// Storage for property 'SchedulerNamePrefixRef'.
        /// </summary>
        private IBswSchedulerNamePrefixObjectRef _schedulerNamePrefixRef;

        /// <summary>
        /// Storage for property 'VariationPoint'.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// The type descriptor for this type. Contains meta information for this
        /// type and can be used to read and write properties using their XML or
        /// class names. Furthermore reading and writing of references is managed
        /// via this type descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <default>
        /// No parent for the new instance.
        /// </default>
        public BswSchedulableEntity()
        {
        }

        /// <default>
        /// No ShortName assigned.
        /// </default>
        /// <param name="parent">
        /// Metadata defining the parent of the new instance.
        /// </param>
        /// <autoCode>true</autoCode>
        public BswSchedulableEntity(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <default>
        /// No ShortName assigned.
        /// </default>
        /// <param name="shortName">
        /// Metadata defining the ShortName of the new instance.
        /// </param>
        /// <autoCode>true</autoCode>
        public BswSchedulableEntity(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IBswSchedulableEntity Members

        /// <summary>
        /// List of events that may activate a given BswModuleEntity.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <isAggregated>true</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public IExecutableEntityActivationReasonCollection ActivationReasons
        {
            // Created on the first read, so callers never get null and can add items directly. The
            // ShortName indexer searches this collection before any other. XML output writes each
            // item as EXECUTABLE-ENTITY-ACTIVATION-REASON inside an ACTIVATION-REASONS wrapper.
            get
            {
                if (_activationReasons == null)
                {
                    _activationReasons = new ExecutableEntityActivationReasonCollection(this);
                }

                return _activationReasons;
            }
        }

        /// <summary>
        /// Grants permission to start this Executable Entity under the condition
        /// that the referenced Exclusive Area is not already occupied.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <isAggregated>true</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public IExclusiveAreaRefConditionalCollection CanEnters
        {
            // Created on demand like the other collections. It holds the same item type as
            // RunsInsides, and DeleteChild tests CanEnters first, so an item held by both
            // collections is removed only from here.
            get
            {
                if (_canEnters == null)
                {
                    _canEnters = new ExclusiveAreaRefConditionalCollection(this);
                }

                return _canEnters;
            }
        }

        /// <summary>
        /// References an ExclusiveArea that the ExecutableEntity may enter. The
        /// referenced Exclusive Area may already be occupied.
        /// </summary>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <isParameter>false</isParameter>
        public IExclusiveAreaObjectRefCollection CanEnterExclusiveAreaRefs
        {
            // Holds plain object references rather than conditional items, and the ShortName
            // indexer never searches it. Each entry is written as CAN-ENTER-EXCLUSIVE-AREA-REF.
            // When reading, an empty reference is added first and then fills itself from that
            // element.
            get
            {
                if (_canEnterExclusiveAreaRefs == null)
                {
                    _canEnterExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
                }

                return _canEnterExclusiveAreaRefs;
            }
        }

        /// <summary>
        /// The use of this relation is restricted to the nesting relation of
        /// ordered exclusive areas. It is used to describe the expected, allowed
        /// sequential order of entering.
        /// </summary>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <isParameter>false</isParameter>
        public IExclusiveAreaNestingOrderObjectRefCollection ExclusiveAreaNestingOrderRefs
        {
            // The ShortName indexer does not search this collection either. DeleteChild checks it
            // right after CanEnterExclusiveAreaRefs, and XML output and input both place its
            // wrapper directly after CAN-ENTER-EXCLUSIVE-AREA-REFS.
            get
            {
                if (_exclusiveAreaNestingOrderRefs == null)
                {
                    _exclusiveAreaNestingOrderRefs = new ExclusiveAreaNestingOrderObjectRefCollection(this);
                }

                return _exclusiveAreaNestingOrderRefs;
            }
        }

        /// <summary>
        /// The value gives the required minimum time to elapse between any two
        /// start activities of this ExecutableEntity. This is used to minimize 
        /// disturbance when this ExecutableEntity is a high priority task
        /// candidate in a preemptive system. A zero value indicates that there is
        /// no restriction about minimal start intervals. It also can mean that the
        /// Executable Entity stays permanently running with a period according to
        /// its time level.
        /// </summary>
        /// <summary>
        /// [UML: TaggedValue]
        /// </summary>
        public double MinimumStartInterval
        {
            get
            {
                // The stored double means something only while HasMinimumStartInterval is true.
                // Reading before that throws instead of returning the default 0, which keeps an
                // unset interval apart from an explicit zero.
                if (!this.HasMinimumStartInterval)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswSchedulableEntity.MinimumStartInterval' failed. A value must be assigned first.");
                }

                return _minimumStartInterval;
            }

            // Any double, zero included, counts as assigned. The flag is raised after storing, and
            // GetPropertyValue, the XML writer and this getter all test that flag.
            set
            {
                _minimumStartInterval = value;
                this.HasMinimumStartInterval = true;
            }
        }

        /// <summary>
        /// This boolean predicate indicates whether the optional property
        /// 'MinimumStartInterval' has been assigned a value.
        /// </summary>
        /// <default>false</default>
        public bool HasMinimumStartInterval
        {
            get
            {
                return _hasMinimumStartInterval;
            }

            // Clearing the flag hides the value from the getter, GetPropertyValue and XML output,
            // but the stored double is not reset. Setting the flag back to true exposes whatever
            // was last stored, or 0 if nothing ever was.
            set
            {
                _hasMinimumStartInterval = value;
            }
        }

        /// <summary>
        /// On a given Executable Entity the use of reentrancy may be restricted or
        /// prevented if this is supported by the basic software module and in
        /// accordance with the module's implementation specification. Some
        /// restrictions may cover all Executable Entities, e.g. non-reentrant
        /// serialization. Restrictions may apply only for Exclusive Areas and are
        /// then applicable only if the same Exclusive Area is used in different
        /// Executable Entities. The effect of reentrancy is determined by the
        /// basic software module's implementation.
        /// </summary>
        /// <summary>
        /// [UML: Enumeration]
        /// </summary>
        public ReentrancyLevelEnum ReentrancyLevel
        {
            get
            {
                // Follows the same pattern as MinimumStartInterval. While unset, the enum's
                // default member is never handed out; the getter throws
                // AutosarPropertyValueNotSetException instead.
                if (!this.HasReentrancyLevel)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswSchedulableEntity.ReentrancyLevel' failed. A value must be assigned first.");
                }

                return _reentrancyLevel;
            }

            // ReadElementsFromXml and SetPropertyValue record a level through this setter. As a
            // result, a successfully parsed REENTRANCY-LEVEL element or a non-null set call also
            // marks the property as present.
            set
            {
                _reentrancyLevel = value;
                this.HasReentrancyLevel = true;
            }
        }

        /// <summary>
        /// This boolean predicate indicates whether the optional property
        /// 'ReentrancyLevel' has been assigned a value.
        /// </summary>
        /// <default>false</default>
        public bool HasReentrancyLevel
        {
            get
            {
                return _hasReentrancyLevel;
            }

            // SetPropertyValue with a null value clears only this flag. The last enum value stays
            // in the field and becomes visible again if the flag is set to true.
            set
            {
                _hasReentrancyLevel = value;
            }
        }

        /// <summary>
        /// The reference to an  ExclusiveArea indicates that this ExecutableEntity
        /// starts running as soon as the referenced exclusive area is entered. It
        /// cannot directly be restarted. It needs to terminate and to directly
        /// enter the exclusive area. This element may also be used to describe a
        /// call gate or call interface to an exclusive area in a different
        /// executable.
        /// </summary>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <isParameter>false</isParameter>
        public IExclusiveAreaRefConditionalCollection RunsInsides
        {
            // Same item type as CanEnters, and the ShortName indexer searches it right after
            // CanEnters. Its XML items share the element name EXCLUSIVE-AREA-REF-CONDITIONAL with
            // CanEnters, so when reading only the enclosing RUNS-INSIDES wrapper decides which
            // collection gets an item.
            get
            {
                if (_runsInsides == null)
                {
                    _runsInsides = new ExclusiveAreaRefConditionalCollection(this);
                }

                return _runsInsides;
            }
        }

        /// <summary>
        /// References an ExclusiveArea that the ExecutableEntity starts in (but
        /// not running in and the referenced Exclusive Area is not running either
        /// when the ExecutableEntity is started.
        /// </summary>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <isParameter>false</isParameter>
        public IExclusiveAreaObjectRefCollection RunsInsideExclusiveAreaRefs
        {
            // Shares its item type with CanEnterExclusiveAreaRefs. DeleteChild checks that
            // collection first, so a reference object held by both is removed only there.
            get
            {
                if (_runsInsideExclusiveAreaRefs == null)
                {
                    _runsInsideExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
                }

                return _runsInsideExclusiveAreaRefs;
            }
        }

        /// <summary>
        /// The prototype of a section for which a given SwAddrMethod specifies
        /// memory allocation.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>1</upperMultiplicity>
        /// <upperMultiplicityInfinite>false</upperMultiplicityInfinite>
        /// <isReference>true</isReference>
        /// <isAggregated>false</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public ISwAddrMethodObjectRef SwAddrMethodRef
        {
            // A single reference holder rather than a collection, created on the first read.
            // SetPropertyValue refuses to replace it, so it is changed in place, for example when
            // ReadElementsFromXml calls ReadFromXml on it. It is written to XML only when its
            // TargetPath is non-empty.
            get
            {
                if (_swAddrMethodRef == null)
                {
                    _swAddrMethodRef = new SwAddrMethodObjectRef(this);
                }

                return _swAddrMethodRef;
            }
        }

        /// <summary>
        /// References ModeDeclarationGroups this BSW-MODULE-ENTRY reads.
        /// </summary>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <isParameter>false</isParameter>
        public IModeDeclarationGroupPrototypeRefConditionalCollection AccessedModeGroups
        {
            // Holds the same item type as ManagedModeGroups. The indexer and DeleteChild both try
            // AccessedModeGroups first. Both collections write
            // MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL items, which are told apart only by
            // their wrapper element.
            get
            {
                if (_accessedModeGroups == null)
                {
                    _accessedModeGroups = new ModeDeclarationGroupPrototypeRefConditionalCollection(this);
                }

                return _accessedModeGroups;
            }
        }

        /// <summary>
        /// A collection of internal triggering points that are used to model the
        /// explicit activation barrier containment relationship.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <isAggregated>true</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public IBswInternalTriggeringPointRefConditionalCollection ActivationPoints
        {
            // Created on demand. Its items are read back through AddNew() and written as
            // BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL under ACTIVATION-POINTS, in collection
            // order.
            get
            {
                if (_activationPoints == null)
                {
                    _activationPoints = new BswInternalTriggeringPointRefConditionalCollection(this);
                }

                return _activationPoints;
            }
        }

        /// <summary>
        /// A collection of call points that are triggered or used by this entity
        /// for requesting client server communication.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <isAggregated>true</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public IBswModuleEntity_CallPointsCollection CallPoints
        {
            // Holds four call point kinds behind one item interface. Reading creates each item
            // through a kind-specific AddNew method chosen by element name, and writing picks the
            // element name from each item's runtime type.
            get
            {
                if (_callPoints == null)
                {
                    _callPoints = new BswModuleEntity_CallPointsCollection(this);
                }

                return _callPoints;
            }
        }

        /// <summary>
        /// Direct function call (might be unconditional or differ in a certain
        /// situation) to another entity from within the context of this entity.
        /// Note that indirect calls (via pointers, asynchronous event based, as
        /// part client server communication, etc.) are not covered by this
        /// meta-class.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <isAggregated>true</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public IBswModuleEntryRefConditionalCollection CalledEntrys
        {
            // Items are written as BSW-MODULE-ENTRY-REF-CONDITIONAL. The ShortName indexer reaches
            // this collection only after the inherited children and the exclusive-area, mode-group
            // and activation-point collections.
            get
            {
                if (_calledEntrys == null)
                {
                    _calledEntrys = new BswModuleEntryRefConditionalCollection(this);
                }

                return _calledEntrys;
            }
        }

        /// <summary>
        /// This represents access to internal variables from a specific entity.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <isAggregated>true</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public IBswVariableAccessCollection DataReceivePoints
        {
            // Same item type as DataSendPoints. The indexer searches receive points first, and
            // both collections write BSW-VARIABLE-ACCESS items under different wrapper elements.
            get
            {
                if (_dataReceivePoints == null)
                {
                    _dataReceivePoints = new BswVariableAccessCollection(this);
                }

                return _dataReceivePoints;
            }
        }

        /// <summary>
        /// This represents access to internal variables from a specific entity.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <isAggregated>true</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public IBswVariableAccessCollection DataSendPoints
        {
            // The indexer searches this collection right after DataReceivePoints and before Desc.
            // A send point therefore shadows any element with the same ShortName inside Desc,
            // AdminData, Introduction, Annotations or the later collections.
            get
            {
                if (_dataSendPoints == null)
                {
                    _dataSendPoints = new BswVariableAccessCollection(this);
                }

                return _dataSendPoints;
            }
        }

        /// <summary>
        /// Optional reference to the module entry implemented by the API provided
        /// by this entity.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>1</upperMultiplicity>
        /// <upperMultiplicityInfinite>false</upperMultiplicityInfinite>
        /// <isReference>true</isReference>
        /// <isAggregated>false</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public IBswModuleEntryObjectRef ImplementedEntryRef
        {
            // A single reference holder like SwAddrMethodRef. SetPropertyValue throws for it, and
            // WriteElementsAsXml leaves out IMPLEMENTED-ENTRY-REF while this holder's TargetPath
            // is null or empty.
            get
            {
                if (_implementedEntryRef == null)
                {
                    _implementedEntryRef = new BswModuleEntryObjectRef(this);
                }

                return _implementedEntryRef;
            }
        }

        /// <summary>
        /// Reference to a Trigger issued by this Entity if the <<atpVariation>>
        /// RTE will make it type-dependent (e.g not visible for certain types of
        /// ActivationManagers). If this condition is not specified, the Trigger is
        /// mandatory in the Entity instance, i.e. the timing services will accept
        /// it from all implementations.
        /// </summary>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <isParameter>false</isParameter>
        public ITriggerRefConditionalCollection IssuedTriggers
        {
            // Written and read as TRIGGER-REF-CONDITIONAL items under ISSUED-TRIGGERS. A
            // SetPropertyValue call replaces the whole contents rather than adding to them.
            get
            {
                if (_issuedTriggers == null)
                {
                    _issuedTriggers = new TriggerRefConditionalCollection(this);
                }

                return _issuedTriggers;
            }
        }

        /// <summary>
        /// References ModeDeclarationGroups this BSW-MODULE-ENTRY writes
        /// (takes a new mode for own managed mode instance).
        /// </summary>
        /// <upperMultiplicity>-1</upperMultiplicity>
        /// <upperMultiplicityInfinite>true</upperMultiplicityInfinite>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <isParameter>false</isParameter>
        public IModeDeclarationGroupPrototypeRefConditionalCollection ManagedModeGroups
        {
            // Every lookup and removal tries AccessedModeGroups before this collection. An item
            // present in both is therefore found in, and deleted from, AccessedModeGroups only.
            get
            {
                if (_managedModeGroups == null)
                {
                    _managedModeGroups = new ModeDeclarationGroupPrototypeRefConditionalCollection(this);
                }

                return _managedModeGroups;
            }
        }

        /// <summary>
        /// Optional Reference to a Scheduler name prefix individualizing and
        /// typing the API STARTCALLER that this Schedulable Entity is implementing.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>1</upperMultiplicity>
        /// <upperMultiplicityInfinite>false</upperMultiplicityInfinite>
        /// <isReference>true</isReference>
        /// <isAggregated>false</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public IBswSchedulerNamePrefixObjectRef SchedulerNamePrefixRef
        {
            // The third single reference holder. It is the last element written before the
            // variation point, and it is read from SCHEDULER-NAME-PREFIX-REF by filling this
            // holder in place.
            get
            {
                if (_schedulerNamePrefixRef == null)
                {
                    _schedulerNamePrefixRef = new BswSchedulerNamePrefixObjectRef(this);
                }

                return _schedulerNamePrefixRef;
            }
        }

        /// <summary>
        /// This represents the container for a constraint. This constraint is
        /// evaluated and the result is used for determining the SW-CLUSTER-ID
        /// value. If the constraint evaluates to TRUE the SW-CLUSTER-ID attribute
        /// defined for this VARIATION-POINT is used. If no constraint is specified
        /// it is regarded as OTHERWISE and used if all preceding constraints
        /// evaluated to FALSE. If there is no OTHERWISE constraint and all
        /// preceding constraints evaluate to FALSE, then the SW-CLUSTER-ID
        /// attribute of VARIATION-POINTs embedding element is used. If the
        /// VARIATION-POINT is used at elements which don't have SW-CLUSTER-ID
        /// attribute, then the ARElement with which this primitive is associated
        /// is regarded to be deployed to all Cluster IDs that can be reached with
        /// deployment mechanisms.
        /// </summary>
        /// <lowerMultiplicity>0</lowerMultiplicity>
        /// <upperMultiplicity>1</upperMultiplicity>
        /// <upperMultiplicityInfinite>false</upperMultiplicityInfinite>
        /// <isAggregated>true</isAggregated>
        /// <isOrdered>false</isOrdered>
        /// <aggregation>aggregated</aggregation>
        /// <isPredefined>true</isPredefined>
        public IVariationPoint VariationPoint
        {
            // Unlike the other children, this one is not created on read. It stays null until a
            // caller sets it, CreateVariationPoint runs, or XML input holds a VARIATION-POINT
            // element, which is why every method here tests it for null.
            get
            {
                return this._variationPoint;
            }

            set
            {
                this._variationPoint = value;

                // A non-null value is adopted by pointing its ParentElement at this entity.
                // Assigning null only empties this entity's field.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Indexer for accessing elements of type IAutosarReferrableObject
        /// inside this element using their ShortName.
        /// A null reference is returned if no such element is found.
        /// </summary>
        /// <param name="shortName">
        /// The ShortName of the requested element.
        /// </param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Finds a child with the given ShortName by asking each child container in a fixed
                // order and returning the first non-null hit. A null from a container means no
                // match there. Reading the collection properties along the way creates any that
                // did not exist yet.
                IAutosarReferrableObject obj;

                // This class's aggregating collections come first, then the inherited optional
                // Desc, AdminData and Introduction and the Annotations, then the remaining
                // conditional-reference collections. When names are duplicated, the earlier
                // container wins.
                obj = this.ActivationReasons[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.CallPoints[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.DataReceivePoints[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.DataSendPoints[shortName];
                if (obj != null)
                {
                    return obj;
                }

                // Desc, AdminData and Introduction are optional single children that may be null,
                // so each is asked only when present.
                if (this.Desc != null)
                {
                    obj = this.Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (this.AdminData != null)
                {
                    obj = this.AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (this.Introduction != null)
                {
                    obj = this.Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                obj = this.Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }

                // The conditional reference wrappers are searched as well, but the plain
                // object-reference collections such as CanEnterExclusiveAreaRefs and
                // ExclusiveAreaNestingOrderRefs are never asked.
                obj = this.CanEnters[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.RunsInsides[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.AccessedModeGroups[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.ActivationPoints[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.CalledEntrys[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.IssuedTriggers[shortName];
                if (obj != null)
                {
                    return obj;
                }

                obj = this.ManagedModeGroups[shortName];
                if (obj != null)
                {
                    return obj;
                }

                // The variation point is asked last, and only when one has been set, since its
                // getter does not create it.
                if (this.VariationPoint != null)
                {
                    obj = this.VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // A null result means no child below this entity has that ShortName; the indexer
                // does not throw in that case.
                return null;
            }
        }

        #endregion

        #region IVisitableObject members

        /// <summary>
        /// Implementation of IVisitable. Calls IVisitor.Visit().
        /// </summary>
        /// <param name="visitor">
        /// The visitor to be accepted.
        /// </param>
        /// <param name="role">
        /// The role in which the receiver is called. May be used for dispatching
        /// within the visitor.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted entity is skipped whole, children included. IsDeleted is the flag
            // DeleteChild sets on objects it removes.
            if (this.IsDeleted)
            {
                return;
            }

            // The entity is reported before any of its children (pre-order), with the role its
            // caller gave.
            visitor.Visit<BswSchedulableEntity>(this, role);
            // The level is raised once for all children and restored at the end, and each child is
            // visited only while CurrentLevel is at most MaxLevel. Example: with CurrentLevel 0
            // and MaxLevel 0, the level becomes 1 here, every check below fails, and only this
            // entity is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when they hold items. Reading each collection
                // property here creates it if it was missing.
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Single children are passed with a role string equal to their property name,
                // which the visitor can use to tell apart children of the same type.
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

            // This class's children follow the inherited ones, in the same order as the type
            // descriptor lists its properties. The two scalars are left out because they have no
            // object to visit.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ActivationReasons.Count > 0)
                {
                    this.ActivationReasons.AcceptVisitor(visitor, "ActivationReasons");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.CanEnters.Count > 0)
                {
                    this.CanEnters.AcceptVisitor(visitor, "CanEnters");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.CanEnterExclusiveAreaRefs.Count > 0)
                {
                    this.CanEnterExclusiveAreaRefs.AcceptVisitor(visitor, "CanEnterExclusiveAreaRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ExclusiveAreaNestingOrderRefs.Count > 0)
                {
                    this.ExclusiveAreaNestingOrderRefs.AcceptVisitor(visitor, "ExclusiveAreaNestingOrderRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.RunsInsides.Count > 0)
                {
                    this.RunsInsides.AcceptVisitor(visitor, "RunsInsides");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.RunsInsideExclusiveAreaRefs.Count > 0)
                {
                    this.RunsInsideExclusiveAreaRefs.AcceptVisitor(visitor, "RunsInsideExclusiveAreaRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading SwAddrMethodRef creates the holder if needed, so the visitor also sees a
                // holder whose target is still empty. The XML writer, by contrast, skips such a
                // holder.
                if (this.SwAddrMethodRef != null)
                {
                    this.SwAddrMethodRef.AcceptVisitor(visitor, "SwAddrMethodRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AccessedModeGroups.Count > 0)
                {
                    this.AccessedModeGroups.AcceptVisitor(visitor, "AccessedModeGroups");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ActivationPoints.Count > 0)
                {
                    this.ActivationPoints.AcceptVisitor(visitor, "ActivationPoints");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.CallPoints.Count > 0)
                {
                    this.CallPoints.AcceptVisitor(visitor, "CallPoints");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.CalledEntrys.Count > 0)
                {
                    this.CalledEntrys.AcceptVisitor(visitor, "CalledEntrys");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.DataReceivePoints.Count > 0)
                {
                    this.DataReceivePoints.AcceptVisitor(visitor, "DataReceivePoints");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.DataSendPoints.Count > 0)
                {
                    this.DataSendPoints.AcceptVisitor(visitor, "DataSendPoints");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ImplementedEntryRef != null)
                {
                    this.ImplementedEntryRef.AcceptVisitor(visitor, "ImplementedEntryRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.IssuedTriggers.Count > 0)
                {
                    this.IssuedTriggers.AcceptVisitor(visitor, "IssuedTriggers");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ManagedModeGroups.Count > 0)
                {
                    this.ManagedModeGroups.AcceptVisitor(visitor, "ManagedModeGroups");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SchedulerNamePrefixRef != null)
                {
                    this.SchedulerNamePrefixRef.AcceptVisitor(visitor, "SchedulerNamePrefixRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The variation point is not created on read, so it is visited only when one has
                // been set.
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Restores the level raised above, so objects visited after this one are checked
            // against the same depth as before.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IReferrableObject Members

        /// <summary>
        /// The type descriptor for this type. Contains meta information for this
        /// type and can be used to read and write properties using their XML or
        /// class names. Furthermore reading and writing of references is managed
        /// via this type descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first access and cached in the static field, so every instance
                // shares one descriptor. Later calls return the cached object unchanged.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswSchedulableEntity));

                    // general settings for type descriptor
                    _typeDescriptor.XsdName = "BSW-SCHEDULABLE-ENTITY";
                    // XsdName matches the BSW-SCHEDULABLE-ENTITY element name used for this type
                    // in ARXML, and QualifiedName is the class name.
                    _typeDescriptor.QualifiedName = "BswSchedulableEntity";
                    _typeDescriptor.Description = "BSW module entity, which is designed for control by the BSW Scheduler. It may for example implement a so-called \"main\" function.";
                    // Linking the base class's descriptor lets inherited properties such as Desc
                    // or Annotations be described through the base type, instead of being repeated
                    // here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // associations to interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswSchedulableEntityHelper.TypeDescriptor);
                    // One descriptor is recorded for every realised interface, inherited ones
                    // included, from the BSW module entity interface down to the generic object
                    // and variation-point interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // configuration of property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["ActivationReasons"]);
                    // Property descriptors are not built here. They are taken by property name
                    // from the helper descriptors of the interfaces that declare each property,
                    // and ActivationReasons through SwAddrMethodRef come from the
                    // executable-entity helper.
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["CanEnters"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["CanEnterExclusiveAreaRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaNestingOrderRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["MinimumStartInterval"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["ReentrancyLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["RunsInsides"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["RunsInsideExclusiveAreaRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["SwAddrMethodRef"]);
                    // From AccessedModeGroups on, descriptors come from the BSW module entity
                    // helper, and VariationPoint comes last from the variation-point helper. The
                    // adding order matches the order of the visitor and the XML writer.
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
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this instance.
        /// </summary>
        /// <returns>
        /// The type descriptor of this instance.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance entry point to the static descriptor. The static property hides the base
            // one with new, so this override is what lets a call through a base-typed reference
            // get the BswSchedulableEntity descriptor.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a certain property of this object.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property whose value is asked for. May be an XML name or a
        /// qualified class property name.
        /// </param>
        /// <param name="found">
        /// Is set to true if a property with the given name exists and the
        /// returned value is valid.
        /// </param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names resolve there, and the
            // checks below only see names the base did not know.
            object obj = base.GetPropertyValue(propertyName, ref found);

            // properties from this class
            if (found)
            {
                return obj;
            }

            // This method compares only class property names, exactly and case-sensitively, in the
            // same order as the descriptor lists them.
            if (propertyName == "ActivationReasons")
            {
                found = true;
                // Collections are returned live and created if needed, so changes made through the
                // returned object change this entity.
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

            if (propertyName == "MinimumStartInterval")
            {
                found = true;
                // Optional scalars report found = true even when unset, but return null instead of
                // letting the getter throw. A set value comes back boxed, for example 2.5 as a
                // boxed double.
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
                    // A set level is returned boxed as ReentrancyLevelEnum, and an unset one as
                    // null.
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
                // Reference holders are returned as the holder objects themselves, not as their
                // target paths.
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

            if (propertyName == "VariationPoint")
            {
                found = true;
                // May return null together with found = true when no variation point exists.
                return this.VariationPoint;
            }

            // Reached only when neither the base class nor this class knows the name. found is
            // reset to false so the caller cannot take the null for a value.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a certain property of this object.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property to be changed. May be an XML name or a qualified
        /// class property name.
        /// </param>
        /// <param name="value">
        /// The new value for the property.
        /// </param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class, which returns true when it used
            // the name. Only then are the checks below skipped.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ActivationReasons")
            {
                // Collections are replaced, not merged: the existing items are cleared first, then
                // each element of value is added in enumeration order. value is cast to an
                // enumerable of the item interface, for example a list of activation reasons.
                this.ActivationReasons.Clear();
                foreach (IExecutableEntityActivationReason item in value as System.Collections.Generic.IEnumerable<IExecutableEntityActivationReason>)
                {
                    this.ActivationReasons.Add(item);
                }
                return true;
            }

            if (propertyName == "CanEnters")
            {
                this.CanEnters.Clear();
                foreach (IExclusiveAreaRefConditional item in value as System.Collections.Generic.IEnumerable<IExclusiveAreaRefConditional>)
                {
                    this.CanEnters.Add(item);
                }
                return true;
            }

            if (propertyName == "CanEnterExclusiveAreaRefs")
            {
                this.CanEnterExclusiveAreaRefs.Clear();
                foreach (IExclusiveAreaObjectRef item in value as System.Collections.Generic.IEnumerable<IExclusiveAreaObjectRef>)
                {
                    this.CanEnterExclusiveAreaRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "ExclusiveAreaNestingOrderRefs")
            {
                this.ExclusiveAreaNestingOrderRefs.Clear();
                foreach (IExclusiveAreaNestingOrderObjectRef item in value as System.Collections.Generic.IEnumerable<IExclusiveAreaNestingOrderObjectRef>)
                {
                    this.ExclusiveAreaNestingOrderRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "MinimumStartInterval")
            {
                // Null unsets the optional value by clearing its flag. Any other value must be a
                // boxed double, because unboxing rejects other boxed types such as an int with an
                // InvalidCastException.
                if (value == null)
                {
                    this.HasMinimumStartInterval = false;
                    return true;
                }

                this.MinimumStartInterval = (double)value;
                return true;
            }

            if (propertyName == "ReentrancyLevel")
            {
                // Null likewise unsets ReentrancyLevel, and a non-null value must unbox to
                // ReentrancyLevelEnum.
                if (value == null)
                {
                    this.HasReentrancyLevel = false;
                    return true;
                }

                this.ReentrancyLevel = (ReentrancyLevelEnum)value;
                return true;
            }

            if (propertyName == "RunsInsides")
            {
                this.RunsInsides.Clear();
                foreach (IExclusiveAreaRefConditional item in value as System.Collections.Generic.IEnumerable<IExclusiveAreaRefConditional>)
                {
                    this.RunsInsides.Add(item);
                }
                return true;
            }

            if (propertyName == "RunsInsideExclusiveAreaRefs")
            {
                this.RunsInsideExclusiveAreaRefs.Clear();
                foreach (IExclusiveAreaObjectRef item in value as System.Collections.Generic.IEnumerable<IExclusiveAreaObjectRef>)
                {
                    this.RunsInsideExclusiveAreaRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "SwAddrMethodRef")
            {
                // Single reference holders cannot be swapped through this method. Throwing instead
                // of returning false lets callers tell a known read-only name from an unknown one.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswSchedulableEntity.SwAddrMethodRef' is readonly.");
            }

            if (propertyName == "AccessedModeGroups")
            {
                this.AccessedModeGroups.Clear();
                foreach (IModeDeclarationGroupPrototypeRefConditional item in value as System.Collections.Generic.IEnumerable<IModeDeclarationGroupPrototypeRefConditional>)
                {
                    this.AccessedModeGroups.Add(item);
                }
                return true;
            }

            if (propertyName == "ActivationPoints")
            {
                this.ActivationPoints.Clear();
                foreach (IBswInternalTriggeringPointRefConditional item in value as System.Collections.Generic.IEnumerable<IBswInternalTriggeringPointRefConditional>)
                {
                    this.ActivationPoints.Add(item);
                }
                return true;
            }

            if (propertyName == "CallPoints")
            {
                this.CallPoints.Clear();
                // Call points of any of the four kinds are accepted, provided value enumerates
                // IBswModuleEntity_CallPoint items.
                foreach (IBswModuleEntity_CallPoint item in value as System.Collections.Generic.IEnumerable<IBswModuleEntity_CallPoint>)
                {
                    this.CallPoints.Add(item);
                }
                return true;
            }

            if (propertyName == "CalledEntrys")
            {
                this.CalledEntrys.Clear();
                foreach (IBswModuleEntryRefConditional item in value as System.Collections.Generic.IEnumerable<IBswModuleEntryRefConditional>)
                {
                    this.CalledEntrys.Add(item);
                }
                return true;
            }

            if (propertyName == "DataReceivePoints")
            {
                this.DataReceivePoints.Clear();
                foreach (IBswVariableAccess item in value as System.Collections.Generic.IEnumerable<IBswVariableAccess>)
                {
                    this.DataReceivePoints.Add(item);
                }
                return true;
            }

            if (propertyName == "DataSendPoints")
            {
                this.DataSendPoints.Clear();
                foreach (IBswVariableAccess item in value as System.Collections.Generic.IEnumerable<IBswVariableAccess>)
                {
                    this.DataSendPoints.Add(item);
                }
                return true;
            }

            if (propertyName == "ImplementedEntryRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswSchedulableEntity.ImplementedEntryRef' is readonly.");
            }

            if (propertyName == "IssuedTriggers")
            {
                this.IssuedTriggers.Clear();
                foreach (ITriggerRefConditional item in value as System.Collections.Generic.IEnumerable<ITriggerRefConditional>)
                {
                    this.IssuedTriggers.Add(item);
                }
                return true;
            }

            if (propertyName == "ManagedModeGroups")
            {
                this.ManagedModeGroups.Clear();
                foreach (IModeDeclarationGroupPrototypeRefConditional item in value as System.Collections.Generic.IEnumerable<IModeDeclarationGroupPrototypeRefConditional>)
                {
                    this.ManagedModeGroups.Add(item);
                }
                return true;
            }

            if (propertyName == "SchedulerNamePrefixRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswSchedulableEntity.SchedulerNamePrefixRef' is readonly.");
            }

            if (propertyName == "VariationPoint")
            {
                // Goes through the VariationPoint setter so the new object is adopted as a child.
                // A value that is not an IVariationPoint becomes null through the as-cast and
                // clears the property.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        #endregion

        #region IAutosarObjectBase members

        /// <summary>
        /// Deletes a child of this element.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The child to be deleted.
        /// If null, indicates the deletion of the element itself.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A non-null child is first told to delete all of its own children and is then
                // flagged IsDeleted, which is the flag AcceptVisitor checks before visiting an
                // object. Both steps happen before it is looked up below.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Each branch removes a non-null child from the one place it is found and returns
                // at once. Only the first matching container is changed, so the order of branches
                // matters where containers share an item type.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single children are matched by reference equality and detached by setting the
            // property to null.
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
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // This class's containers are checked after the inherited ones: the conditional and
            // aggregating collections first, the plain reference collections after them.
            if (objectToBeDeleted == null || this.ActivationReasons.Contains(objectToBeDeleted as IExecutableEntityActivationReason))
            {
                this.ActivationReasons.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.CanEnters.Contains(objectToBeDeleted as IExclusiveAreaRefConditional))
            {
                this.CanEnters.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // RunsInsides shares CanEnters' item type and is reached only when CanEnters did not
            // contain the object.
            if (objectToBeDeleted == null || this.RunsInsides.Contains(objectToBeDeleted as IExclusiveAreaRefConditional))
            {
                this.RunsInsides.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AccessedModeGroups.Contains(objectToBeDeleted as IModeDeclarationGroupPrototypeRefConditional))
            {
                this.AccessedModeGroups.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.ActivationPoints.Contains(objectToBeDeleted as IBswInternalTriggeringPointRefConditional))
            {
                this.ActivationPoints.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.CallPoints.Contains(objectToBeDeleted as IBswModuleEntity_CallPoint))
            {
                this.CallPoints.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.CalledEntrys.Contains(objectToBeDeleted as IBswModuleEntryRefConditional))
            {
                this.CalledEntrys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Receive and send points share one item type, and the receive collection is tried
            // first.
            if (objectToBeDeleted == null || this.DataReceivePoints.Contains(objectToBeDeleted as IBswVariableAccess))
            {
                this.DataReceivePoints.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.DataSendPoints.Contains(objectToBeDeleted as IBswVariableAccess))
            {
                this.DataSendPoints.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.IssuedTriggers.Contains(objectToBeDeleted as ITriggerRefConditional))
            {
                this.IssuedTriggers.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.ManagedModeGroups.Contains(objectToBeDeleted as IModeDeclarationGroupPrototypeRefConditional))
            {
                this.ManagedModeGroups.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // The plain reference collections come last among the collections,
            // CanEnterExclusiveAreaRefs before RunsInsideExclusiveAreaRefs, because both hold the
            // same reference type.
            if (objectToBeDeleted == null || this.CanEnterExclusiveAreaRefs.Contains(objectToBeDeleted as IExclusiveAreaObjectRef))
            {
                this.CanEnterExclusiveAreaRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.ExclusiveAreaNestingOrderRefs.Contains(objectToBeDeleted as IExclusiveAreaNestingOrderObjectRef))
            {
                this.ExclusiveAreaNestingOrderRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.RunsInsideExclusiveAreaRefs.Contains(objectToBeDeleted as IExclusiveAreaObjectRef))
            {
                this.RunsInsideExclusiveAreaRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // The last branch: for a null argument it always runs, clears the variation point and
            // ends the whole cascade.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            // Reached only for a non-null object that none of the containers held. By this point
            // that object has already had its children deleted and been flagged IsDeleted.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat members

        /// <summary>
        /// Writes the contents of this instance as XML to the given xmlWriter.
        /// Only elements are written but no attribute (all
        /// attributes have already been written by
        /// WriteAsXml(xmlWriter))!
        /// </summary>
        /// <isVirtual>true</isVirtual>
        /// <param name="xmlWriter">
        /// The writer to be used for writing the XML.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. This class's elements follow in the fixed
            // order ReadElementsFromXml expects, so the two methods must be changed together.
            base.WriteElementsAsXml(xmlWriter);

            // An empty collection writes no wrapper element at all, and a missing wrapper reads
            // back as an empty collection, so the round trip keeps the same contents.
            if (this.ActivationReasons.Count > 0)
            {
                xmlWriter.WriteStartElement("ACTIVATION-REASONS", XmlFormatHelpers.ArNamespaceUrl);

                // foreach casts each item to the concrete ExecutableEntityActivationReason class,
                // so the collection is expected to hold that class. Each item writes its own
                // contents between the start and end tags written here.
                foreach (ExecutableEntityActivationReason item in this.ActivationReasons)
                {
                    xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-ACTIVATION-REASON", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.CanEnters.Count > 0)
            {
                xmlWriter.WriteStartElement("CAN-ENTERS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (ExclusiveAreaRefConditional item in this.CanEnters)
                {
                    xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.CanEnterExclusiveAreaRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.ArNamespaceUrl);

                // Plain reference items are iterated by interface, so any implementation is
                // accepted, and each writes itself inside a CAN-ENTER-EXCLUSIVE-AREA-REF element.
                foreach (IExclusiveAreaObjectRef item in this.CanEnterExclusiveAreaRefs)
                {
                    xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.ExclusiveAreaNestingOrderRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER-REFS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (IExclusiveAreaNestingOrderObjectRef item in this.ExclusiveAreaNestingOrderRefs)
                {
                    xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Optional scalars are written only when their Has flag is set. An interval that was
            // never set and one cleared through SetPropertyValue(null) both leave the element out.
            if (this.HasMinimumStartInterval)
            {
                xmlWriter.WriteStartElement("MINIMUM-START-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
                // The double is turned into text by DomainClassHelpers.Float64ToString, and
                // ReadElementsFromXml parses it back with ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinimumStartInterval));
                xmlWriter.WriteEndElement();
            }

            if (this.HasReentrancyLevel)
            {
                xmlWriter.WriteStartElement("REENTRANCY-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names are written with every underscore turned into a hyphen, and the
                // reader turns hyphens back into underscores before parsing. For example, a member
                // A_B is written as A-B and read back as A_B.
                xmlWriter.WriteString(this.ReentrancyLevel.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (this.RunsInsides.Count > 0)
            {
                xmlWriter.WriteStartElement("RUNS-INSIDES", XmlFormatHelpers.ArNamespaceUrl);

                foreach (ExclusiveAreaRefConditional item in this.RunsInsides)
                {
                    xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.RunsInsideExclusiveAreaRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (IExclusiveAreaObjectRef item in this.RunsInsideExclusiveAreaRefs)
                {
                    xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // A reference holder is written only when it has a non-empty TargetPath, so a holder
            // that points nowhere is left out of the output.
            if (this.SwAddrMethodRef != null && !string.IsNullOrEmpty(this.SwAddrMethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SW-ADDR-METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SwAddrMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.AccessedModeGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("ACCESSED-MODE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (ModeDeclarationGroupPrototypeRefConditional item in this.AccessedModeGroups)
                {
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.ActivationPoints.Count > 0)
            {
                xmlWriter.WriteStartElement("ACTIVATION-POINTS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (BswInternalTriggeringPointRefConditional item in this.ActivationPoints)
                {
                    xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.CallPoints.Count > 0)
            {
                xmlWriter.WriteStartElement("CALL-POINTS", XmlFormatHelpers.ArNamespaceUrl);

                // Call points are written in collection order through one shared enumerator, and
                // each element name is chosen from the item's runtime type.
                System.Collections.Generic.IEnumerator<IBswModuleEntity_CallPoint> enumerator = this.CallPoints.GetEnumerator();
                bool ok = enumerator.MoveNext();
                // Each outer pass tries the four kinds in a fixed sequence, writing a run of
                // consecutive items of each kind, and ok becomes true only after a write moved the
                // enumerator on. For items [Direct, Async], the first pass writes Direct and lands
                // on Async, whose loop it has already passed, so a second pass writes Async.
                while (ok)
                {
                    ok = false;
                    while (enumerator.Current is IBswAsynchronousServerCallPoint)
                    {
                        IBswAsynchronousServerCallPoint derivedItem = (IBswAsynchronousServerCallPoint)enumerator.Current;
                        xmlWriter.WriteStartElement("BSW-ASYNCHRONOUS-SERVER-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
                        derivedItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        ok = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IBswAsynchronousServerCallResultPoint)
                    {
                        IBswAsynchronousServerCallResultPoint derivedItem = (IBswAsynchronousServerCallResultPoint)enumerator.Current;
                        xmlWriter.WriteStartElement("BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", XmlFormatHelpers.ArNamespaceUrl);
                        derivedItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        ok = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IBswDirectCallPoint)
                    {
                        IBswDirectCallPoint derivedItem = (IBswDirectCallPoint)enumerator.Current;
                        xmlWriter.WriteStartElement("BSW-DIRECT-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
                        derivedItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        ok = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IBswSynchronousServerCallPoint)
                    {
                        IBswSynchronousServerCallPoint derivedItem = (IBswSynchronousServerCallPoint)enumerator.Current;
                        xmlWriter.WriteStartElement("BSW-SYNCHRONOUS-SERVER-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
                        derivedItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        ok = enumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (this.CalledEntrys.Count > 0)
            {
                xmlWriter.WriteStartElement("CALLED-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (BswModuleEntryRefConditional item in this.CalledEntrys)
                {
                    xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.DataReceivePoints.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-RECEIVE-POINTS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (BswVariableAccess item in this.DataReceivePoints)
                {
                    xmlWriter.WriteStartElement("BSW-VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.DataSendPoints.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-SEND-POINTS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (BswVariableAccess item in this.DataSendPoints)
                {
                    xmlWriter.WriteStartElement("BSW-VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.ImplementedEntryRef != null && !string.IsNullOrEmpty(this.ImplementedEntryRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IMPLEMENTED-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ImplementedEntryRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.IssuedTriggers.Count > 0)
            {
                xmlWriter.WriteStartElement("ISSUED-TRIGGERS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (TriggerRefConditional item in this.IssuedTriggers)
                {
                    xmlWriter.WriteStartElement("TRIGGER-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.ManagedModeGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("MANAGED-MODE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (ModeDeclarationGroupPrototypeRefConditional item in this.ManagedModeGroups)
                {
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.SchedulerNamePrefixRef != null && !string.IsNullOrEmpty(this.SchedulerNamePrefixRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SCHEDULER-NAME-PREFIX-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SchedulerNamePrefixRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The variation point is the last element of the entity and is written only when one
            // exists.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads XML and sets the values of this instance accordingly. Only element
        /// is read! No attributes (they have already been read when calling
        /// ReadFromXml(xmlReader)! i.e. In case of a non-empty element the xmlReader
        /// is in Start node. In case of an empty element, xmlReader is in End Node!
        /// </summary>
        /// <isVirtual>true</isVirtual>
        /// <param name="xmlReader">
        /// The xmlReader to be used for reading the XML.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements first. Each block below consumes its element
            // only if the reader is on it, so elements must arrive in the order WriteElementsAsXml
            // uses, and each kind is taken at most once here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASONS")
            {
                // An empty wrapper such as <ACTIVATION-REASONS/> has no children and no separate
                // end tag, so only the final Read is needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag to its first child, or to its end tag
                    // when it holds only whitespace.
                    xmlReader.Read();

                    // Loops until the wrapper's own end tag. Every branch must move the reader
                    // forward, including HandleUnexpectedXmlNode for unknown nodes, or the loop
                    // would never end.
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACTIVATION-REASONS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-ACTIVATION-REASON")
                        {
                            ((IXmlFormat)this.ActivationReasons.AddNew(null)).ReadFromXml(xmlReader);
                            // The Read after each child's ReadFromXml means that child is left on
                            // its own last node. This Read moves to the next sibling or to the
                            // wrapper's end tag.
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACTIVATION-REASONS");
                        }
                    }
                }

                // Moves past the wrapper's end tag, or past the empty wrapper, to the next element
                // to be checked.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-ENTERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // Items are created in the collection first and then filled from their
                    // element, so document order becomes collection order.
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAN-ENTERS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.CanEnters.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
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

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REFS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REF")
                        {
                            ((IXmlFormat)this.CanEnterExclusiveAreaRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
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

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER-REFS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER-REF")
                        {
                            ((IXmlFormat)this.ExclusiveAreaNestingOrderRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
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
                    // Moves to the element's content, which is handed to CheckTextNode before it
                    // is converted.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-START-INTERVAL");
                    // ReadContentAsDouble consumes the text and stops on the end tag. Assigning
                    // through the property also raises HasMinimumStartInterval.
                    this.MinimumStartInterval = xmlReader.ReadContentAsDouble();
                }

                // For an empty element the value stays unset. In both cases this Read steps past
                // the element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REENTRANCY-LEVEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REENTRANCY-LEVEL");
                    ReentrancyLevelEnum enumValue;
                    // Hyphens are mapped back to underscores before parsing. If TryParseEnum
                    // fails, ReentrancyLevel keeps its previous state and reading continues with
                    // the next element.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ReentrancyLevel"))
                    {
                        this.ReentrancyLevel = enumValue;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNS-INSIDES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RUNS-INSIDES"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.RunsInsides.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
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

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REF")
                        {
                            ((IXmlFormat)this.RunsInsideExclusiveAreaRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-ADDR-METHOD-REF")
            {
                // A reference element is handed to the existing holder, which the getter creates
                // if needed. The holder reads the element itself, and this Read then steps past
                // it.
                this.SwAddrMethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESSED-MODE-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACCESSED-MODE-GROUPS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.AccessedModeGroups.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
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

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACTIVATION-POINTS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.ActivationPoints.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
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

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CALL-POINTS"))
                    {
                        // The child element name decides which call point kind is created,
                        // mirroring the type-based names that WriteElementsAsXml uses.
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

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CALLED-ENTRYS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.CalledEntrys.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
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

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-RECEIVE-POINTS"))
                    {
                        // Receive and send points use the same BSW-VARIABLE-ACCESS child name, so
                        // the wrapper being read decides which collection gets the item.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-VARIABLE-ACCESS")
                        {
                            ((IXmlFormat)this.DataReceivePoints.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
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

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-SEND-POINTS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-VARIABLE-ACCESS")
                        {
                            ((IXmlFormat)this.DataSendPoints.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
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
                this.ImplementedEntryRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ISSUED-TRIGGERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ISSUED-TRIGGERS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.IssuedTriggers.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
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

                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MANAGED-MODE-GROUPS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.ManagedModeGroups.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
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
                this.SchedulerNamePrefixRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // variation point
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object through the setter, replacing
                // any existing variation point, and the new one then parses the element.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

        #region BswSchedulableEntity specific members

        /// <summary>
        /// Utility method for IBswSchedulableEntity: CreateVariationPoint().
        /// </summary>
        /// <autoCode>true</autoCode>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory creates the object and the setter makes this entity its parent. The
            // stored instance is returned so the caller can fill it, as ReadElementsFromXml does.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion
    }
}
