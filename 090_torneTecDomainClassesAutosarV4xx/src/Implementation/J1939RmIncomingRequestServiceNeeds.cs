/*
 * Describes a service-needs element of an AUTOSAR model that has no data of its own. Its children
 * are all inherited from AutosarIdentifiableObject: short name fragments, long name, description,
 * admin data, introduction and annotations. The indexer resolves a short name by searching some of
 * these children in a fixed order. AcceptVisitor walks all of them one level deeper than this
 * object, and DeleteChild detaches one of them or all of them. Type metadata is built on first
 * read into a static descriptor shared by every instance, and generic property access defers
 * entirely to the base class.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using Autosar = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds no fields or properties; every child handled below is declared by
    /// AutosarIdentifiableObject.
    /// </summary>
    public class J1939RmIncomingRequestServiceNeeds : 
        AutosarIdentifiableObject
        , IJ1939RmIncomingRequestServiceNeeds
        , ISwcServiceDependency_ServiceNeeds
        , IBswModuleDependency_ServiceItem
        , IBswServiceDependency_ServiceNeeds
    {
        #region Constructors

        public J1939RmIncomingRequestServiceNeeds()
            : base()
        {
        }

        public J1939RmIncomingRequestServiceNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public J1939RmIncomingRequestServiceNeeds(String shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IAutosarReferrableObject

        /// <summary>
        /// Returns the first non-null match, searching Desc, AdminData, Introduction and then
        /// Annotations, so a name found in Desc hides an equal name further down; returns null when
        /// nothing matches. ShortNameFragments and LongName are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                IAutosarReferrableObject result;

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
                // Annotations is read without a null check, unlike the three single-valued
                // children above, so this line relies on the collection existing.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                return null;
            }
        }

        #endregion

        #region IAtosarObject

        /// <summary>
        /// A deleted object is skipped together with all its children. Otherwise the visitor sees
        /// this object first with the caller's role, then each present child with its property name
        /// as the role.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before any child is checked, so children are visited only while
            // the raised level stays within MaxLevel. For example, with MaxLevel 2 and this object
            // at level 2, the level becomes 3 and no child is visited.
            visitor.CurrentLevel++;

            // Empty collections and null children are skipped, so no child visit is made on a
            // missing or empty target.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)((object)this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                ((IAutosarObjectBase)((object)this.LongName)).AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                ((IAutosarObjectBase)((object)this.Desc)).AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                ((IAutosarObjectBase)((object)this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                ((IAutosarObjectBase)((object)this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                ((IAutosarObjectBase)((object)this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }

            // Lowering the level again lets objects visited after this one start at the same depth
            // this one had.
            visitor.CurrentLevel--;
        }

        #endregion

        #region ITypeDescriptionProvider

        /// <summary>
        /// Stays null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Filled on first read and returned unchanged afterwards, so the static property
                // and GetTypeDescriptor hand out one shared object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(J1939RmIncomingRequestServiceNeeds));
                    _typeDescriptor.XsdName = "J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS";
                    _typeDescriptor.QualifiedName = "J1939RmIncomingRequestServiceNeeds";
                    _typeDescriptor.Description = "\"This meta-class shall be used to specify needs with respect to the configuration of the J1939Rm, in particular for the case where an ApplicationSwComponentType needs to accept a request from another J1939 node.";
                    // Points at the descriptor of AutosarIdentifiableObject, the base class of
                    // this type.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Registers seven interface descriptors, starting with this class's own
                    // interface. The three dependency-role interfaces in the class declaration are
                    // not in this list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939RmIncomingRequestServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives instance callers the same static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Generic Property Access

        /// <summary>
        /// Adds no properties of its own: any name the base class does not resolve yields null with
        /// found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Passes the base result through; no further property names are accepted here.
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
        /// Deletes a child object from the aggregation list in which it is contained.
        /// If the child object that should be deleted is not in the list, all aggregation lists
        /// are tried, if the child object is aggregated by this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object that should be deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">If the specified object is not aggregated by this object.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first has all of its own children removed through DeleteChild(null)
            // and is marked deleted, before this object looks for it. A child that turns out not
            // to belong here is therefore already marked deleted when the exception below is
            // thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)((object)base.ShortNameFragments)).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are matched by reference. With a non-null argument, the first
            // branch that matches clears that slot and returns, so the child is removed from one
            // place only.
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // For a non-null argument this is the last place to match, so an object found in none
            // of the six places raises ArgumentOutOfRangeException. With a null argument this
            // branch always runs, so a null argument never throws.
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)((object)base.Annotations)).DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion
    }
}
