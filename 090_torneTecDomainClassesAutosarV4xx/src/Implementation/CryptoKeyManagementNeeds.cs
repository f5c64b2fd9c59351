namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// This meta-class can be used to indicate a service use case for key
    /// management.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "torneTec.Autosar.V4xx.Implementation.CryptoKeyManagementNeeds.Introduction", Justification = "Correct name in A4x.")]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [Serializable()]
    public class CryptoKeyManagementNeeds : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.ICryptoKeyManagementNeeds
    {
        /// <summary>
        /// This type descriptor instance will be used for all instances of
        /// this class.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
    
        #region Public class functions

    
        #region Constructors    

        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoKeyManagementNeeds"/> class.
        /// </summary>
        public CryptoKeyManagementNeeds()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoKeyManagementNeeds"/> class.
        /// </summary>
        /// <param name="parent">
        /// The owning parent of this class.
        /// </param>
        public CryptoKeyManagementNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }
       
        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoKeyManagementNeeds"/> class.
        /// </summary>
        /// <param name="shortName">
        /// Used to set the value for ShortName.
        /// </param>
        public CryptoKeyManagementNeeds(string shortName)
            : base(shortName)
        {
        }

        #endregion
        #endregion
    
        #region implemented Interfaces
    
        #region IAutosarReferrableObject
    
        #region IAutosarReferrableObject Properties
    
        #region IAutosarReferrableObject Index

        /// <summary>
        /// Gets an IAutosarReferrableObject instance from this instance  
        /// or one of its children.
        /// </summary>
        /// <param name="shortName">The desired ShortName.</param>
        /// <returns>
        /// A referenced instance or a null value, if the ShortName does not
        /// exist in this class or one of its children.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Child parts are searched in a fixed order: Desc, AdminData, Introduction, then
                // Annotations. The first non-null match wins, so a ShortName found in Desc hides
                // an equal one further down.
                IAutosarReferrableObject result = null;
        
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
        
                // Annotations is read without a null check, so this lookup expects the collection
                // to be present, even when empty.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
        
                // Null means no searched child holds the ShortName; it is not an error.
                return null;
            }
        }
    
        #endregion
        #endregion
        #endregion
        #region IAutosarObject
    
        #region IAutosarObject Functions
    
        /// <summary>
        /// Supports the visitor pattern for meta-model elements. A visitor class must
        /// implement the IVisitor interface. This method initiates
        /// the traversal of the model
        /// </summary>
        /// <param name="visitor">
        /// The IVisitor instance that will inspect this instance.
        /// </param>
        /// <param name="role">
        /// The AUTOSAR role for this class which is used
        /// when this instance is a collection.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped, so visitors never see parts
            // that are being removed.
            if (this.IsDeleted)
            {
                return;
            }
    
            // The element itself is visited at the current level. Its children are only visited
            // after the level is raised, so each of them counts one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
    
            // Every child is guarded against MaxLevel. For example, with MaxLevel 1 and this
            // element visited at level 0, the level becomes 1 and the children are visited; with
            // MaxLevel 0 the level becomes 1 and no child is visited. Empty collections are
            // skipped.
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
    
            // The level goes back to its entry value so that sibling elements are visited at the
            // same depth. Any new child branch added above must stay between the increment and
            // this line.
            visitor.CurrentLevel--;
        }
    
        #endregion
        #endregion
        #region ICryptoKeyManagementNeeds
    
        #region ICryptoKeyManagementNeeds Properties

        #endregion
        #endregion
        #region IServiceNeeds
    
        #region IServiceNeeds Properties

        #endregion
        #endregion
        #region IIdentifiable
    
        #region IIdentifiable Properties

        #endregion
        #endregion
        #region IMultilanguageReferrable
    
        #region IMultilanguageReferrable Properties

        #endregion
        #endregion
        #region IReferrable
    
        #region IReferrable Properties

        #endregion
        #endregion
        #region IAutosarReferrableObject
    
        #region IAutosarReferrableObject Properties

        #endregion
        #endregion
        #region IAutosarObject Functions
    
        #endregion
        #region ISwcServiceDependency_ServiceNeeds
    
        #region ISwcServiceDependency_ServiceNeeds Properties

        #endregion
        #endregion
        #region IBswModuleDependency_ServiceItem
    
        #region IBswModuleDependency_ServiceItem Properties

        #endregion
        #endregion
        #region IBswServiceDependency_ServiceNeeds
    
        #region IBswServiceDependency_ServiceNeeds Properties

        #endregion
        #endregion
        #region IAutosarObjectBase
    
        #region IAutosarObjectBase Properties

        #endregion
        #region IAutosarObjectBase Functions
    

        #endregion
        #endregion
        #endregion
        #region Meta-model objects relations
    
        #region Parents
    
        #endregion
        #region Children
    
        #endregion
        #region Other Relations

        #endregion
        #endregion
        #region Others
    
        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance of this class.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "This is the implementation of TypeDescriptor, no exceptions shall be raised.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then shared by every instance of
                // this class.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CryptoKeyManagementNeeds));
                    // This is the element name used in .arxml files, so it must match the schema
                    // exactly.
                    _typeDescriptor.XsdName = "CRYPTO-KEY-MANAGEMENT-NEEDS";
                    _typeDescriptor.QualifiedName = "CryptoKeyManagementNeeds";
                    _typeDescriptor.Description = "This meta-class can be used to indicate a service use case for key management.";
                    // Links to the base descriptor so that type queries can walk up to
                    // AutosarIdentifiableObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists each interface descriptor that this class realizes, for type queries
                    // that go by interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICryptoKeyManagementNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance of this class.
        /// </summary>
        /// <returns>
        /// An ITypeDescriptor of this class.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instances return the shared static descriptor and never get a copy of their own.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property using its name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property, e.g. as defined in the .arxml file.
        /// </param>
        /// <param name="found">
        /// True is returned if the desired property exists, false otherwise.
        /// </param>
        /// <returns>
        /// The value of the desired property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // This class adds no properties of its own, so every name is resolved by the base
            // class.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // Resets the flag so that callers always get false and null for a name the base class
            // does not know.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property using its name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property, e.g. as defined in the .arxml file.
        /// </param>
        /// <param name="value">
        /// The new value of the property.
        /// </param>
        /// <returns>
        /// True is returned if setting the value was successful, false if the
        /// property does not exist.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Like GetPropertyValue, this defers to the base class. A false result means the name
            // is not a property there.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes a child of this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The child to be deleted.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first clears its own children (null argument) and is flagged as
                // deleted, before it is detached from this instance.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single-valued children are matched by reference and detached by setting the property
            // to null.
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

            // Annotations is a collection, so the child is removed through its DeleteChild rather
            // than by clearing the property.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only when a non-null object is held by none of the child properties above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
    }
}
