using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>The implementation of 'GlobalSupervisionNeeds'.</para>
    /// <para>Specifies the abstract needs on the configuration of the Watchdog Manager to get access on the Global Supervision control and status interface.</para>
    /// </summary>
    public class GlobalSupervisionNeeds: AutosarIdentifiableObject, IGlobalSupervisionNeeds
    {


        #region Constructors

        /// <summary>
        /// Creates a new instance of 'GlobalSupervisionNeeds'
        /// </summary>
        public GlobalSupervisionNeeds()
        {
        }

        /// <summary>
        /// Creates a GlobalSupervisionNeeds object with a given parent.
        /// </summary>
        /// <param name="parent"></param>
        public GlobalSupervisionNeeds(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates a GlobalSupervisionNeeds object with a given name.
        /// </summary>
        /// <param name="shortName"></param>
        public GlobalSupervisionNeeds(string shortName) : base(shortName)
        {
        }
        #endregion //Constructors

        #region Public Members

        /// <summary>
        /// If the instance of IAutosarObject has a collection as child it enables the user to access each child by its short name.
        /// </summary>
        /// <param name="shortName"></param>
        /// <returns></returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // search for an element does only make sense in case if are several relations on the same level (e.g. collections)
                // the current implementation supports searching in collections at first and than in the other members

                IAutosarReferrableObject element;
                // Desc, AdminData and Introduction are optional and may be null, so each is
                // checked first; Annotations is always dereferenced.
                if (Desc!=null)
                {
                    // The order Desc, AdminData, Introduction, Annotations decides the winner when
                    // the same short name exists in more than one child.
                    element = Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (AdminData!=null)
                {
                    element = AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (Introduction!=null)
                {
                    element = Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                element = Annotations[shortName];
                if (element != null)
                {
                    return element;
                }
                return null;  
            }
        }
  
        /// <summary>
        /// Called to accept a IVisitor object.
        /// </summary>
        /// <param name="visitor"></param>
        /// <param name="role">The role in which the visited object is visited within this method.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped together with its whole subtree, since none of the
            // children below are visited.
            if (IsDeleted)
            {
                return;  // Visitor should ignore deleted elements
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered after, so every
            // child sees its depth against MaxLevel; an exception thrown between the two leaves
            // the level raised.
            visitor.CurrentLevel++;
            #region Visit own member elements
            // Empty ShortNameFragments and Annotations are skipped, so the visitor never receives
            // empty collections.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName!=null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc!=null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData!=null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction!=null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            #endregion //Visit own member elements
            visitor.CurrentLevel--;
        }
        #endregion //Public Members

        #region TypeDescriptor Member
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type descriptor for GlobalSupervisionNeeds
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily, without locking; two threads can both build it,
                // and the last write wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(GlobalSupervisionNeeds));
                    _typeDescriptor.XsdName = "GLOBAL-SUPERVISION-NEEDS";
                    _typeDescriptor.QualifiedName = "GlobalSupervisionNeeds";
                    _typeDescriptor.Description = @"Specifies the abstract needs on the configuration of the Watchdog Manager to get access on the Global Supervision control and status interface.";
                    // Properties that are not listed here come from the base descriptor through
                    // BaseTypeDescriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalSupervisionNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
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
        /// <see cref="IAutosarObject.GetTypeDescriptor()"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IAutosarObject

        /// <summary>
        /// <see cref="IAutosarObject.GetPropertyValue(string, ref bool)"/>.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // This type adds no properties of its own, so every name that the base does not know
            // reports not found.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // This makes sure found is false when the base reported a miss, whatever the caller
            // passed in.
            found = false;
            return null;
        }

        /// <summary>
        /// <see cref="IAutosarObject.SetPropertyValue(string, object)"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes that element and asserts that it is still a child of this. 
        /// </summary>
        /// <param name="objectToBeDeleted"></param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {

            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to delete all of its own children, so the whole
                // subtree is marked deleted before the child is detached.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The object is already flagged deleted at this point; the collection's
                // DeleteChild still removes it from the list.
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
                return;
            }

            // Reached only for a non-null object that is not a child, and only after it and its
            // subtree were already flagged deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");      
        }
        #endregion // IAutosarObject

    }
}
