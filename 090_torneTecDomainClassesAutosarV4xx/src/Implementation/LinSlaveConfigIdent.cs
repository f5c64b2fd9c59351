using System;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class LinSlaveConfigIdent : AutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.ILinSlaveConfigIdent
    {
        #region fields and constructors

        /// <summary>
        /// Built lazily by TypeDescriptor and shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor; //reference to type descriptor instance

        public LinSlaveConfigIdent()
            : base()
        {
        }

        public LinSlaveConfigIdent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public LinSlaveConfigIdent(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Methods

        #region Accept visitor method

        /// <summary>
        /// Visits this object and then its short name fragments. A deleted object is skipped
        /// entirely, so its children are not visited either.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // The level is raised before the children are visited and lowered afterwards, so the
            // level that siblings see is left unchanged. Children are visited only while the
            // raised level is at most MaxLevel.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The fragment collection is only passed on when it is non-empty, so an empty
                // collection never reaches the visitor.
                if (ShortNameFragments.Count > 0)
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            visitor.CurrentLevel--;
        }
        #endregion
        #region Type descriptor

        /// <summary>
        ///  Returns the ITypeDescriptor instance containing type information about the class
        ///  itself and its properties.
        ///  </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access. There is no locking, so two threads arriving together can
                // each build a descriptor, and the later assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LinSlaveConfigIdent));
                    _typeDescriptor.XsdName = "LIN-SLAVE-CONFIG-IDENT";
                    _typeDescriptor.QualifiedName = "LinSlaveConfigIdent";
                    _typeDescriptor.Description = "This meta-class is created to add the ability to become the target of a reference to the non-Referrable LinSlaveConfig.";
                    // The base descriptor must already exist, so the base class descriptor is
                    // built first.
                    _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinSlaveConfigIdentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the ITypeDescriptor instance containing type information about the class
        /// itself and its properties.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Property handling methods

        /// <summary>
        /// Method for "reflective" queries.
        ///
        /// Gets the value of property <paramref name="propertyName"/> if such property exist.
        /// </summary>
        /// <param name="propertyName">The name of the property to be get.</param>
        /// <param name="found">A value indicating the success of the method call.</param>
        /// <returns>The value of the instance property if the specified property exists, otherwise null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence. This class adds no properties of its own, so any
            // name the base does not know is reported as not found.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            found = false;
            return null;
        }

        /// <summary>
        /// Method for "reflective" updates.
        ///
        /// Sets the property <paramref name="propertyName"/> to value <paramref name="value"/> if
        /// such a property exists.
        /// </summary>
        /// <param name="propertyName">The name of the property to be get.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True if the specified property exists, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // All settable properties belong to the base class, so this returns whatever the base
            // reports.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            return false;
        }
        #endregion

        #region Child handling methods

        /// <summary>
        /// Deletes all objects that are grouped by a iterable property.
        /// Additionally, the values of all properties that reference the deleted object are
        /// unset.
        ///
        /// @see IAutosarObjectBase.DeleteChild
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null object first has its own children deleted, with null meaning all of them,
            // and is then marked deleted. This happens before the membership check, so an object
            // that is not a child is still marked deleted before the exception is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument, or an object held in ShortNameFragments, is passed on to the
            // fragment collection. Any other object throws.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #endregion
    }
}
