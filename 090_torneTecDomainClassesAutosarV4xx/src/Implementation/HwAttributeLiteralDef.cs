/*
 * Models one enumeration literal of a hardware attribute definition as an identifiable AUTOSAR
 * object that adds no properties of its own beyond the inherited ones. Its short-name indexer,
 * visitor walk and DeleteChild all work over the same inherited children: ShortNameFragments,
 * LongName, Desc, AdminData, Introduction and Annotations. Property access by name passes entirely
 * to the base class. The static type descriptor is built once on first access and then shared by
 * every instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// One available EnumerationLiteral of the Enumeration definition.
    ///             Only applicable if the category of the HwAttributeDef equals
    ///             Enumeration.
    /// </summary>
    public class HwAttributeLiteralDef : AutosarIdentifiableObject, IHwAttributeLiteralDef
    {
        #region PrivateData
        /// <summary>
        /// Cache for the descriptor that the TypeDescriptor getter builds; being static, it is
        /// shared by all instances and stays null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        public HwAttributeLiteralDef()
        {
        }

        /// <summary>
        /// Passes the owning object to the base, so the new literal starts out attached to that
        /// parent.
        /// </summary>
        public HwAttributeLiteralDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public HwAttributeLiteralDef(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Looks up a referrable descendant by short name in Desc, AdminData, Introduction and then
        /// the Annotations collection, and returns the first non-null hit or null. If two children
        /// both hold a match, the one earlier in this order wins.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject rObj;

                #region Search in AutosarObjects

                if (this.Desc != null)
                {
                    rObj = this.Desc[shortName];
                    if (rObj != null)
                        return rObj;
                }

                if (this.AdminData != null)
                {
                    rObj = this.AdminData[shortName];
                    if (rObj != null)
                        return rObj;
                }

                if (this.Introduction != null)
                {
                    rObj = this.Introduction[shortName];
                    if (rObj != null)
                        return rObj;
                }

                #endregion

                #region Search in AutosarObjectCollections

                // Unlike the single children above, the Annotations collection is searched without
                // a null check.
                rObj = this.Annotations[shortName];
                if (rObj != null)
                    return rObj;


                #endregion

                return null;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Visits this object and then its children in a fixed order, one level deeper; a deleted
        /// object and its whole subtree are skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level is raised before any child is tried and lowered at the end, so every child
            // is checked against MaxLevel at depth plus one. For example, entering at level 0 with
            // MaxLevel 0 visits this object, moves to level 1 and skips every child.
            visitor.CurrentLevel++;

            // An empty collection is not walked, so the visitor gets no call for it.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
                LongName.AcceptVisitor(visitor, "LongName");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
                Desc.AcceptVisitor(visitor, "Desc");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
                AdminData.AcceptVisitor(visitor, "AdminData");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
                Introduction.AcceptVisitor(visitor, "Introduction");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            // Restores the level so that siblings visited after this object see the same depth.
            visitor.CurrentLevel--;
        }

        #region ITypeDescriptorAccessor Members
        /// <summary>
        /// Hides the base class's static descriptor. On the first call the getter fills the shared
        /// field with the XML element name, the base descriptor and the six interface descriptors
        /// this class realizes; later calls return that same object.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(HwAttributeLiteralDef));

                    _typeDescriptor.XsdName = "HW-ATTRIBUTE-LITERAL-DEF";
                    _typeDescriptor.QualifiedName = "HwAttributeLiteralDef";
                    _typeDescriptor.Description = "One available EnumerationLiteral of the Enumeration definition. Only applicable if the category of the HwAttributeDef equals Enumeration.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwAttributeLiteralDefHelper.TypeDescriptor);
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
        /// Returns the derived descriptor even when called through a base-typed reference, which
        /// the static member alone cannot do.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IAutosarObjectBase Members
        /// <summary>
        /// Gets a property value by its name. If found is set to false, the property could not be found for the given name, otherwise found is 
        /// set to true.
        /// </summary>
        /// <param name="propertyName">The name of the property to get.</param>
        /// <param name="found">true, if the property exists. </param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Only inherited properties exist here, so any name the base does not know yields
            // found set to false and a null result.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value for the property.</param>
        /// <returns>True if the property is found and set successfully, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns exactly what the base reports, since no extra settable properties are
            // defined here.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            return false;
        }

        /// <summary>
        /// Deletes a child object from the object collection or from the any other list, where objectToBeDeleted is inserted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is first passed null so that it clears its own children, then it is
            // flagged as deleted, and only after that is it detached here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return ;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return ;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return ;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return ;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return ;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                return ;
            }

            // Reached only when a non-null object matches none of the children above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #endregion
    }
}
