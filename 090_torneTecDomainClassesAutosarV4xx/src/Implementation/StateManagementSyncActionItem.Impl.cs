using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a state management action item to synchronize state machines. [LifeCycleStatus = DRAFT!!!]
    /// </summary>
    public class StateManagementSyncActionItem : AutosarIdentifiableObject, IStateManagementActionItem, IStateManagementSyncActionItem, IStateManagementActionList_ActionItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public StateManagementSyncActionItem()
        {
        }

        /// <summary>
        /// Constructor that receives the parent object.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public StateManagementSyncActionItem(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor that receives the short name of this instance.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public StateManagementSyncActionItem(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets the child of the object with the specified short name (read-only).
        /// </summary>
        /// <param name="shortName">The short name of the child object.</param>
        /// <returns>The child object if available otherwise, <see langword="null"/>.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in the order Desc, AdminData, Introduction, Annotations.
                // If two children share a short name, the earlier one is returned.
                // ShortNameFragments and LongName are not searched.
                IAutosarReferrableObject child;
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                        return child;
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                        return child;
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                        return child;
                }
                // Annotations is used without a null test, unlike the optional single-valued
                // children above.
                child = Annotations[shortName];
                if (child != null)
                    return child;
                return null;
            }
        }

        /// <summary>
        /// Accepts a model visitor.
        /// </summary>
        /// <param name="visitor">The model visitor to accept.</param>
        /// <param name="role">The role the object has in its parent model.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited nor descended into, and CurrentLevel is left
            // untouched.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // CurrentLevel is raised once for all children and lowered at the end, so the visitor
            // sees its depth restored on return. With MaxLevel equal to the starting level, only
            // this object is visited; one level more also visits its direct children.
            visitor.CurrentLevel++;
            // The depth test is repeated before each child because a child's own traversal runs
            // before the next test.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the static <see cref="ITypeDescriptor"/> object for this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then reused for every instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StateManagementSyncActionItem));
                    _typeDescriptor.XsdName = "STATE-MANAGEMENT-SYNC-ACTION-ITEM";
                    _typeDescriptor.QualifiedName = "StateManagementSyncActionItem";
                    _typeDescriptor.Description = "This meta-class represents a state management action item to synchronize state machines. [LifeCycleStatus = DRAFT!!!]";
                    // Inherited features are reached through the base descriptor, so this
                    // descriptor lists only the type-level data.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // These interface descriptors record which interfaces the type realizes for
                    // serialization metadata.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementSyncActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> object that describes this object (including inherited features).
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor"/> object that describes this object (including inherited information).</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found"><see langword="true"/> if the property exists otherwise, <see langword="false"/>.</param>
        /// <returns>The value of the property, or <see langword="null"/> if the property is not available (<see paramref="found"/> is <see langword="false"/>).</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // This class adds no properties of its own, so only inherited names can be found. Any
            // other name yields null with found set to false.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns><see langword="true"/> if the property exists and its value could be set otherwise, <see langword="false"/>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // No own properties exist, so the result is exactly the base result. A false return
            // means the name is unknown to the base as well.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes a child object (called from child object).
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is first asked to delete its own children with a null argument, so the
                // deletion cascades down its subtree before the child itself is flagged as
                // deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached when a non-null object is not held in any slot. Its subtree has already
                // been deleted and it is flagged as deleted by this point, even though the
                // exception is thrown.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        private static ITypeDescriptor _typeDescriptor;
    }
}
