/*
 * Models a global supervision element that owns seven child collections: alive, deadline, logical,
 * no-checkpoint and no-supervision supervisions, supervision modes and checkpoint transitions.
 * Each collection is created on first access with this object as its parent. The same collections
 * are reached in several ways: by short-name lookup, by property name through GetPropertyValue and
 * SetPropertyValue, by a depth-limited visitor walk, by deletion, and by XML writing and reading.
 * Every override first lets the base class handle its own data and then handles these seven
 * collections in one fixed order. The XML reader depends on that order, because it only recognises
 * the groups in the sequence the writer emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


/// <summary>
/// <para>This element defines a collection of AliveSupervisions, DeadlineSupervisions, and
/// LogicalSupervisions in order to provide an aggregated supervision state.</para>
/// <para>Atp.Status=valid</para>
/// </summary>
public class GlobalSupervision : AutosarIdentifiableObject, IGlobalSupervision
{
    #region Instance Fields

    /// <summary>
    /// Backing field for AliveSupervisions; stays null until the getter first runs, so read it only
    /// through the property.
    /// </summary>
    private IAliveSupervisionCollection
            _aliveSupervisions;

    /// <summary>
    /// Backing field for DeadlineSupervisions, created on the first read of the property.
    /// </summary>
    private IDeadlineSupervisionCollection
            _deadlineSupervisions;

    /// <summary>
    /// Backing field for LogicalSupervisions, created on the first read of the property.
    /// </summary>
    private ILogicalSupervisionCollection
            _logicalSupervisions;

    /// <summary>
    /// Backing field for NoCheckpointSupervisions, created on the first read of the property.
    /// </summary>
    private INoCheckpointSupervisionCollection
            _noCheckpointSupervisions;

    /// <summary>
    /// Backing field for NoSupervisions, created on the first read of the property.
    /// </summary>
    private INoSupervisionCollection
            _noSupervisions;

    /// <summary>
    /// Backing field for SupervisionModes, created on the first read of the property.
    /// </summary>
    private ISupervisionModeCollection
            _supervisionModes;

    /// <summary>
    /// Backing field for Transitions, which holds checkpoint transitions, created on the first read
    /// of the property.
    /// </summary>
    private ICheckpointTransitionCollection
            _transitions;

    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public GlobalSupervision()
    {
    }

    /// <summary>
    /// Creates a <see cref="GlobalSupervision"/>
    /// </summary>
    /// <param name="parent">The parent <see cref="IAutosarObjectBase"/></param>
    public GlobalSupervision(IAutosarObjectBase parent)
            : base(parent)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">Short-name of the instance to be created.</param>
    public GlobalSupervision(string shortName)
            : base(shortName)
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// <para>Returns a collection of <see cref="IAliveSupervision"/> defined in the collection.
    /// </para>
    /// </summary>
    public IAliveSupervisionCollection AliveSupervisions
    {
        // Builds the collection on first read, so callers never see null and can use Count or
        // Contains directly, as AcceptVisitor, DeleteChild and the XML methods do.
        get
        {
            if (_aliveSupervisions == null)
            {
                // The collection is given this object as its parent, so its items are owned by
                // this supervision element.
                _aliveSupervisions = new AliveSupervisionCollection(this);
            }
            return _aliveSupervisions;
        }
    }
    /// <summary>
    /// <para>Returns a collection of <see cref="IDeadlineSupervision"/> defined in the collection.
    /// </para>
    /// </summary>
    public IDeadlineSupervisionCollection DeadlineSupervisions
    {
        // Same lazy creation as AliveSupervisions; any read, including a Count check, allocates an
        // empty collection if none exists yet.
        get
        {
            if (_deadlineSupervisions == null)
            {
                // Parent is this element, matching the other six collections.
                _deadlineSupervisions = new DeadlineSupervisionCollection(this);
            }
            return _deadlineSupervisions;
        }
    }
    /// <summary>
    /// <para>Returns a collection of <see cref="ILogicalSupervision"/> defined in the collection.
    /// </para>
    /// </summary>
    public ILogicalSupervisionCollection LogicalSupervisions
    {
        // Lazily creates the logical supervision collection on first access.
        get
        {
            if (_logicalSupervisions == null)
            {
                _logicalSupervisions = new LogicalSupervisionCollection(this);
            }
            return _logicalSupervisions;
        }
    }
    /// <summary>
    /// <para>Returns a collection of <see cref="INoCheckpointSupervision"/> defined in the
    /// collection.</para>
    /// </summary>
    public INoCheckpointSupervisionCollection NoCheckpointSupervisions
    {
        // Lazily creates the no-checkpoint supervision collection on first access.
        get
        {
            if (_noCheckpointSupervisions == null)
            {
                _noCheckpointSupervisions = new NoCheckpointSupervisionCollection(this);
            }
            return _noCheckpointSupervisions;
        }
    }
    /// <summary>
    /// <para>Returns a collection of <see cref="INoSupervision"/> defined in the collection.
    /// </para>
    /// </summary>
    public INoSupervisionCollection NoSupervisions
    {
        // Lazily creates the no-supervision collection on first access.
        get
        {
            if (_noSupervisions == null)
            {
                _noSupervisions = new NoSupervisionCollection(this);
            }
            return _noSupervisions;
        }
    }
    /// <summary>
    /// <para>Returns a collection of <see cref="ISupervisionMode"/> defined in the collection.
    /// </para>
    /// </summary>
    public ISupervisionModeCollection SupervisionModes
    {
        // Lazily creates the supervision mode collection on first access.
        get
        {
            if (_supervisionModes == null)
            {
                _supervisionModes = new SupervisionModeCollection(this);
            }
            return _supervisionModes;
        }
    }
    /// <summary>
    /// <para>Returns a collection of <see cref="ICheckpointTransition"/> defined in the collection.
    /// </para>
    /// </summary>
    public ICheckpointTransitionCollection Transitions
    {
        // Lazily creates the checkpoint transition collection on first access.
        get
        {
            if (_transitions == null)
            {
                _transitions = new CheckpointTransitionCollection(this);
            }
            return _transitions;
        }
    }

    /// <summary>
    /// See <see cref="IAutosarObjectBase" />. Finds an object contained by this object with the
    /// specified  shortName. Note that it only looks for the direct children,
    /// and not into subhierarchies.
    /// </summary>
    public override IAutosarReferrableObject this[string
                                                          shortName]
    {
        // Searches direct children in a fixed order and returns the first match, or null when
        // nothing matches. If the short name "A" exists both in AliveSupervisions and in
        // Transitions, the alive supervision is returned and the transition is never reached.
        get
        {
            // Reading the property here also creates the collection if it did not exist, so a
            // lookup can allocate empty collections.
            IAutosarReferrableObject autosarObject = AliveSupervisions[shortName];
            if (autosarObject != null)
            {
                return autosarObject;
            }

            // Only reached when no alive supervision carries the name.
            autosarObject = DeadlineSupervisions[shortName];
            if (autosarObject != null)
            {
                return autosarObject;
            }

            // Logical supervisions come third in the search order.
            autosarObject = LogicalSupervisions[shortName];
            if (autosarObject != null)
            {
                return autosarObject;
            }

            // No-checkpoint supervisions come fourth.
            autosarObject = NoCheckpointSupervisions[shortName];
            if (autosarObject != null)
            {
                return autosarObject;
            }

            // No-supervisions come fifth.
            autosarObject = NoSupervisions[shortName];
            if (autosarObject != null)
            {
                return autosarObject;
            }

            // Supervision modes come sixth.
            autosarObject = SupervisionModes[shortName];
            if (autosarObject != null)
            {
                return autosarObject;
            }

            // Transitions are the last of the seven collections searched, before the inherited
            // documentation children.
            autosarObject = Transitions[shortName];
            if (autosarObject != null)
            {
                return autosarObject;
            }

            // Desc, AdminData and Introduction are single optional children, so each is checked
            // for null before its own indexer is asked.
            if (Desc != null)
            {
                // The cast gives access to the indexer that Desc exposes through IAutosarObject.
                autosarObject = ((IAutosarObject)Desc)[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
            }

            if (AdminData != null)
            {
                // AdminData is searched only after all supervision collections and Desc have
                // failed.
                autosarObject = ((IAutosarObject)AdminData)[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
            }

            if (Introduction != null)
            {
                // Introduction is searched through its IAutosarObject indexer.
                autosarObject = ((IAutosarObject)Introduction)[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
            }

            // Annotations is used without a null check, unlike the three single children above.
            autosarObject = Annotations[shortName];
            if (autosarObject != null)
            {
                return autosarObject;
            }

            // Null signals that no direct child has this short name; deeper levels are not
            // searched.
            return null;

        }
    }

    #endregion


    #region Methods
    /// <summary>
    /// See <see cref="IAutosarObjectBase" />
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
        // A deleted object is skipped entirely, so neither it nor any of its children reaches the
        // visitor.
        if (IsDeleted)
        {
            return;
        }

        // The node itself is visited before its children, giving a pre-order walk.
        visitor.Visit(this, role);
        // The level is raised before the children are handled, so each child check below compares
        // the children's depth against MaxLevel.
        visitor.CurrentLevel++;

        // Each child is visited only while CurrentLevel is within MaxLevel. For example, with
        // MaxLevel 1 and this node entered at level 0, the level becomes 1 and the children are
        // still visited because 1 <= 1.
        if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }

        // Single optional children are visited only when set; the role string tells the visitor
        // which slot the child came from.
        if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }

        // Desc is passed to the visitor with the role "Desc".
        if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }

        // AdminData is passed to the visitor with the role "AdminData".
        if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        }

        // Introduction is passed to the visitor with the role "Introduction".
        if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }

        // Collections are visited as a whole, and only when non-empty, so empty groups produce no
        // visit.
        if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }

        // The supervision collections follow the inherited children, in the same order used by the
        // indexer and the XML methods.
        if (visitor.CurrentLevel <= visitor.MaxLevel && AliveSupervisions.Count > 0)
        {
            ((IAutosarObjectBase)AliveSupervisions).AcceptVisitor(visitor, "AliveSupervisions");
        }

        // Deadline supervisions are visited second among the supervision collections.
        if (visitor.CurrentLevel <= visitor.MaxLevel && DeadlineSupervisions.Count > 0)
        {
            ((IAutosarObjectBase)DeadlineSupervisions).AcceptVisitor(
                        visitor, "DeadlineSupervisions");
        }

        // Logical supervisions are visited third.
        if (visitor.CurrentLevel <= visitor.MaxLevel && LogicalSupervisions.Count > 0)
        {
            ((IAutosarObjectBase)LogicalSupervisions).AcceptVisitor(visitor, "LogicalSupervisions");
        }

        // No-checkpoint supervisions are visited fourth.
        if (visitor.CurrentLevel <= visitor.MaxLevel && NoCheckpointSupervisions.Count > 0)
        {
            ((IAutosarObjectBase)NoCheckpointSupervisions).AcceptVisitor(
                        visitor, "NoCheckpointSupervisions");
        }

        // No-supervisions are visited fifth.
        if (visitor.CurrentLevel <= visitor.MaxLevel && NoSupervisions.Count > 0)
        {
            ((IAutosarObjectBase)NoSupervisions).AcceptVisitor(visitor, "NoSupervisions");
        }

        // Supervision modes are visited sixth.
        if (visitor.CurrentLevel <= visitor.MaxLevel && SupervisionModes.Count > 0)
        {
            ((IAutosarObjectBase)SupervisionModes).AcceptVisitor(visitor, "SupervisionModes");
        }

        // Transitions are visited last.
        if (visitor.CurrentLevel <= visitor.MaxLevel && Transitions.Count > 0)
        {
            ((IAutosarObjectBase)Transitions).AcceptVisitor(visitor, "Transitions");
        }
        // Restores the level raised above, so the caller's next sibling is checked at the same
        // depth as this node.
        visitor.CurrentLevel--;
    }

    /// <summary>
    /// The type descriptor of this class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// See <see cref="IAutosarObjectBase" />
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
        // Built once on first access and then shared by all instances through the static field.
        get
        {
            if (_typeDescriptor == null)
            {
                // The descriptor is created for the concrete GlobalSupervision type.
                _typeDescriptor = new TypeDescriptor(typeof(GlobalSupervision));
                // XsdName is the XML tag name of this element, as opposed to the QualifiedName
                // used for the class.
                _typeDescriptor.XsdName = "GLOBAL-SUPERVISION";
                _typeDescriptor.QualifiedName = "GlobalSupervision";
                _typeDescriptor.Description = @"This element defines a collection of AliveSupervisions, DeadlineSupervisions, and LogicalSupervisions in order to provide an aggregated supervision state.";

                // Links to the base type's descriptor, so inherited properties can be found
                // through the chain.
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                // Copies the life-cycle status also given in the class documentation.
                _typeDescriptor.LifeCycleStatus = @"valid";

                // Lists every interface this class realises, starting with its own and ending with
                // the general object interface.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalSupervisionHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                // The property descriptors are taken from the IGlobalSupervision helper by name,
                // so each string must match a key defined there.
                _typeDescriptor.PropertyDescriptors.Add(IGlobalSupervisionHelper.TypeDescriptor.PropertyDescriptors["AliveSupervisions"]);
                _typeDescriptor.PropertyDescriptors.Add(IGlobalSupervisionHelper.TypeDescriptor.PropertyDescriptors["DeadlineSupervisions"]);
                _typeDescriptor.PropertyDescriptors.Add(IGlobalSupervisionHelper.TypeDescriptor.PropertyDescriptors["LogicalSupervisions"]);
                _typeDescriptor.PropertyDescriptors.Add(IGlobalSupervisionHelper.TypeDescriptor.PropertyDescriptors["NoCheckpointSupervisions"]);
                _typeDescriptor.PropertyDescriptors.Add(IGlobalSupervisionHelper.TypeDescriptor.PropertyDescriptors["NoSupervisions"]);
                _typeDescriptor.PropertyDescriptors.Add(IGlobalSupervisionHelper.TypeDescriptor.PropertyDescriptors["SupervisionModes"]);
                // The seven property descriptors are added in the same order as the collections
                // are handled elsewhere in the class.
                _typeDescriptor.PropertyDescriptors.Add(IGlobalSupervisionHelper.TypeDescriptor.PropertyDescriptors["Transitions"]);
            }
            // Returns the single cached instance from then on.
            return _typeDescriptor;
        }
    }

    /// <summary>
    /// See <see cref="IAutosarObjectBase" />
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        // Gives instance callers the same static descriptor, even when they only hold a base-class
        // reference.
        return TypeDescriptor;
    }

    /// <summary>
    /// See <see cref="IAutosarObjectBase" />
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        // search base classes
        object propertyValue = base.GetPropertyValue(propertyName, ref found);
        // Base-class properties are resolved first, so a base property with the same name would
        // hide one of these seven.
        if (found)
        {
            return propertyValue;
        }

        // AliveSupervisions
        if (propertyName == @"AliveSupervisions")
        {
            // Returns the live collection rather than a copy, so changes made by the caller affect
            // this object.
            found = true;
            return AliveSupervisions;
        }

        // DeadlineSupervisions
        if (propertyName == @"DeadlineSupervisions")
        {
            // The name comparison is exact and case-sensitive.
            found = true;
            return DeadlineSupervisions;
        }

        // LogicalSupervisions
        if (propertyName == @"LogicalSupervisions")
        {
            // Returns the live LogicalSupervisions collection.
            found = true;
            return LogicalSupervisions;
        }

        // NoCheckpointSupervisions
        if (propertyName == @"NoCheckpointSupervisions")
        {
            // Returns the live NoCheckpointSupervisions collection.
            found = true;
            return NoCheckpointSupervisions;
        }

        // NoSupervisions
        if (propertyName == @"NoSupervisions")
        {
            // Returns the live NoSupervisions collection.
            found = true;
            return NoSupervisions;
        }

        // SupervisionModes
        if (propertyName == @"SupervisionModes")
        {
            // Returns the live SupervisionModes collection.
            found = true;
            return SupervisionModes;
        }

        // Transitions
        if (propertyName == @"Transitions")
        {
            // Returns the live Transitions collection.
            found = true;
            return Transitions;
        }

        // An unknown name leaves found false and yields null, so callers must check found instead
        // of relying on the null value.
        found = false;
        return null;
    }

    /// <summary>
    /// See <see cref="IAutosarObjectBase" />
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
        // base class property
        if (base.SetPropertyValue(propertyName, value))
        {
            // A name the base class accepts is not looked at again here.
            return true;
        }

        // AliveSupervisions
        if (propertyName == @"AliveSupervisions")
        {
            // The collection is replaced, not merged: old items are removed before the new ones
            // are added.
            AliveSupervisions.Clear();
            // The value is expected to be an enumerable of IAliveSupervision; the items are added
            // one by one in their enumeration order.
            foreach (IAliveSupervision valueObject in value as IEnumerable<IAliveSupervision>)
            {
                AliveSupervisions.Add(valueObject);
            }
            // True tells the caller that the name was recognised here.
            return true;
        }

        // DeadlineSupervisions
        if (propertyName == @"DeadlineSupervisions")
        {
            // Clears and refills the deadline supervisions from an enumerable of
            // IDeadlineSupervision.
            DeadlineSupervisions.Clear();
            foreach (IDeadlineSupervision valueObject in value as IEnumerable<IDeadlineSupervision>)
            {
                DeadlineSupervisions.Add(valueObject);
            }
            return true;
        }

        // LogicalSupervisions
        if (propertyName == @"LogicalSupervisions")
        {
            // Clears and refills the logical supervisions from an enumerable of
            // ILogicalSupervision.
            LogicalSupervisions.Clear();
            foreach (ILogicalSupervision valueObject in value as IEnumerable<ILogicalSupervision>)
            {
                LogicalSupervisions.Add(valueObject);
            }
            return true;
        }

        // NoCheckpointSupervisions
        if (propertyName == @"NoCheckpointSupervisions")
        {
            // Clears and refills the no-checkpoint supervisions from an enumerable of
            // INoCheckpointSupervision.
            NoCheckpointSupervisions.Clear();
            foreach (INoCheckpointSupervision valueObject in value as IEnumerable<INoCheckpointSupervision>)
            {
                NoCheckpointSupervisions.Add(valueObject);
            }
            return true;
        }

        // NoSupervisions
        if (propertyName == @"NoSupervisions")
        {
            // Clears and refills the no-supervisions from an enumerable of INoSupervision.
            NoSupervisions.Clear();
            foreach (INoSupervision valueObject in value as IEnumerable<INoSupervision>)
            {
                NoSupervisions.Add(valueObject);
            }
            return true;
        }

        // SupervisionModes
        if (propertyName == @"SupervisionModes")
        {
            // Clears and refills the supervision modes from an enumerable of ISupervisionMode.
            SupervisionModes.Clear();
            foreach (ISupervisionMode valueObject in value as IEnumerable<ISupervisionMode>)
            {
                SupervisionModes.Add(valueObject);
            }
            return true;
        }

        // Transitions
        if (propertyName == @"Transitions")
        {
            // Clears and refills the transitions from an enumerable of ICheckpointTransition.
            Transitions.Clear();
            foreach (ICheckpointTransition valueObject in value as IEnumerable<ICheckpointTransition>)
            {
                Transitions.Add(valueObject);
            }
            return true;
        }

        // A false result is returned only when neither the base class nor this class handled the name.
        return false;
    }

    /// <summary>
    /// See <see cref="IAutosarObjectBase" />
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
        // A null argument means "delete all children"; a non-null argument names one child to
        // remove.
        if (objectToBeDeleted != null)
        {
            // Passing null makes the target delete its own whole subtree before it is detached
            // here.
            objectToBeDeleted.DeleteChild(null);
            // The target is marked deleted before its slot is found, so it is already marked if
            // the method later throws because it was not found.
            objectToBeDeleted.IsDeleted = true;
        }

        // With a non-null target, the first slot that holds it handles the removal and the method
        // returns. With null, every branch runs and everything is cleared.
        if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            // This early return appears in every branch, so a non-null target is removed from only
            // one slot.
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || LongName == objectToBeDeleted)
        {
            // Single-valued children are detached by setting the property to null.
            LongName = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || Desc == objectToBeDeleted)
        {
            // Clears Desc when it is the target, or when every child is being deleted.
            Desc = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
        {
            // Clears AdminData when it is the target, or when every child is being deleted.
            AdminData = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
        {
            // Clears Introduction when it is the target, or when every child is being deleted.
            Introduction = null;
            if (objectToBeDeleted != null) return;
        }
        // Collections are asked to remove the child themselves, and with null they clear all of
        // their items.
        if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
        {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
        }
        // Alive supervisions are checked in the same order used by the indexer and the visitor.
        if (objectToBeDeleted == null || AliveSupervisions.Contains(objectToBeDeleted as IAliveSupervision))
        {
            ((IAutosarObjectBase)AliveSupervisions).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
        }
        // Removes the target from DeadlineSupervisions, or clears the collection when the argument
        // is null.
        if (objectToBeDeleted == null || DeadlineSupervisions.Contains(objectToBeDeleted as IDeadlineSupervision))
        {
            ((IAutosarObjectBase)DeadlineSupervisions).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
        }
        // Removes the target from LogicalSupervisions, or clears the collection when the argument
        // is null.
        if (objectToBeDeleted == null || LogicalSupervisions.Contains(objectToBeDeleted as ILogicalSupervision))
        {
            ((IAutosarObjectBase)LogicalSupervisions).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
        }
        // Removes the target from NoCheckpointSupervisions, or clears the collection when the
        // argument is null.
        if (objectToBeDeleted == null || NoCheckpointSupervisions.Contains(objectToBeDeleted as INoCheckpointSupervision))
        {
            ((IAutosarObjectBase)NoCheckpointSupervisions).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
        }
        // Removes the target from NoSupervisions, or clears the collection when the argument is
        // null.
        if (objectToBeDeleted == null || NoSupervisions.Contains(objectToBeDeleted as INoSupervision))
        {
            ((IAutosarObjectBase)NoSupervisions).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
        }
        // Removes the target from SupervisionModes, or clears the collection when the argument is
        // null.
        if (objectToBeDeleted == null || SupervisionModes.Contains(objectToBeDeleted as ISupervisionMode))
        {
            ((IAutosarObjectBase)SupervisionModes).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
        }
        // This last branch has no early return, because nothing follows it; the else branch only
        // fires for a non-null target found in no slot.
        if (objectToBeDeleted == null || Transitions.Contains(objectToBeDeleted as ICheckpointTransition))
        {
            ((IAutosarObjectBase)Transitions).DeleteChild(objectToBeDeleted);
        }
        else
        {
            // Raised only for a non-null object that matched none of the thirteen slots above.
            throw new ArgumentOutOfRangeException(
                    "The object to be deleted is not a child of the given parent.");
        }
    }

    /// <summary>
    /// See <see cref="IAutosarObjectBase" />
    /// </summary>
    /// <param name="xmlWriter">The xml writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
        // Inherited elements are written first; ReadElementsFromXml reads them back in the same
        // position.
        base.WriteElementsAsXml(xmlWriter);

        // Empty collections write no wrapper element at all, and the reader treats each group as
        // optional.
        if (AliveSupervisions.Count > 0)
        {
            // Each group is a plural wrapper element in the AUTOSAR namespace that holds one
            // singular element per item.
            xmlWriter.WriteStartElement(@"ALIVE-SUPERVISIONS", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each item to the concrete AliveSupervision class, so items must be
            // of that type or the cast fails at run time.
            foreach (AliveSupervision autosarObjectAsAutosarV4 in AliveSupervisions)
            {
                xmlWriter.WriteStartElement(@"ALIVE-SUPERVISION", XmlFormatHelpers.ArNamespaceUrl);
                // The item writes its own content inside the element opened just before; this
                // method closes it afterwards.
                autosarObjectAsAutosarV4.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }

        // Deadline supervisions are written second, after ALIVE-SUPERVISIONS.
        if (DeadlineSupervisions.Count > 0)
        {
            xmlWriter.WriteStartElement(@"DEADLINE-SUPERVISIONS", XmlFormatHelpers.ArNamespaceUrl);
            // Items must be DeadlineSupervision instances for this cast to succeed.
            foreach (DeadlineSupervision autosarObjectAsAutosarV4 in DeadlineSupervisions)
            {
                xmlWriter.WriteStartElement(@"DEADLINE-SUPERVISION", XmlFormatHelpers.ArNamespaceUrl);
                autosarObjectAsAutosarV4.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }

        // Logical supervisions are written third, inside LOGICAL-SUPERVISIONS.
        if (LogicalSupervisions.Count > 0)
        {
            xmlWriter.WriteStartElement(@"LOGICAL-SUPERVISIONS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (LogicalSupervision autosarObjectAsAutosarV4 in LogicalSupervisions)
            {
                xmlWriter.WriteStartElement(@"LOGICAL-SUPERVISION", XmlFormatHelpers.ArNamespaceUrl);
                autosarObjectAsAutosarV4.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }

        // No-checkpoint supervisions are written fourth, inside NO-CHECKPOINT-SUPERVISIONS.
        if (NoCheckpointSupervisions.Count > 0)
        {
            xmlWriter.WriteStartElement(@"NO-CHECKPOINT-SUPERVISIONS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (NoCheckpointSupervision autosarObjectAsAutosarV4 in NoCheckpointSupervisions)
            {
                xmlWriter.WriteStartElement(@"NO-CHECKPOINT-SUPERVISION", XmlFormatHelpers.ArNamespaceUrl);
                autosarObjectAsAutosarV4.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }

        // No-supervisions are written fifth, inside NO-SUPERVISIONS.
        if (NoSupervisions.Count > 0)
        {
            xmlWriter.WriteStartElement(@"NO-SUPERVISIONS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (NoSupervision autosarObjectAsAutosarV4 in NoSupervisions)
            {
                xmlWriter.WriteStartElement(@"NO-SUPERVISION", XmlFormatHelpers.ArNamespaceUrl);
                autosarObjectAsAutosarV4.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }

        // Supervision modes are written sixth, inside SUPERVISION-MODES.
        if (SupervisionModes.Count > 0)
        {
            xmlWriter.WriteStartElement(@"SUPERVISION-MODES", XmlFormatHelpers.ArNamespaceUrl);
            foreach (SupervisionMode autosarObjectAsAutosarV4 in SupervisionModes)
            {
                xmlWriter.WriteStartElement(@"SUPERVISION-MODE", XmlFormatHelpers.ArNamespaceUrl);
                autosarObjectAsAutosarV4.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }

        // Transitions are written last; the wrapper is TRANSITIONS, but each item uses the tag
        // CHECKPOINT-TRANSITION.
        if (Transitions.Count > 0)
        {
            xmlWriter.WriteStartElement(@"TRANSITIONS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (CheckpointTransition autosarObjectAsAutosarV4 in Transitions)
            {
                xmlWriter.WriteStartElement(@"CHECKPOINT-TRANSITION", XmlFormatHelpers.ArNamespaceUrl);
                autosarObjectAsAutosarV4.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// See <see cref="IAutosarObjectBase" />.
    /// </summary>
    /// <param name="xmlReader">The xml reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
        // The base consumes its own elements, leaving the reader on the first element it did not
        // recognise.
        base.ReadElementsFromXml(xmlReader);

        // Each group is optional and is matched only at the current reader position. A group that
        // appears after a later group in the input is not picked up here and is left for the
        // caller.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIVE-SUPERVISIONS")
        {
            // A self-closing wrapper such as <ALIVE-SUPERVISIONS/> has no children and no end tag,
            // so only the Read after the block is needed.
            if (!xmlReader.IsEmptyElement)
            {
                // Moves from the wrapper's start tag onto its first child node.
                xmlReader.Read();
                // ALIVE-SUPERVISION
                while (true)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIVE-SUPERVISION")
                    {
                        ((IXmlFormat)AliveSupervisions.AddNew(null)).ReadFromXml(xmlReader);
                        // Moves past the node where the item's ReadFromXml left the reader, onto
                        // the next sibling.
                        xmlReader.Read();
                    }
                    else
                    {
                        // The loop ends only on this group's own end tag.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ALIVE-SUPERVISIONS")
                        {
                            // Leaves the reader on the wrapper's end tag; the Read after the loop
                            // steps past it.
                            break;
                        }
                        // This branch does not advance the reader itself, so the loop only makes
                        // progress through this call.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ALIVE-SUPERVISIONS");
                    }
                }
            }
            // Steps past the end tag, or past the empty element, so the next group check sees the
            // following node.
            xmlReader.Read();
        }

        // Deadline supervisions are read second; the same wrapper and loop pattern is used as for
        // alive supervisions.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEADLINE-SUPERVISIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // DEADLINE-SUPERVISION
                while (true)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEADLINE-SUPERVISION")
                    {
                        ((IXmlFormat)DeadlineSupervisions.AddNew(null)).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else
                    {
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DEADLINE-SUPERVISIONS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEADLINE-SUPERVISIONS");
                    }
                }
            }
            // Steps past DEADLINE-SUPERVISIONS, or past its self-closing form.
            xmlReader.Read();
        }

        // Logical supervisions are read third.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOGICAL-SUPERVISIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // LOGICAL-SUPERVISION
                while (true)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOGICAL-SUPERVISION")
                    {
                        ((IXmlFormat)LogicalSupervisions.AddNew(null)).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else
                    {
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LOGICAL-SUPERVISIONS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LOGICAL-SUPERVISIONS");
                    }
                }
            }
            // Steps past LOGICAL-SUPERVISIONS, or past its self-closing form.
            xmlReader.Read();
        }

        // No-checkpoint supervisions are read fourth.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NO-CHECKPOINT-SUPERVISIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // NO-CHECKPOINT-SUPERVISION
                while (true)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NO-CHECKPOINT-SUPERVISION")
                    {
                        ((IXmlFormat)NoCheckpointSupervisions.AddNew(null)).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else
                    {
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NO-CHECKPOINT-SUPERVISIONS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NO-CHECKPOINT-SUPERVISIONS");
                    }
                }
            }
            // Steps past NO-CHECKPOINT-SUPERVISIONS, or past its self-closing form.
            xmlReader.Read();
        }

        // No-supervisions are read fifth.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NO-SUPERVISIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // NO-SUPERVISION
                while (true)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NO-SUPERVISION")
                    {
                        ((IXmlFormat)NoSupervisions.AddNew(null)).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else
                    {
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NO-SUPERVISIONS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NO-SUPERVISIONS");
                    }
                }
            }
            // Steps past NO-SUPERVISIONS, or past its self-closing form.
            xmlReader.Read();
        }

        // Supervision modes are read sixth.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPERVISION-MODES")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // SUPERVISION-MODE
                while (true)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPERVISION-MODE")
                    {
                        ((IXmlFormat)SupervisionModes.AddNew(null)).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else
                    {
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUPERVISION-MODES")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUPERVISION-MODES");
                    }
                }
            }
            // Steps past SUPERVISION-MODES, or past its self-closing form.
            xmlReader.Read();
        }

        // Transitions are read last; the items inside the wrapper are CHECKPOINT-TRANSITION
        // elements.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSITIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // CHECKPOINT-TRANSITION
                while (true)
                {
                    // Only CHECKPOINT-TRANSITION children create items; any other node goes to the
                    // unexpected-node handler.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECKPOINT-TRANSITION")
                    {
                        ((IXmlFormat)Transitions.AddNew(null)).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else
                    {
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRANSITIONS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSITIONS");
                    }
                }
            }
            // Steps past TRANSITIONS, leaving the reader on whatever follows for the caller to
            // handle.
            xmlReader.Read();
        }
    }

    #endregion
}
