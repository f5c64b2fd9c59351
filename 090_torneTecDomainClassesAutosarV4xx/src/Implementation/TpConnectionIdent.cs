using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Referrable wrapper that gives a transport connection an identity other elements can
    /// reference; its only child collection is the short-name fragments inherited from the base.
    /// </summary>
    public class TpConnectionIdent : AutosarReferrableObject, ITpConnectionIdent
    {
        #region private field members

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="TpConnectionIdent"/> class.
        /// </summary>
        public TpConnectionIdent()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpConnectionIdent"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public TpConnectionIdent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpConnectionIdent"/> class.
        /// </summary>
        /// <param name="shortName">The mandatory Referrable.shortName.</param>
        public TpConnectionIdent(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Additional interface members

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this object regarding the parent (optional).</param>
        /// <exception cref="System.ArgumentNullException">visitor is null.</exception>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, so neither it nor its fragments reach the
            // visitor.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before the depth check and lowered afterwards on every path, so
            // siblings visited later see the same level as this object.
            visitor.CurrentLevel++;
            // Children are visited only while the depth stays within MaxLevel; with MaxLevel 0
            // only this object itself is reported.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty fragment collection is not visited at all, so visitors never see an
                // empty child role.
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            visitor.CurrentLevel--;
        }

        #endregion // Additional interface members

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and cached for the whole type; the
                // check-then-assign is not synchronized.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TpConnectionIdent));
                    _typeDescriptor.XsdName = "TP-CONNECTION-IDENT";
                    _typeDescriptor.QualifiedName =  "TpConnectionIdent";
                    _typeDescriptor.Description = @"This meta-class is created to add the ability to become the target of a reference to the non-Referrable TpConnection.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Each realized interface is registered so lookups by interface find this type
                    // as well as its base.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionIdentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }

        #region Property accessors

        /// <summary>
        /// Gets the type descriptor. Required to implement <see cref="IAutosarObjectBase" />. Calls the static property <see cref="TypeDescriptor" /> internally.
        /// </summary>
        /// <returns>
        /// The type descriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"><c>true</c> if a property with the given name was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Only inherited properties exist here; any other name reports found as false and
            // returns null.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns><c>true</c> if a property with the given name was found.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Deletion marks the child and its own children deleted before removing it from the
        /// fragment list.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to cascade deletion to all of its own children.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument is forwarded to the fragment list as well; a non-null object that is
            // not a fragment of this element throws.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

    } // class TpConnectionIdent

} // namespace Autosar
