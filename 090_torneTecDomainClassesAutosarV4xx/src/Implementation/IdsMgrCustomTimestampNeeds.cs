#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class is used to indicate that the enclosing SwcServiceDependency represents a service use case for the retrieval of a custom timestamp by the Intrusion Detection System Manager.
    /// [LifeCycleStatus = DRAFT!!!]
    /// </summary>
    [Serializable]
	public class IdsMgrCustomTimestampNeeds : AutosarIdentifiableObject , IIdsMgrCustomTimestampNeeds
    {
        
        #region Fields

        /// <summary>
        /// Only the type descriptor is stored. This class adds no properties beyond those of
        /// AutosarIdentifiableObject.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor. Initializes a new object of IdsMgrCustomTimestampNeeds.
        /// </summary>
        public IdsMgrCustomTimestampNeeds()
        {
        }

        /// <summary>
        /// Initializes a new object of IdsMgrCustomTimestampNeeds using the specified parent object.
        /// </summary>
        public IdsMgrCustomTimestampNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new object of IdsMgrCustomTimestampNeeds using the specified <see cref="IAutosarObjectBase.ShortName"/> value.
        /// </summary>
        public IdsMgrCustomTimestampNeeds(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the child object specified by it's <paramref name="shortName" />.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search order is Desc, AdminData, Introduction, then Annotations. The first
                // match wins, so a duplicate short name in a later part is hidden.
                IAutosarReferrableObject foundElement;
                // Searching in Desc if it is set
                if (Desc != null)
                {
                    foundElement = Desc[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                // Searching in AdminData if it is set
                if (AdminData != null)
                {
                    foundElement = AdminData[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                // Searching in Introduction if it is set
                if (Introduction != null)
                {
                    foundElement = Introduction[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                // Searching in Annotations
                foundElement = Annotations[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }
                // Null signals that no child carries the given short name.
                return null;
            }
        }

        #endregion

        #region Methods
        #region IServiceNeeds Members

        #endregion

        #region IIdsMgrCustomTimestampNeeds Members

        #endregion

        #region ISwcServiceDependency_ServiceNeeds Members

        #endregion

        #region IBswModuleDependency_ServiceItem Members

        #endregion

        #region IBswServiceDependency_ServiceNeeds Members

        #endregion

        #region GalroDorElement Members

        #endregion

        #region ILinkedElement Members

        #endregion

        #region IAutosarObjectBase Members

        #endregion

        #region IVisitable Members

        /// <summary>
        /// Calls the <see cref="IVisitor.Visit{T}(T, string)"/> method of the specified <paramref name="visitor"/> with its own type as template parameter.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are not visited, and neither are their children.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The depth is raised before the children are visited, so MaxLevel limits how far the
            // traversal goes below this object.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            
            // This restores the depth for siblings. It is skipped if a child visit throws.
            visitor.CurrentLevel--;
            
        }

        #endregion

        #region IHasTypeDescriptor Members

        /// <summary>
        /// Gets the descriptor of this realized class in the meta-model specifying its properties and relation to other classes. 
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // The descriptor is created once per type and then reused by every instance.
                if (_typeDescriptor != null)
                {
                    return _typeDescriptor;
                }
                // The cache is assigned before its fields and interfaces are filled in. A
                // concurrent reader could observe it partly built.
                _typeDescriptor = new TypeDescriptor(typeof(IdsMgrCustomTimestampNeeds));
                _typeDescriptor.XsdName = "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS";
                _typeDescriptor.QualifiedName = "IdsMgrCustomTimestampNeeds";
                _typeDescriptor.Description = @"This meta-class is used to indicate that the enclosing SwcServiceDependency represents a service use case for the retrieval of a custom timestamp by the Intrusion Detection System Manager. [LifeCycleStatus = DRAFT!!!]";
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                // This class is marked draft in the meta-model, unlike the valid status used
                // elsewhere.
                _typeDescriptor.LifeCycleStatus = @"draft";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsMgrCustomTimestampNeedsHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                // No property descriptors are added, matching the absence of own properties.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor of this realized class in the meta-model specifying its properties and relation to other classes. 
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IHasPropertyValues Members

        /// <summary>
        /// Gets the value of the element specified by its property <paramref name="propertyName" />. 
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Every property comes from the base class. Anything it does not recognise is reported
            // as not found.
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }
            // This clears found in case the caller passed it in as true.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the element specified by its <paramref name="propertyName" /> to the specified <paramref name="value" />.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // With no own properties, the result is exactly the base result. False means the name
            // is unknown.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            return false;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Deletes a child object of the current AutosarObject.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The subtree is cleared and flagged deleted first, so visitors ignore it from now on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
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
            }
            else
            {
                // This is reached after the object has already been flagged deleted, so it stays
                // marked even though it was not a child here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion
        #endregion
    }
}
