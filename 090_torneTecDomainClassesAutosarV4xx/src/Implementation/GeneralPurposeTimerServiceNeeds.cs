/*
 * Models an identifiable element with no data of its own; every member below works only on its
 * inherited children: short name fragments, long name, description, admin data, introduction and
 * annotations. Lookup by short name, visitor traversal and child deletion each walk those children
 * in a fixed order. Generic property access defers entirely to the base class. Type metadata is
 * built once into a shared static descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class GeneralPurposeTimerServiceNeeds:AutosarIdentifiableObject, IGeneralPurposeTimerServiceNeeds
    {
        #region ctors

        public GeneralPurposeTimerServiceNeeds()
            : base()
        {
        }
        public GeneralPurposeTimerServiceNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        public GeneralPurposeTimerServiceNeeds(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Reference properties

        #endregion

        #region Nested children properties

        #endregion

        #region AutosarObject Members

        /// <summary>
        /// Retrieve a direct or aggregated child instance of <c>AutosarReferrableObject</c> with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches description, admin data, introduction and then annotations, and returns the
            // first non-null match; short name fragments and the long name are never searched. If
            // the description and an annotation both hold an element named X, the one in the
            // description wins. Null means no child matched.
            get
            {
                IAutosarReferrableObject child;

                if (this.Desc != null)
                {
                    child = this.Desc[shortName];
                    if (child != null)
                        return child;
                }

                if (this.AdminData != null)
                {
                    child = this.AdminData[shortName];
                    if (child != null)
                        return child;
                }

                if (this.Introduction != null)
                {
                    child = this.Introduction[shortName];
                    if (child != null)
                        return child;
                }

                // Annotations is read without the null check used for the three optional children
                // above, so the lookup relies on it being non-null.
                child = this.Annotations[shortName];
                if (child != null)
                    return child;

                return null;
            }
        }



        #endregion

        #region VisitableObject Memebers
        /// <summary>
        /// Reports this element to the visitor before any child, then passes each present child
        /// along with its role name. A deleted element is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;

            visitor.Visit<GeneralPurposeTimerServiceNeeds>(this, role);

            // The depth is raised once for all children; if it then exceeds MaxLevel, this element
            // has been visited but no child is. With CurrentLevel 0 and MaxLevel 0: visit, level
            // becomes 1, every 1 <= 0 check fails, and the level returns to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                    this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                    this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // Restores the caller's depth; the deleted-element return comes before the increment,
            // so the increment and decrement always pair up.
            visitor.CurrentLevel--;
        }


        #endregion

        #region TypeDescriptors
        private static ITypeDescriptor  _typeDescriptor;
        /// <summary>
        /// Built on the first read and cached in the static field, so every instance and later read
        /// share one descriptor object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor { 
            get{
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(GeneralPurposeTimerServiceNeeds));

                    _typeDescriptor.XsdName = "GENERAL-PURPOSE-TIMER-SERVICE-NEEDS";
                    _typeDescriptor.QualifiedName = "GeneralPurposeTimerServiceNeeds";
                    _typeDescriptor.Description = "This meta-class is used to indicate that the enclosing ServiceDependency interacts with the time service module.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // No property descriptors are added, matching the absence of own properties in
                    // this class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralPurposeTimerServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                return  _typeDescriptor;
            }
        }

        public override ITypeDescriptor  GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IPropertyObject Memebers

        /// <summary>
        /// Only the base class knows any property name here; when it does not, found is reset to
        /// false and null is returned.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retval = base.GetPropertyValue( propertyName, ref found );
            if (found)
                return retval;

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue( propertyName, value ))
                return true;

            return false;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// With a non-null argument, clears the first slot holding that object and returns; with
        /// null, clears every slot.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first empties its own children through a null call and is flagged
                // deleted, so later visits skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || (IAdminData) this.AdminData == objectToBeDeleted)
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
                return;
            }

            // Reached only for a non-null object held by none of the slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

    }
}
