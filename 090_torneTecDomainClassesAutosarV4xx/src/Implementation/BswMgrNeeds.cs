/*
 * Models one AUTOSAR BSW manager needs element as an identifiable object with no fields of its
 * own, only the inherited short name fragments, long name, description, admin data, introduction
 * and annotations. The indexer looks up a referrable object by short name in four of those
 * children. AcceptVisitor walks them depth first under the visitor's level limit. DeleteChild
 * detaches one child, or all of them when given null. Property access defers entirely to the base
 * class, and one static type descriptor, built on first use, describes every instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    ///<para>Specifies the abstract needs on the configuration of the Basic Software Manager for one "user".</para>
    ///<para>Element of schema: AUTOSAR.xsd</para>
    ///</summary>
    public class BswMgrNeeds : AutosarIdentifiableObject, IBswMgrNeeds
    {
    #region Constructors

        public BswMgrNeeds()
            : base()
        {
        }

        /// <summary>
        /// Each constructor only forwards its argument to the base class, since this class adds no
        /// instance state.
        /// </summary>
        public BswMgrNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public BswMgrNeeds(String shortName)
            : base(shortName)
        {
        }

        #endregion Constructors

        /// <summary>
        /// Searches Desc, AdminData, Introduction and then Annotations, returning the first
        /// non-null hit, so a name found in Desc hides the same name in Annotations.
        /// ShortNameFragments and LongName are not searched. Returns null when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                if (this.Desc != null)
                {
                    // The cast reaches the IAutosarObject indexer of the child, which carries the
                    // search one level further down.
                    IAutosarReferrableObject result = ((IAutosarObject)this.Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    IAutosarReferrableObject result = ((IAutosarObject)this.AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    IAutosarReferrableObject result = ((IAutosarObject)this.Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                {
                    // Annotations is read without a null check here, as in AcceptVisitor and
                    // DeleteChild, so this code relies on the collection existing.
                    IAutosarReferrableObject result = this.Annotations[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        #region AcceptVisitor

        /// <summary>
        /// <para>Accept method for the visitor pattern.</para>
        /// <para>Calls the <see cref="IVisitor.Visit"/> method of the visitor passed.</para>
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // A deleted object is not reported to the visitor, and neither is anything beneath it.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised after this object is visited, so its children are tested at one
            // level deeper. With MaxLevel 0 the level becomes 1, every check fails and only this
            // object is visited. With MaxLevel 1 its direct children are visited too.
            visitor.CurrentLevel++;

            // Empty collections are skipped, so the visitor never receives an empty
            // ShortNameFragments or Annotations list.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Restores the level raised above, so siblings visited by the caller are compared at
            // the same depth.
            visitor.CurrentLevel--;
        }

        #endregion AcceptVisitor

        #region CommonAttributesAndElements

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in a static field, so all instances share
                // the same descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswMgrNeeds));
                    _typeDescriptor.XsdName = "BSW-MGR-NEEDS";
                    _typeDescriptor.QualifiedName = "BswMgrNeeds";
                    _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Basic Software Manager for one \"user\".";
                    // Chaining to the base descriptor lets inherited attributes be resolved
                    // through the base type.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Lists the interfaces implemented directly first, then those inherited
                    // through the base chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswMgrNeedsHelper.TypeDescriptor);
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
        /// <para>Returns the <see cref="ITypeDescriptor"/> of this instance.</para>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// <para>Returns the value of a given attribute or element. See <see cref="IAutosarObjectBase.GetPropertyValue"/>.</para>
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // This class declares no properties of its own, so any name the base does not know
            // reports found as false and returns null.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            found = false;
            return null;
        }

        /// <summary>
        /// <para>Sets the value of an attribute or element. See <see cref="IAutosarObjectBase.SetPropertyValue"/>.</para>
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Likewise, only names the base accepts are set, and any other name yields false.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            return false;
        }

        /// <summary>
        /// <para>Deletes the objectToBeDeleted if it is a child of this object.</para>
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before a specific child is detached, its own subtree is cleared by passing null to
            // it, and then it is marked deleted.
            if (objectToBeDeleted != null) // delete all children
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // remove objectToBeDeleted from the list/reference - or if it is <code>null</code> - decide which one is the right one
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // With a null argument no branch returns early, so every child slot is cleared in
                // turn, ending with the Annotations branch. With a specific object, the first slot
                // holding it is cleared and the method returns.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                // This return is reached for null in every case, so only a non-null object that is
                // in none of the child slots gets to the exception below.
                return;
            }
            // An object whose parent is another element, for example, matches no branch and ends
            // here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion TypeDescriptor

        #endregion CommonAttributesAndElements
    }
}
