/*
 * Provides an identifiable AUTOSAR element that adds no members of its own and only routes the
 * inherited ones through the framework's generic operations. The short-name indexer searches the
 * aggregated children for a referrable object. AcceptVisitor walks the same members, limited in
 * depth by the visitor's level counter, and DeleteChild detaches one child or clears them all.
 * Property access by name is left wholly to the base class, and a lazily built, statically cached
 * type descriptor ties the class to its XML name, base descriptor and realized interfaces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Holds only inherited state: short-name fragments, long name, description, admin data,
    /// introduction and annotations are all reached through base members.
    /// </summary>
    public class TransformationISignalPropsIdent : AutosarIdentifiableObject, ITransformationISignalPropsIdent
    {
        public TransformationISignalPropsIdent()
            : base() { }
        public TransformationISignalPropsIdent(IAutosarObjectBase parent)
            : base(parent) { }
        public TransformationISignalPropsIdent(String shortName)
            : base(shortName) { }

        #region " Type descriptor "

        /// <summary>
        /// Cache for the descriptor built on the first read of TypeDescriptor; it stays null until
        /// then and is afterwards shared by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region " Implementation of IAutosarObjectBase "

        #region Implementation of IAutosarObject

        /// <summary>
        /// Returns the first non-null match in the fixed order Desc, AdminData, Introduction,
        /// Annotations, so a name found in Desc hides the same name in later members. Returns null
        /// when nothing matches; ShortNameFragments and LongName are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                //
                // Check the child elements of each aggregated object.
                //
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is indexed without a null test, so it must be non-null whenever this
                // indexer runs.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }

        #endregion Implementation of IAutosarObject

        #region " Implementation of IAutosarObjectBase "

        /// <summary>
        /// Visits this object first, then raises the visitor's depth for its children and lowers it
        /// again at the end, so siblings see the level unchanged. With MaxLevel 0 and CurrentLevel
        /// 0, the object is visited, the level becomes 1, every child guard fails and the level
        /// returns to 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Objects flagged by DeleteChild are skipped together with their whole subtree.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<TransformationISignalPropsIdent>(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, so the visitor gets no call for
                // ShortNameFragments or Annotations when they hold nothing; the role string names
                // the member through which each child is reached.
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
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
            visitor.CurrentLevel--;
        }

        #endregion " Implementation of IAutosarObjectBase "

        #endregion " Implementation of IAutosarObjectBase "

        #region " Implementation of IAutosarObject "

        /// <summary>
        /// Built once on first access and then returned from the cache. The descriptor records the
        /// XML element name, links to the base class descriptor and lists six realized interface
        /// descriptors, but adds no property descriptors of its own.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TransformationISignalPropsIdent));
                    _typeDescriptor.XsdName = "TRANSFORMATION-I-SIGNAL-PROPS-IDENT";
                    _typeDescriptor.QualifiedName = "TransformationISignalPropsIdent";
                    _typeDescriptor.Description =
                        "This meta-class is created to add a shortName to TransformationISignalProps. Please note that the short-name needs to be provided if the splitable mechanism is used and the TransformationISignalProps are distributed over different files.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsIdentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// No property is declared here, so every name is answered by the base class; an unknown
        /// name returns null with found set to false.
        /// </summary>
        public override Object GetPropertyValue(string propertyName, ref bool found)
        {
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return value;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Likewise delegates everything to the base class and reports false for any name the base
        /// does not accept.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target is emptied recursively and flagged IsDeleted before it is
            // detached, which makes AcceptVisitor skip it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // For a non-null target, each member is compared in turn, and the first member that
            // holds it clears it and returns. For null, no branch returns, so every member below
            // is cleared in sequence.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted
                as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only for a non-null object that none of the six members holds.
                throw new ArgumentOutOfRangeException(
                    "The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion
    }
}
