/*
 * Holds one BSW called entity of an AUTOSAR model in memory and moves its data between typed
 * properties, a name-keyed property interface, a depth-limited visitor walk and AUTOSAR XML. Child
 * collections and single references are created on first read with this entity as their owner, so
 * those getters never return null, while the two optional scalars keep a value plus a flag saying
 * whether it is set. The property methods and both XML methods hand the inherited members to the
 * base class first and then handle this class's members in a fixed order. WriteElementsAsXml and
 * ReadElementsFromXml use the same element order, and the reader only picks up elements that
 * arrive in that order, so the two must change together.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

  /// <summary>
  /// <para>BSW module entity which is designed to be called from another BSW module or cluster.</para>
  /// </summary>
  public class BswCalledEntity : AutosarIdentifiableObject, IBswCalledEntity, IBswInternalBehavior_Entity // CAUTION! Do not use IAutosarObject here!
  {
    #region Fields

    /// <summary>
    /// Like the other collection and single-reference fields below, this stays null until its
    /// property getter first runs; the rest of the class reaches it only through that getter, so
    /// null here just means nobody has asked yet.
    /// </summary>
    private IExecutableEntityActivationReasonCollection _activationReasons;

    private IExclusiveAreaRefConditionalCollection _canEnters;

    private IExclusiveAreaObjectRefCollection _canEnterExclusiveAreaRefs;

    private IExclusiveAreaNestingOrderObjectRefCollection _exclusiveAreaNestingOrderRefs;

    /// <summary>
    /// Holds the number last assigned through MinimumStartInterval; it counts only while
    /// _hasMinimumStartInterval is true, and clearing that flag leaves the old number here, hidden
    /// rather than erased.
    /// </summary>
    private double _minimumStartInterval;

    /// <summary>
    /// Set by the MinimumStartInterval setter and cleared by SetPropertyValue when it receives
    /// null; while false, the getter throws and WriteElementsAsXml omits the element.
    /// </summary>
    private bool _hasMinimumStartInterval;

    /// <summary>
    /// Holds the reentrancy level last assigned, or the enum's default on a new object; it is read
    /// only while _hasReentrancyLevel is true.
    /// </summary>
    private ReentrancyLevelEnum _reentrancyLevel;

    /// <summary>
    /// Guards ReentrancyLevel the same way _hasMinimumStartInterval guards the interval: false
    /// means unset, whatever _reentrancyLevel holds.
    /// </summary>
    private bool _hasReentrancyLevel;

    private IExclusiveAreaRefConditionalCollection _runsInsides;

    private IExclusiveAreaObjectRefCollection _runsInsideExclusiveAreaRefs;

    private ISwAddrMethodObjectRef _swAddrMethodRef;

    private IModeDeclarationGroupPrototypeRefConditionalCollection _accessedModeGroups;

    private IBswInternalTriggeringPointRefConditionalCollection _activationPoints;

    private IBswModuleEntity_CallPointsCollection _callPoints;

    private IBswModuleEntryRefConditionalCollection _calledEntrys;

    private IBswVariableAccessCollection _dataReceivePoints;

    private IBswVariableAccessCollection _dataSendPoints;

    private IBswModuleEntryObjectRef _implementedEntryRef;

    private ITriggerRefConditionalCollection _issuedTriggers;

    private IModeDeclarationGroupPrototypeRefConditionalCollection _managedModeGroups;

    private IBswSchedulerNamePrefixObjectRef _schedulerNamePrefixRef;

    /// <summary>
    /// Unlike the other children, the variation point is not created on demand. It stays null until
    /// it is assigned, built by CreateVariationPoint or read from XML, so the members here test it
    /// for null before use.
    /// </summary>
    private IVariationPoint _variationPoint;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="BswCalledEntity"/> class.
    /// </summary>
    public BswCalledEntity()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BswCalledEntity"/> class with its parent element.
    /// </summary>
    /// <param name="parent"><see cref="IAutosarObjectBase">Parent element</see> of the element to create.</param>
    public BswCalledEntity(IAutosarObjectBase parent) : 
        base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BswCalledEntity"/> class with its <see cref="Identifiable.ShortName"/>.
    /// </summary>
    /// <param name="shortName">Value for the <see cref="Identifiable.ShortName"/> property.</param>
    public BswCalledEntity(string shortName) : 
        base(shortName)
    {
    }

    #endregion

    #region IBswCalledEntity properties

    public IExecutableEntityActivationReasonCollection ActivationReasons
    {
      get
      {
        // On first read this creates an empty collection owned by this entity and caches it, so
        // every later read returns the same instance. The indexer, AcceptVisitor, DeleteChild and
        // both XML methods read through this getter, so they create the collection as a side
        // effect even when it stays empty.
        if (_activationReasons == null)
        {
          _activationReasons = new ExecutableEntityActivationReasonCollection(this);
        }

        return _activationReasons;
      }
    }

    public IExclusiveAreaRefConditionalCollection CanEnters
    {
      get
      {
        if (_canEnters == null)
        {
          // CanEnters and RunsInsides are separate instances of the same collection type, so an
          // item added to one does not appear in the other.
          _canEnters = new ExclusiveAreaRefConditionalCollection(this);
        }

        return _canEnters;
      }
    }

    public IExclusiveAreaObjectRefCollection CanEnterExclusiveAreaRefs
    {
      get
      {
        if (_canEnterExclusiveAreaRefs == null)
        {
          // This reference collection is written and read under its own XML wrapper, and the
          // indexer does not search it.
          _canEnterExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
        }

        return _canEnterExclusiveAreaRefs;
      }
    }

    public IExclusiveAreaNestingOrderObjectRefCollection ExclusiveAreaNestingOrderRefs
    {
      get
      {
        if (_exclusiveAreaNestingOrderRefs == null)
        {
          // Created on demand like the other collections; unlike most of them it holds references,
          // and the indexer does not search it for short names.
          _exclusiveAreaNestingOrderRefs = new ExclusiveAreaNestingOrderObjectRefCollection(this);
        }

        return _exclusiveAreaNestingOrderRefs;
      }
    }

    public double MinimumStartInterval
    {
        get
        {
            // An unset interval throws AutosarPropertyValueNotSetException instead of returning 0,
            // so callers test HasMinimumStartInterval first, as GetPropertyValue and
            // WriteElementsAsXml do.
            if (!this.HasMinimumStartInterval)
            {
                throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'BswCalledEntity.MinimumStartInterval' failed. A value must be assigned first.");
            }
            else
            {
                return _minimumStartInterval;
            }
        }
        set
        {
            // Any double counts as set, including 0, so assigning 0.0 writes a
            // MINIMUM-START-INTERVAL element with that value.
            _minimumStartInterval = value;
            this.HasMinimumStartInterval = true;
        }
    }

    public bool HasMinimumStartInterval
    {
        get
        {
            return _hasMinimumStartInterval;
        }
        set
        {
            // Setting false hides the stored number without erasing it; setting true without
            // assigning a value exposes whatever the field holds, 0.0 on a new object.
            _hasMinimumStartInterval = value;
        }
    }

    public ReentrancyLevelEnum ReentrancyLevel
    {
        get
        {
            // Throws for an unset level rather than returning the enum's default, so a
            // default-valued level that was really assigned can be told apart from no level at
            // all.
            if (!this.HasReentrancyLevel)
            {
                throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'BswCalledEntity.ReentrancyLevel' failed. A value must be assigned first.");
            }
            else
            {
                return _reentrancyLevel;
            }
        }
        set
        {
            _reentrancyLevel = value;
            // Marking the level as set in the same step keeps the value and the flag in step for
            // the getter, GetPropertyValue and the XML writer.
            this.HasReentrancyLevel = true;
        }
    }

    public bool HasReentrancyLevel
    {
        get
        {
            return _hasReentrancyLevel;
        }
        set
        {
            // Setting true without assigning a level exposes the enum's default value from the
            // field.
            _hasReentrancyLevel = value;
        }
    }

    public IExclusiveAreaRefConditionalCollection RunsInsides
    {
      get
      {
        if (_runsInsides == null)
        {
          _runsInsides = new ExclusiveAreaRefConditionalCollection(this);
        }

        return _runsInsides;
      }
    }

    public IExclusiveAreaObjectRefCollection RunsInsideExclusiveAreaRefs
    {
      get
      {
        if (_runsInsideExclusiveAreaRefs == null)
        {
          _runsInsideExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
        }

        return _runsInsideExclusiveAreaRefs;
      }
    }

    public ISwAddrMethodObjectRef SwAddrMethodRef
    {
      get
      {
        if (_swAddrMethodRef == null)
        {
          // A single reference object is created empty on first read, so SwAddrMethodRef never
          // returns null; WriteElementsAsXml treats the reference as present only when its
          // TargetPath is non-empty.
          _swAddrMethodRef = new SwAddrMethodObjectRef(this);
        }

        return _swAddrMethodRef;
      }
    }

    public IModeDeclarationGroupPrototypeRefConditionalCollection AccessedModeGroups
    {
      get
      {
        if (_accessedModeGroups == null)
        {
          // AccessedModeGroups and ManagedModeGroups use the same collection type but separate
          // instances, each written under its own XML wrapper.
          _accessedModeGroups = new ModeDeclarationGroupPrototypeRefConditionalCollection(this);
        }

        return _accessedModeGroups;
      }
    }

    public IBswInternalTriggeringPointRefConditionalCollection ActivationPoints
    {
      get
      {
        if (_activationPoints == null)
        {
          _activationPoints = new BswInternalTriggeringPointRefConditionalCollection(this);
        }

        return _activationPoints;
      }
    }

    public IBswModuleEntity_CallPointsCollection CallPoints
    {
      get
      {
        if (_callPoints == null)
        {
          // This collection holds several kinds of call point in one list; WriteElementsAsXml
          // chooses the XML element name per item from its interface, and ReadElementsFromXml
          // chooses the factory method from the element name.
          _callPoints = new BswModuleEntity_CallPointsCollection(this);
        }

        return _callPoints;
      }
    }

    public IBswModuleEntryRefConditionalCollection CalledEntrys
    {
      get
      {
        if (_calledEntrys == null)
        {
          _calledEntrys = new BswModuleEntryRefConditionalCollection(this);
        }

        return _calledEntrys;
      }
    }

    public IBswVariableAccessCollection DataReceivePoints
    {
      get
      {
        if (_dataReceivePoints == null)
        {
          // Receive and send points are separate instances of the same collection type; in XML
          // both use the child element BSW-VARIABLE-ACCESS, and only the wrapper element tells
          // them apart.
          _dataReceivePoints = new BswVariableAccessCollection(this);
        }

        return _dataReceivePoints;
      }
    }

    public IBswVariableAccessCollection DataSendPoints
    {
      get
      {
        if (_dataSendPoints == null)
        {
          _dataSendPoints = new BswVariableAccessCollection(this);
        }

        return _dataSendPoints;
      }
    }

    public IBswModuleEntryObjectRef ImplementedEntryRef
    {
      get
      {
        if (_implementedEntryRef == null)
        {
          // Created empty on demand like SwAddrMethodRef, so presence is judged by its TargetPath,
          // and SetPropertyValue refuses to replace this object.
          _implementedEntryRef = new BswModuleEntryObjectRef(this);
        }

        return _implementedEntryRef;
      }
    }

    public ITriggerRefConditionalCollection IssuedTriggers
    {
      get
      {
        if (_issuedTriggers == null)
        {
          _issuedTriggers = new TriggerRefConditionalCollection(this);
        }

        return _issuedTriggers;
      }
    }

    public IModeDeclarationGroupPrototypeRefConditionalCollection ManagedModeGroups
    {
      get
      {
        if (_managedModeGroups == null)
        {
          _managedModeGroups = new ModeDeclarationGroupPrototypeRefConditionalCollection(this);
        }

        return _managedModeGroups;
      }
    }

    public IBswSchedulerNamePrefixObjectRef SchedulerNamePrefixRef
    {
      get
      {
        if (_schedulerNamePrefixRef == null)
        {
          // Same on-demand single reference as the other two; it is written last among the
          // references, just before the variation point.
          _schedulerNamePrefixRef = new BswSchedulerNamePrefixObjectRef(this);
        }

        return _schedulerNamePrefixRef;
      }
    }

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The new value becomes this entity's child by getting this entity as its ParentElement.
        // Null is accepted and only clears the field, and the object that was assigned before is
        // left as it is.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion

    #region Overrides of AutosarObject

    /// <summary>
    /// Gets the element with the specified name.
    /// </summary>
    /// <value>The requested <see cref="IAutosarReferrableObject">element</see> or null if there is no such element.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // The lookup walks the children in a fixed order and returns the first non-null match. If
        // an activation reason and a call point both have the short name X, the activation reason
        // wins because its collection is searched first.
        IAutosarReferrableObject foundElement;

        // Reading each collection through its getter here creates any that do not exist yet, so
        // even a failed lookup leaves every searched collection allocated.
        foundElement = ActivationReasons[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        foundElement = CallPoints[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        foundElement = DataReceivePoints[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        foundElement = DataSendPoints[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        // Desc, AdminData and Introduction may be null and are searched only when present, cast to
        // IAutosarObject so that their own indexers run.
        if (Desc != null)
        {
          foundElement = ((IAutosarObject)Desc)[shortName];
          if (foundElement != null)
          {
            return foundElement;
          }
        }

        if (AdminData != null)
        {
          foundElement = ((IAutosarObject)AdminData)[shortName];
          if (foundElement != null)
          {
            return foundElement;
          }
        }

        if (Introduction != null)
        {
          foundElement = ((IAutosarObject)Introduction)[shortName];
          if (foundElement != null)
          {
            return foundElement;
          }
        }

        // Annotations is read without a null test, unlike the three members above it.
        foundElement = Annotations[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        // The conditional reference collections come after the inherited members. The plain
        // reference collections and the three single references are not searched at all.
        foundElement = CanEnters[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        foundElement = RunsInsides[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        foundElement = AccessedModeGroups[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        foundElement = ActivationPoints[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        foundElement = CalledEntrys[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        foundElement = IssuedTriggers[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        foundElement = ManagedModeGroups[shortName];
        if (foundElement != null)
        {
          return foundElement;
        }

        // The variation point is searched last and only when one is assigned.
        if (VariationPoint != null)
        {
          foundElement = ((IAutosarObject)VariationPoint)[shortName];
          if (foundElement != null)
          {
            return foundElement;
          }
        }

        // Null means no searched child holds the name, and this also covers a brand-new entity
        // whose collections are all empty.
        return null;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Builds a variation point through the shared V4xxMain factory and assigns it through the
    /// VariationPoint setter, which makes this entity its parent. Any variation point already
    /// assigned is replaced, and the method returns the object now stored.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #endregion

    #region Accept (visitor pattern)

    /// <summary>Accepts the specified visitor.</summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">The role, the role name for the visitable object.</param>
    /// <remarks>
    /// <para>This method is part of the visitor pattern; see <see cref="IVisitor">IVisitor</see> for details.</para>
    /// <para>The <see cref="IVisitor.Visit{T}" /> method of the <see cref="IVisitor">visitor</see> (double dispatch) is called with <c>this</c> and the role for this visitable object.</para>
    /// <para>As long as the visitor's current level does not exceed its MaxLevel setting, the visitor is passed on to every set property of the element concerned.</para>
    /// </remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted entity is skipped before the visitor sees it, so neither it nor any of its
      // children reach the visitor.
      if (IsDeleted)
      {
        return;
      }

      // This element is visited before any of its children, so the visitor walks the tree in
      // pre-order; the role is whatever the caller passed, null by default.
      visitor.Visit(this, role);

      // The level is raised once for all children and lowered again at the end of the method. With
      // CurrentLevel 0 and MaxLevel 0, the level becomes 1, every test below fails, and only this
      // element is visited; with MaxLevel 1 the children are visited while the level is 1.
      visitor.CurrentLevel++;
      // Each child is passed on only when the level is within MaxLevel and the member holds
      // something: collections need at least one item and single members must be non-null. The
      // role is the property name from nameof, here "ShortNameFragments".
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0))
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, nameof(ShortNameFragments));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, nameof(LongName));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, nameof(Desc));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, nameof(AdminData));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, nameof(Introduction));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IAnnotation>)Annotations).Count > 0))
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, nameof(Annotations));
      }
      // Counting through the property getters creates any collection that does not exist yet, so a
      // visit allocates all of them even when none is passed on.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IExecutableEntityActivationReason>)ActivationReasons).Count > 0))
      {
        ((IAutosarObjectBase)ActivationReasons).AcceptVisitor(visitor, nameof(ActivationReasons));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IExclusiveAreaRefConditional>)CanEnters).Count > 0))
      {
        ((IAutosarObjectBase)CanEnters).AcceptVisitor(visitor, nameof(CanEnters));
      }
      // Reference collections are visited in the same way as the other collections, in the order
      // of the typed properties rather than the order used by DeleteChild.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IExclusiveAreaObjectRef>)CanEnterExclusiveAreaRefs).Count > 0))
      {
        ((IAutosarObjectBase)CanEnterExclusiveAreaRefs).AcceptVisitor(visitor, nameof(CanEnterExclusiveAreaRefs));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IExclusiveAreaNestingOrderObjectRef>)ExclusiveAreaNestingOrderRefs).Count > 0))
      {
        ((IAutosarObjectBase)ExclusiveAreaNestingOrderRefs).AcceptVisitor(visitor, nameof(ExclusiveAreaNestingOrderRefs));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IExclusiveAreaRefConditional>)RunsInsides).Count > 0))
      {
        ((IAutosarObjectBase)RunsInsides).AcceptVisitor(visitor, nameof(RunsInsides));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IExclusiveAreaObjectRef>)RunsInsideExclusiveAreaRefs).Count > 0))
      {
        ((IAutosarObjectBase)RunsInsideExclusiveAreaRefs).AcceptVisitor(visitor, nameof(RunsInsideExclusiveAreaRefs));
      }
      // The getter builds the reference object when it is missing, so this test passes whenever
      // the level allows it, and the reference is visited even when it has no target.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SwAddrMethodRef != null))
      {
        ((IAutosarObjectBase)SwAddrMethodRef).AcceptVisitor(visitor, nameof(SwAddrMethodRef));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IModeDeclarationGroupPrototypeRefConditional>)AccessedModeGroups).Count > 0))
      {
        ((IAutosarObjectBase)AccessedModeGroups).AcceptVisitor(visitor, nameof(AccessedModeGroups));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IBswInternalTriggeringPointRefConditional>)ActivationPoints).Count > 0))
      {
        ((IAutosarObjectBase)ActivationPoints).AcceptVisitor(visitor, nameof(ActivationPoints));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IBswModuleEntity_CallPoint>)CallPoints).Count > 0))
      {
        ((IAutosarObjectBase)CallPoints).AcceptVisitor(visitor, nameof(CallPoints));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IBswModuleEntryRefConditional>)CalledEntrys).Count > 0))
      {
        ((IAutosarObjectBase)CalledEntrys).AcceptVisitor(visitor, nameof(CalledEntrys));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IBswVariableAccess>)DataReceivePoints).Count > 0))
      {
        ((IAutosarObjectBase)DataReceivePoints).AcceptVisitor(visitor, nameof(DataReceivePoints));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IBswVariableAccess>)DataSendPoints).Count > 0))
      {
        ((IAutosarObjectBase)DataSendPoints).AcceptVisitor(visitor, nameof(DataSendPoints));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ImplementedEntryRef != null))
      {
        ((IAutosarObjectBase)ImplementedEntryRef).AcceptVisitor(visitor, nameof(ImplementedEntryRef));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<ITriggerRefConditional>)IssuedTriggers).Count > 0))
      {
        ((IAutosarObjectBase)IssuedTriggers).AcceptVisitor(visitor, nameof(IssuedTriggers));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IModeDeclarationGroupPrototypeRefConditional>)ManagedModeGroups).Count > 0))
      {
        ((IAutosarObjectBase)ManagedModeGroups).AcceptVisitor(visitor, nameof(ManagedModeGroups));
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SchedulerNamePrefixRef != null))
      {
        ((IAutosarObjectBase)SchedulerNamePrefixRef).AcceptVisitor(visitor, nameof(SchedulerNamePrefixRef));
      }
      // The variation point is the only child here that can truly be null, so this test decides
      // whether it is visited.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, nameof(VariationPoint));
      }
      // Restoring the level means that when the caller moves on to this entity's siblings, they
      // see the same level this entity started with.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Metadata

    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on the first read and then cached in a static field, so every
        // BswCalledEntity shares one descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BswCalledEntity));
          // XsdName matches the XML element name for this type, and QualifiedName is the plain
          // class name.
          _typeDescriptor.XsdName = "BSW-CALLED-ENTITY";
          _typeDescriptor.QualifiedName = "BswCalledEntity";
          _typeDescriptor.Description = @"BSW module entity which is designed to be called from another BSW module or cluster.";
          // Linking the base descriptor lets inherited properties such as the short name be
          // described by AutosarIdentifiableObject instead of being repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // The interfaces realized by the class are recorded through their helper descriptors,
          // from IBswCalledEntity down to IAutosarObject, plus IHasVariationPoint.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswCalledEntityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are looked up by name in the descriptor of the interface that
          // declares them: executable-entity properties from IExecutableEntityHelper,
          // module-entity properties from IBswModuleEntityHelper, and the variation point from
          // IHasVariationPointHelper. The names must match the keys in those descriptors.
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
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Restituisce il descrittore di tipo dell'oggetto.</summary>
    /// <returns>Il <see cref="ITypeDescriptor">descrittore di tipo</see> dell'oggetto.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // The instance method returns the shared static descriptor, so the descriptor is the same
      // for every instance.
      return TypeDescriptor;
    }

    #endregion

    #region Serialization

    /// <summary>
    /// Returns the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="found"><see langword="true" /> if the property was found; otherwise, <see langword="false" />.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the name first, and a name it recognises never reaches the checks
      // below, so an inherited property is resolved there.
      object baseResult = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseResult;
      }

      if (propertyName == "ActivationReasons")
      {
        found = true;
        // Collection properties are returned as the live collection objects, created on demand and
        // possibly empty, never null.
        return ActivationReasons;
      }

      if (propertyName == "CanEnters")
      {
        found = true;
        return CanEnters;
      }

      if (propertyName == "CanEnterExclusiveAreaRefs")
      {
        found = true;
        return CanEnterExclusiveAreaRefs;
      }

      if (propertyName == "ExclusiveAreaNestingOrderRefs")
      {
        found = true;
        return ExclusiveAreaNestingOrderRefs;
      }

      // For an optional scalar, found is true even when no value is set, and null is returned
      // then. A caller can thus tell a known property without a value from an unknown name; a set
      // interval of 0.5 comes back as a boxed double 0.5.
      if (propertyName == "MinimumStartInterval")
      {
        found = true;
        if (HasMinimumStartInterval)
        {
          return MinimumStartInterval;
        }
        else
        {
          return null;
        }
      }

      if (propertyName == "ReentrancyLevel")
      {
        found = true;
        if (HasReentrancyLevel)
        {
          return ReentrancyLevel;
        }
        else
        {
          return null;
        }
      }

      if (propertyName == "RunsInsides")
      {
        found = true;
        return RunsInsides;
      }

      if (propertyName == "RunsInsideExclusiveAreaRefs")
      {
        found = true;
        return RunsInsideExclusiveAreaRefs;
      }

      if (propertyName == "SwAddrMethodRef")
      {
        found = true;
        // Single references are returned as their on-demand objects, so this never yields null
        // even if no target was ever given.
        return SwAddrMethodRef;
      }

      if (propertyName == "AccessedModeGroups")
      {
        found = true;
        return AccessedModeGroups;
      }

      if (propertyName == "ActivationPoints")
      {
        found = true;
        return ActivationPoints;
      }

      if (propertyName == "CallPoints")
      {
        found = true;
        return CallPoints;
      }

      if (propertyName == "CalledEntrys")
      {
        found = true;
        return CalledEntrys;
      }

      if (propertyName == "DataReceivePoints")
      {
        found = true;
        return DataReceivePoints;
      }

      if (propertyName == "DataSendPoints")
      {
        found = true;
        return DataSendPoints;
      }

      if (propertyName == "ImplementedEntryRef")
      {
        found = true;
        return ImplementedEntryRef;
      }

      if (propertyName == "IssuedTriggers")
      {
        found = true;
        return IssuedTriggers;
      }

      if (propertyName == "ManagedModeGroups")
      {
        found = true;
        return ManagedModeGroups;
      }

      if (propertyName == "SchedulerNamePrefixRef")
      {
        found = true;
        return SchedulerNamePrefixRef;
      }

      if (propertyName == "VariationPoint")
      {
        found = true;
        // The variation point is returned as stored and may be null while found is still true.
        return VariationPoint;
      }
      // An unknown name resets found to false, which also undoes any value the base call may have
      // left in it.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="value">The value.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // A true result from the base class means the name belonged to an inherited property, and
      // nothing here runs.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // Collection properties are replaced wholesale: the collection is cleared and then filled
      // from value in enumeration order, so passing a list of two reasons leaves exactly those
      // two. Clearing happens before value is enumerated, so a null value, or one that is not a
      // sequence of this element type, leaves the collection empty when the enumeration throws.
      if (propertyName == "ActivationReasons")
      {
        ((ICollection<IExecutableEntityActivationReason>)ActivationReasons).Clear();
        foreach (IExecutableEntityActivationReason item in (value as IEnumerable<IExecutableEntityActivationReason>))
        {
          ((ICollection<IExecutableEntityActivationReason>)ActivationReasons).Add(item);
        }

        return true;
      }

      if (propertyName == "CanEnters")
      {
        ((ICollection<IExclusiveAreaRefConditional>)CanEnters).Clear();
        foreach (IExclusiveAreaRefConditional item in (value as IEnumerable<IExclusiveAreaRefConditional>))
        {
          ((ICollection<IExclusiveAreaRefConditional>)CanEnters).Add(item);
        }

        return true;
      }

      if (propertyName == "CanEnterExclusiveAreaRefs")
      {
        ((ICollection<IExclusiveAreaObjectRef>)CanEnterExclusiveAreaRefs).Clear();
        foreach (IExclusiveAreaObjectRef item in (value as IEnumerable<IExclusiveAreaObjectRef>))
        {
          ((ICollection<IExclusiveAreaObjectRef>)CanEnterExclusiveAreaRefs).Add(item);
        }

        return true;
      }

      if (propertyName == "ExclusiveAreaNestingOrderRefs")
      {
        ((ICollection<IExclusiveAreaNestingOrderObjectRef>)ExclusiveAreaNestingOrderRefs).Clear();
        foreach (IExclusiveAreaNestingOrderObjectRef item in (value as IEnumerable<IExclusiveAreaNestingOrderObjectRef>))
        {
          ((ICollection<IExclusiveAreaNestingOrderObjectRef>)ExclusiveAreaNestingOrderRefs).Add(item);
        }

        return true;
      }

      // Null unsets the interval by clearing the flag only. Any other value must be a boxed
      // double, because unboxing a boxed int or float throws InvalidCastException. Assigning
      // through the property also sets the flag.
      if (propertyName == "MinimumStartInterval")
      {
        if (value == null)
        {
          this.HasMinimumStartInterval = false;
        }
        else
        {
          this.MinimumStartInterval = (double)value;
        }
        return true;
      }

      // Null unsets the level; any other value must unbox to ReentrancyLevelEnum, and assigning it
      // through the property marks the level as set.
      if (propertyName == "ReentrancyLevel")
      {
        if (value == null)
        {
          this.HasReentrancyLevel = false;
        }
        else
        {
          this.ReentrancyLevel = (ReentrancyLevelEnum)value;
        }
        return true;
      }

      if (propertyName == "RunsInsides")
      {
        ((ICollection<IExclusiveAreaRefConditional>)RunsInsides).Clear();
        foreach (IExclusiveAreaRefConditional item in (value as IEnumerable<IExclusiveAreaRefConditional>))
        {
          ((ICollection<IExclusiveAreaRefConditional>)RunsInsides).Add(item);
        }

        return true;
      }

      if (propertyName == "RunsInsideExclusiveAreaRefs")
      {
        ((ICollection<IExclusiveAreaObjectRef>)RunsInsideExclusiveAreaRefs).Clear();
        foreach (IExclusiveAreaObjectRef item in (value as IEnumerable<IExclusiveAreaObjectRef>))
        {
          ((ICollection<IExclusiveAreaObjectRef>)RunsInsideExclusiveAreaRefs).Add(item);
        }

        return true;
      }

      if (propertyName == "SwAddrMethodRef")
      {
        // Single references cannot be swapped through this interface: the call throws
        // AutosarArgumentOutOfRangeException instead of returning false, so generic copy code must
        // skip these names.
        throw new AutosarArgumentOutOfRangeException(@"Object reference property 'BswCalledEntity.SwAddrMethodRef' is readonly.");
      }

      if (propertyName == "AccessedModeGroups")
      {
        ((ICollection<IModeDeclarationGroupPrototypeRefConditional>)AccessedModeGroups).Clear();
        foreach (IModeDeclarationGroupPrototypeRefConditional item in (value as IEnumerable<IModeDeclarationGroupPrototypeRefConditional>))
        {
          ((ICollection<IModeDeclarationGroupPrototypeRefConditional>)AccessedModeGroups).Add(item);
        }

        return true;
      }

      if (propertyName == "ActivationPoints")
      {
        ((ICollection<IBswInternalTriggeringPointRefConditional>)ActivationPoints).Clear();
        foreach (IBswInternalTriggeringPointRefConditional item in (value as IEnumerable<IBswInternalTriggeringPointRefConditional>))
        {
          ((ICollection<IBswInternalTriggeringPointRefConditional>)ActivationPoints).Add(item);
        }

        return true;
      }

      if (propertyName == "CallPoints")
      {
        ((ICollection<IBswModuleEntity_CallPoint>)CallPoints).Clear();
        foreach (IBswModuleEntity_CallPoint item in (value as IEnumerable<IBswModuleEntity_CallPoint>))
        {
          ((ICollection<IBswModuleEntity_CallPoint>)CallPoints).Add(item);
        }

        return true;
      }

      if (propertyName == "CalledEntrys")
      {
        ((ICollection<IBswModuleEntryRefConditional>)CalledEntrys).Clear();
        foreach (IBswModuleEntryRefConditional item in (value as IEnumerable<IBswModuleEntryRefConditional>))
        {
          ((ICollection<IBswModuleEntryRefConditional>)CalledEntrys).Add(item);
        }

        return true;
      }

      if (propertyName == "DataReceivePoints")
      {
        ((ICollection<IBswVariableAccess>)DataReceivePoints).Clear();
        foreach (IBswVariableAccess item in (value as IEnumerable<IBswVariableAccess>))
        {
          ((ICollection<IBswVariableAccess>)DataReceivePoints).Add(item);
        }

        return true;
      }

      if (propertyName == "DataSendPoints")
      {
        ((ICollection<IBswVariableAccess>)DataSendPoints).Clear();
        foreach (IBswVariableAccess item in (value as IEnumerable<IBswVariableAccess>))
        {
          ((ICollection<IBswVariableAccess>)DataSendPoints).Add(item);
        }

        return true;
      }

      if (propertyName == "ImplementedEntryRef")
      {
        throw new AutosarArgumentOutOfRangeException(@"Object reference property 'BswCalledEntity.ImplementedEntryRef' is readonly.");
      }

      if (propertyName == "IssuedTriggers")
      {
        ((ICollection<ITriggerRefConditional>)IssuedTriggers).Clear();
        foreach (ITriggerRefConditional item in (value as IEnumerable<ITriggerRefConditional>))
        {
          ((ICollection<ITriggerRefConditional>)IssuedTriggers).Add(item);
        }

        return true;
      }

      if (propertyName == "ManagedModeGroups")
      {
        ((ICollection<IModeDeclarationGroupPrototypeRefConditional>)ManagedModeGroups).Clear();
        foreach (IModeDeclarationGroupPrototypeRefConditional item in (value as IEnumerable<IModeDeclarationGroupPrototypeRefConditional>))
        {
          ((ICollection<IModeDeclarationGroupPrototypeRefConditional>)ManagedModeGroups).Add(item);
        }

        return true;
      }

      if (propertyName == "SchedulerNamePrefixRef")
      {
        throw new AutosarArgumentOutOfRangeException(@"Object reference property 'BswCalledEntity.SchedulerNamePrefixRef' is readonly.");
      }

      if (propertyName == "VariationPoint")
      {
        // The value goes through the setter so it gets this entity as its parent; a value that is
        // not an IVariationPoint turns into null through the as cast and clears the variation
        // point.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      // False tells the caller that neither the base class nor this class knows the name, so
      // nothing was changed.
      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before it is detached, the target is emptied recursively with DeleteChild(null) and
      // flagged IsDeleted, so its own subtree is gone and AcceptVisitor skips it from then on.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Every block follows the same pattern: a null argument runs all of them, clearing every
      // member, while a non-null argument acts in the first member that holds it and then returns.
      // Collections remove the item through their own DeleteChild.
      if ((objectToBeDeleted == null) || (((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // Single members are matched by reference identity and set to null; with a null argument
      // they are set to null in any case.
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation)))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // Membership is tested with Contains after an as cast to the collection's item type, so an
      // object of a different type takes the matching branch only in a collection whose item type
      // it implements.
      if ((objectToBeDeleted == null) || (((ICollection<IExecutableEntityActivationReason>)ActivationReasons).Contains(objectToBeDeleted as IExecutableEntityActivationReason)))
      {
        ((IAutosarObjectBase)ActivationReasons).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<IExclusiveAreaRefConditional>)CanEnters).Contains(objectToBeDeleted as IExclusiveAreaRefConditional)))
      {
        ((IAutosarObjectBase)CanEnters).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<IExclusiveAreaRefConditional>)RunsInsides).Contains(objectToBeDeleted as IExclusiveAreaRefConditional)))
      {
        ((IAutosarObjectBase)RunsInsides).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<IModeDeclarationGroupPrototypeRefConditional>)AccessedModeGroups).Contains(objectToBeDeleted as IModeDeclarationGroupPrototypeRefConditional)))
      {
        ((IAutosarObjectBase)AccessedModeGroups).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<IBswInternalTriggeringPointRefConditional>)ActivationPoints).Contains(objectToBeDeleted as IBswInternalTriggeringPointRefConditional)))
      {
        ((IAutosarObjectBase)ActivationPoints).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<IBswModuleEntity_CallPoint>)CallPoints).Contains(objectToBeDeleted as IBswModuleEntity_CallPoint)))
      {
        ((IAutosarObjectBase)CallPoints).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<IBswModuleEntryRefConditional>)CalledEntrys).Contains(objectToBeDeleted as IBswModuleEntryRefConditional)))
      {
        ((IAutosarObjectBase)CalledEntrys).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<IBswVariableAccess>)DataReceivePoints).Contains(objectToBeDeleted as IBswVariableAccess)))
      {
        ((IAutosarObjectBase)DataReceivePoints).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<IBswVariableAccess>)DataSendPoints).Contains(objectToBeDeleted as IBswVariableAccess)))
      {
        ((IAutosarObjectBase)DataSendPoints).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<ITriggerRefConditional>)IssuedTriggers).Contains(objectToBeDeleted as ITriggerRefConditional)))
      {
        ((IAutosarObjectBase)IssuedTriggers).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (((ICollection<IModeDeclarationGroupPrototypeRefConditional>)ManagedModeGroups).Contains(objectToBeDeleted as IModeDeclarationGroupPrototypeRefConditional)))
      {
        ((IAutosarObjectBase)ManagedModeGroups).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // The three plain reference collections are checked after all the other collections and just
      // before the variation point.
      if ((objectToBeDeleted == null) || (((ICollection<IExclusiveAreaObjectRef>)CanEnterExclusiveAreaRefs).Contains(objectToBeDeleted as IExclusiveAreaObjectRef)))
      {
        ((IAutosarObjectBase)CanEnterExclusiveAreaRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (((ICollection<IExclusiveAreaNestingOrderObjectRef>)ExclusiveAreaNestingOrderRefs).Contains(objectToBeDeleted as IExclusiveAreaNestingOrderObjectRef)))
      {
        ((IAutosarObjectBase)ExclusiveAreaNestingOrderRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (((ICollection<IExclusiveAreaObjectRef>)RunsInsideExclusiveAreaRefs).Contains(objectToBeDeleted as IExclusiveAreaObjectRef)))
      {
        ((IAutosarObjectBase)RunsInsideExclusiveAreaRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This last branch returns in both cases, so a call with null ends here after clearing every
      // member, including the variation point.
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        return;
      }
      // Single references such as SwAddrMethodRef, ImplementedEntryRef and SchedulerNamePrefixRef
      // are not listed above. Passing one of them reaches this throw, and by this point it has
      // already been marked deleted.
      throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first. The blocks below then fix the order of
      // this class's elements in the output, and ReadElementsFromXml expects that same order.
      base.WriteElementsAsXml(xmlWriter);

      // An empty collection writes nothing at all, not even an empty wrapper. Otherwise the
      // wrapper holds one child element per item, and each item writes its own content inside it.
      if (((ICollection<IExecutableEntityActivationReason>)ActivationReasons).Count > 0)
      {
        xmlWriter.WriteStartElement(@"ACTIVATION-REASONS", XmlFormatHelpers.ArNamespaceUrl);
        {
          // The foreach casts each item to the concrete ExecutableEntityActivationReason class, so
          // an item of any other IExecutableEntityActivationReason implementation throws
          // InvalidCastException here.
          foreach (ExecutableEntityActivationReason item in ((IEnumerable<IExecutableEntityActivationReason>)ActivationReasons))
          {
            xmlWriter.WriteStartElement(@"EXECUTABLE-ENTITY-ACTIVATION-REASON", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IExclusiveAreaRefConditional>)CanEnters).Count > 0)
      {
        xmlWriter.WriteStartElement(@"CAN-ENTERS", XmlFormatHelpers.ArNamespaceUrl);
        {
          foreach (ExclusiveAreaRefConditional item in ((IEnumerable<IExclusiveAreaRefConditional>)CanEnters))
          {
            xmlWriter.WriteStartElement(@"EXCLUSIVE-AREA-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IExclusiveAreaObjectRef>)CanEnterExclusiveAreaRefs).Count > 0)
      {
        xmlWriter.WriteStartElement(@"CAN-ENTER-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.ArNamespaceUrl);
        {
          // Reference items are iterated as the interface type, so any implementation of
          // IExclusiveAreaObjectRef can be written.
          foreach (IExclusiveAreaObjectRef item in ((IEnumerable<IExclusiveAreaObjectRef>)CanEnterExclusiveAreaRefs))
          {
            xmlWriter.WriteStartElement(@"CAN-ENTER-EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IExclusiveAreaNestingOrderObjectRef>)ExclusiveAreaNestingOrderRefs).Count > 0)
      {
        xmlWriter.WriteStartElement(@"EXCLUSIVE-AREA-NESTING-ORDER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        {
          foreach (IExclusiveAreaNestingOrderObjectRef item in ((IEnumerable<IExclusiveAreaNestingOrderObjectRef>)ExclusiveAreaNestingOrderRefs))
          {
            xmlWriter.WriteStartElement(@"EXCLUSIVE-AREA-NESTING-ORDER-REF", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      // The optional interval is written only while its flag is set; Float64ToString produces the
      // text.
      if (this.HasMinimumStartInterval)
      {
        xmlWriter.WriteStartElement(@"MINIMUM-START-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinimumStartInterval.Float64ToString());
        xmlWriter.WriteEndElement();
      }

      if (this.HasReentrancyLevel)
      {
        xmlWriter.WriteStartElement(@"REENTRANCY-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
        // The enum literal's name is written with underscores turned into hyphens, so a literal
        // named X_Y becomes "X-Y"; ReadElementsFromXml reverses this before parsing.
        xmlWriter.WriteString(ReentrancyLevel.ToString().Replace(@"_", @"-"));
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IExclusiveAreaRefConditional>)RunsInsides).Count > 0)
      {
        xmlWriter.WriteStartElement(@"RUNS-INSIDES", XmlFormatHelpers.ArNamespaceUrl);
        {
          foreach (ExclusiveAreaRefConditional item in ((IEnumerable<IExclusiveAreaRefConditional>)RunsInsides))
          {
            xmlWriter.WriteStartElement(@"EXCLUSIVE-AREA-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IExclusiveAreaObjectRef>)RunsInsideExclusiveAreaRefs).Count > 0)
      {
        xmlWriter.WriteStartElement(@"RUNS-INSIDE-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.ArNamespaceUrl);
        {
          foreach (IExclusiveAreaObjectRef item in ((IEnumerable<IExclusiveAreaObjectRef>)RunsInsideExclusiveAreaRefs))
          {
            xmlWriter.WriteStartElement(@"RUNS-INSIDE-EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      // The getter always yields a reference object, so presence is judged by TargetPath: a null
      // or empty target writes no SW-ADDR-METHOD-REF element.
      if (SwAddrMethodRef != null && !string.IsNullOrEmpty(SwAddrMethodRef.TargetPath))
      {
        xmlWriter.WriteStartElement(@"SW-ADDR-METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
        SwAddrMethodRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IModeDeclarationGroupPrototypeRefConditional>)AccessedModeGroups).Count > 0)
      {
        xmlWriter.WriteStartElement(@"ACCESSED-MODE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
        {
          foreach (ModeDeclarationGroupPrototypeRefConditional item in ((IEnumerable<IModeDeclarationGroupPrototypeRefConditional>)AccessedModeGroups))
          {
            xmlWriter.WriteStartElement(@"MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IBswInternalTriggeringPointRefConditional>)ActivationPoints).Count > 0)
      {
        xmlWriter.WriteStartElement(@"ACTIVATION-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        {
          foreach (BswInternalTriggeringPointRefConditional item in ((IEnumerable<IBswInternalTriggeringPointRefConditional>)ActivationPoints))
          {
            xmlWriter.WriteStartElement(@"BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IBswModuleEntity_CallPoint>)CallPoints).Count > 0)
      {
        xmlWriter.WriteStartElement(@"CALL-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        // Each call point is written under an element name chosen from its interface. Each while
        // loop ends in break, so its body runs at most once and acts as an if; an item matching
        // none of the four interfaces writes nothing inside CALL-POINTS.
        foreach (IBswModuleEntity_CallPoint item in ((IEnumerable<IBswModuleEntity_CallPoint>)CallPoints))
        {
          while (item is IBswAsynchronousServerCallPoint)
          {
            var tempItem = (IBswAsynchronousServerCallPoint)item;
            xmlWriter.WriteStartElement(@"BSW-ASYNCHRONOUS-SERVER-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
            tempItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
          while (item is IBswAsynchronousServerCallResultPoint)
          {
            var tempItem = (IBswAsynchronousServerCallResultPoint)item;
            xmlWriter.WriteStartElement(@"BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", XmlFormatHelpers.ArNamespaceUrl);
            tempItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
          while (item is IBswDirectCallPoint)
          {
            var tempItem = (IBswDirectCallPoint)item;
            xmlWriter.WriteStartElement(@"BSW-DIRECT-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
            tempItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
          while (item is IBswSynchronousServerCallPoint)
          {
            var tempItem = (IBswSynchronousServerCallPoint)item;
            xmlWriter.WriteStartElement(@"BSW-SYNCHRONOUS-SERVER-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
            tempItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IBswModuleEntryRefConditional>)CalledEntrys).Count > 0)
      {
        xmlWriter.WriteStartElement(@"CALLED-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);
        {
          // As with the other conditional collections, items are cast to the concrete class in the
          // foreach, so the collection must hold BswModuleEntryRefConditional objects.
          foreach (BswModuleEntryRefConditional item in ((IEnumerable<IBswModuleEntryRefConditional>)CalledEntrys))
          {
            xmlWriter.WriteStartElement(@"BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IBswVariableAccess>)DataReceivePoints).Count > 0)
      {
        xmlWriter.WriteStartElement(@"DATA-RECEIVE-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        {
          foreach (BswVariableAccess item in ((IEnumerable<IBswVariableAccess>)DataReceivePoints))
          {
            xmlWriter.WriteStartElement(@"BSW-VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IBswVariableAccess>)DataSendPoints).Count > 0)
      {
        xmlWriter.WriteStartElement(@"DATA-SEND-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        {
          // Send points use the same BSW-VARIABLE-ACCESS child name as receive points; the
          // DATA-SEND-POINTS wrapper is what sends them back to the right collection on reading.
          foreach (BswVariableAccess item in ((IEnumerable<IBswVariableAccess>)DataSendPoints))
          {
            xmlWriter.WriteStartElement(@"BSW-VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      // Written only when the implemented entry reference has a non-empty TargetPath, as with the
      // other single references.
      if (ImplementedEntryRef != null && !string.IsNullOrEmpty(ImplementedEntryRef.TargetPath))
      {
        xmlWriter.WriteStartElement(@"IMPLEMENTED-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
        ImplementedEntryRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<ITriggerRefConditional>)IssuedTriggers).Count > 0)
      {
        xmlWriter.WriteStartElement(@"ISSUED-TRIGGERS", XmlFormatHelpers.ArNamespaceUrl);
        {
          foreach (TriggerRefConditional item in ((IEnumerable<ITriggerRefConditional>)IssuedTriggers))
          {
            xmlWriter.WriteStartElement(@"TRIGGER-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IModeDeclarationGroupPrototypeRefConditional>)ManagedModeGroups).Count > 0)
      {
        xmlWriter.WriteStartElement(@"MANAGED-MODE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
        {
          foreach (ModeDeclarationGroupPrototypeRefConditional item in ((IEnumerable<IModeDeclarationGroupPrototypeRefConditional>)ManagedModeGroups))
          {
            xmlWriter.WriteStartElement(@"MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (SchedulerNamePrefixRef != null && !string.IsNullOrEmpty(SchedulerNamePrefixRef.TargetPath))
      {
        xmlWriter.WriteStartElement(@"SCHEDULER-NAME-PREFIX-REF", XmlFormatHelpers.ArNamespaceUrl);
        SchedulerNamePrefixRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The variation point is written last and only when one is assigned.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads the inherited elements and leaves the reader on the next node. Each
      // block below consumes its element only when it is the current node, so a missing element is
      // skipped, and an element that comes earlier than its turn is not read by this method.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ACTIVATION-REASONS"))
      {
        // A self-closing wrapper such as <ACTIVATION-REASONS/> has no children, so the loop is
        // skipped. Items already in the collection are kept, because reading adds items and never
        // clears them.
        if (!xmlReader.IsEmptyElement)
        {
          // The first Read moves into the wrapper's content. The loop then adds one item per
          // recognised child, stops on the wrapper's end tag, and passes any other node to
          // HandleUnexpectedXmlNode.
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"EXECUTABLE-ENTITY-ACTIVATION-REASON"))
            {
              ((IXmlFormat)ActivationReasons.AddNew(null)).ReadFromXml(xmlReader);
              // Moves on from where the new item's own reader stopped, so the loop tests the next
              // sibling.
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"ACTIVATION-REASONS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ACTIVATION-REASONS");
            }
          }
        }

        // This final Read steps past the wrapper's end tag, or past the self-closing element, so
        // the next block sees the following sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"CAN-ENTERS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"EXCLUSIVE-AREA-REF-CONDITIONAL"))
            {
              ((IXmlFormat)CanEnters.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"CAN-ENTERS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"CAN-ENTERS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"CAN-ENTER-EXCLUSIVE-AREA-REFS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"CAN-ENTER-EXCLUSIVE-AREA-REF"))
            {
              ((IXmlFormat)CanEnterExclusiveAreaRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"CAN-ENTER-EXCLUSIVE-AREA-REFS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"CAN-ENTER-EXCLUSIVE-AREA-REFS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"EXCLUSIVE-AREA-NESTING-ORDER-REFS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"EXCLUSIVE-AREA-NESTING-ORDER-REF"))
            {
              ((IXmlFormat)ExclusiveAreaNestingOrderRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"EXCLUSIVE-AREA-NESTING-ORDER-REFS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"EXCLUSIVE-AREA-NESTING-ORDER-REFS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MINIMUM-START-INTERVAL"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          // The reader moves onto the text node, CheckTextNode checks it, and ReadContentAsDouble
          // parses it with XML number rules, which do not depend on the current culture, so
          // "0.005" becomes 0.005. Assigning through the property sets the flag.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MINIMUM-START-INTERVAL");
          this.MinimumStartInterval = xmlReader.ReadContentAsDouble();
        }

        // ReadContentAsDouble stops at the end tag, and this Read steps past it. An empty
        // <MINIMUM-START-INTERVAL/> leaves the interval in whatever state it had before.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"REENTRANCY-LEVEL"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"REENTRANCY-LEVEL");
          ReentrancyLevelEnum enumLiteral;
          // Hyphens are turned back into underscores before parsing, so "X-Y" maps to the literal
          // X_Y. The level is assigned only when TryParseEnum succeeds; otherwise it keeps its
          // earlier state.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace(@"-", @"_"), out enumLiteral, this, nameof(ReentrancyLevel)))
          {
            this.ReentrancyLevel = enumLiteral;
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"RUNS-INSIDES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"EXCLUSIVE-AREA-REF-CONDITIONAL"))
            {
              ((IXmlFormat)RunsInsides.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"RUNS-INSIDES"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"RUNS-INSIDES");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"RUNS-INSIDE-EXCLUSIVE-AREA-REF"))
            {
              ((IXmlFormat)RunsInsideExclusiveAreaRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SW-ADDR-METHOD-REF"))
      {
        ((IXmlFormat)SwAddrMethodRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ACCESSED-MODE-GROUPS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL"))
            {
              ((IXmlFormat)AccessedModeGroups.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"ACCESSED-MODE-GROUPS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ACCESSED-MODE-GROUPS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ACTIVATION-POINTS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL"))
            {
              ((IXmlFormat)ActivationPoints.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"ACTIVATION-POINTS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ACTIVATION-POINTS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"CALL-POINTS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // The child element name picks the factory method, so each call point comes back as
            // the same kind the writer used, for each of the four kinds the writer knows.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BSW-ASYNCHRONOUS-SERVER-CALL-POINT"))
            {
              ((IXmlFormat)CallPoints.AddNewBswAsynchronousServerCallPoint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT"))
            {
              ((IXmlFormat)CallPoints.AddNewBswAsynchronousServerCallResultPoint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BSW-DIRECT-CALL-POINT"))
            {
              ((IXmlFormat)CallPoints.AddNewBswDirectCallPoint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BSW-SYNCHRONOUS-SERVER-CALL-POINT"))
            {
              ((IXmlFormat)CallPoints.AddNewBswSynchronousServerCallPoint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"CALL-POINTS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"CALL-POINTS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"CALLED-ENTRYS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BSW-MODULE-ENTRY-REF-CONDITIONAL"))
            {
              ((IXmlFormat)CalledEntrys.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"CALLED-ENTRYS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"CALLED-ENTRYS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DATA-RECEIVE-POINTS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BSW-VARIABLE-ACCESS"))
            {
              ((IXmlFormat)DataReceivePoints.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"DATA-RECEIVE-POINTS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"DATA-RECEIVE-POINTS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DATA-SEND-POINTS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // The same BSW-VARIABLE-ACCESS child name goes into DataSendPoints here because the
            // enclosing DATA-SEND-POINTS wrapper decides which collection receives it.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BSW-VARIABLE-ACCESS"))
            {
              ((IXmlFormat)DataSendPoints.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"DATA-SEND-POINTS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"DATA-SEND-POINTS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"IMPLEMENTED-ENTRY-REF"))
      {
        ((IXmlFormat)ImplementedEntryRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ISSUED-TRIGGERS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TRIGGER-REF-CONDITIONAL"))
            {
              ((IXmlFormat)IssuedTriggers.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"ISSUED-TRIGGERS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ISSUED-TRIGGERS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MANAGED-MODE-GROUPS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL"))
            {
              ((IXmlFormat)ManagedModeGroups.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"MANAGED-MODE-GROUPS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"MANAGED-MODE-GROUPS");
            }
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SCHEDULER-NAME-PREFIX-REF"))
      {
        ((IXmlFormat)SchedulerNamePrefixRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
      {
        // CreateVariationPoint already builds, assigns and parents a new variation point,
        // replacing any existing one, before it is filled from the XML.
        this.VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

    }

    #endregion
  }
}
