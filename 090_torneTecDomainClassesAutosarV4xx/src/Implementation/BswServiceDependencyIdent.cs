/*
 * Models an identifiable element that other elements can reference, holding only inherited
 * identifiable content: short-name fragments, long name, description, admin data, introduction and
 * annotations. Lookup by short name, visitor traversal and child deletion each walk these members
 * in the same fixed order, with lookup covering only the last four. A static type descriptor is
 * built on first use and records the XML name, base descriptor and realized interface descriptors.
 * The property accessors add nothing beyond what the base class handles.
 */
using System;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Class that represents an instance of type BswServiceDependencyIdent in AR.
    /// </summary>
    public class BswServiceDependencyIdent : AutosarIdentifiableObject, IBswServiceDependencyIdent
    {
        #region Type descriptor

        /// <summary>
        /// Shared by every instance; stays null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Implementation of IAutosarObject

        /// <summary>
        /// This constructor is used internally by the Creator class.
        /// </summary>
        public BswServiceDependencyIdent() : base()
        {
        }

        /// <summary>
        /// This constructor is used internally by the Creator class.
        /// </summary>
        public BswServiceDependencyIdent(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// This constructor is used internally by the Creator class.
        /// </summary>
        public BswServiceDependencyIdent(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Navigation

        /// <summary>
        /// Returns the object with the shortName given in the parameter or null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, AdminData, Introduction and Annotations in that order and returns the
            // first non-null match, so a name found in Desc hides the same name in Annotations.
            // ShortNameFragments and LongName are not searched.
            get
            {
                IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                        return result;
                }
                // Annotations is searched across all its items; a miss here ends the lookup with
                // null.
                result = this.Annotations[shortName];
                if (result != null)
                    return result;
                return null;
            }
        }

        #endregion

        #region Visitor support

        #region Implementation for IAutosarObject

        /// <summary>
        /// A deleted object is skipped along with its whole subtree. Visit runs for this object
        /// before any child. CurrentLevel is then raised once, so children sit one level deeper.
        /// For example, entering with CurrentLevel 0 and MaxLevel 0, the increment makes it 1 and
        /// no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, so the visitor gets no call for a role with
                // nothing in it.
                if (this.ShortNameFragments.Count > 0)
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            // The same depth check guards each member in turn.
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

            // Restores the level, so siblings visited after this object start at the depth this
            // call was entered with.
            visitor.CurrentLevel--;
        }

        #endregion

        #endregion

        #region Type descriptor

        #region Static properties

        /// <summary>
        /// Realized interfaces are listed from the most specific down to IAutosarObject. No
        /// property descriptors are added, which matches the accessors below that only delegate to
        /// the base class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswServiceDependencyIdent));
                    _typeDescriptor.XsdName = "BSW-SERVICE-DEPENDENCY-IDENT";
                    _typeDescriptor.QualifiedName = "BswServiceDependencyIdent";
                    _typeDescriptor.Description = "This meta-class is created to add the ability to become the target of a reference to the non-Referrable BswServiceDependency.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswServiceDependencyIdentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentCaptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }

        #endregion

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Navigation support

        /// <summary>
        /// Only base-class properties exist here. A name the base does not know leaves found false
        /// and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true only if the base class accepted the name; this class has no properties of
        /// its own to set.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            return false;
        }

        #endregion

        #region Child support

        /// <summary>
        /// Before removal, the child's own children are cleared by calling DeleteChild(null) on it.
        /// It is then flagged IsDeleted, so later visitor traversal skips it. For a non-null
        /// argument, the first member holding it is cleared and the method returns. For example,
        /// passing the current Desc sets Desc to null and leaves AdminData untouched.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {

            if (objectToBeDeleted != null)
            {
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
                return;
            }
            // Reached only for a non-null object that is neither in either collection nor held by
            // any single-valued member.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
    }
}
