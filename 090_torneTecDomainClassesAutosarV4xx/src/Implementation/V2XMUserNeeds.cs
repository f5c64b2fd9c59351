using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Service-needs element for V2x management. Its only children are the inherited short-name
    /// fragments, long name, description, admin data, introduction and annotations.
    /// </summary>
    public class V2XMUserNeeds: AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, IV2XMUserNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
        #region "Ctor's"

        /// <summary>
        /// Default constructor.
        /// </summary>
        public V2XMUserNeeds(): base()
        {
        }

        /// <summary>
        /// Constructor with explicit parent specification.
        /// </summary>
        /// <param name="parent">The parent container for the new instance.</param>
        public V2XMUserNeeds(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor with init of short name.
        /// </summary>
        /// <param name="shortName">The new short name.</param>
        public V2XMUserNeeds(string shortName) : base(shortName)
        {
        }
        #endregion

        /// <summary>
        /// Searches for the child with the specified short name.
        /// </summary>
        /// <param name="shortName">The short name of the searched child.</param>
        /// <returns>The child if successfully found, null otherwise.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Search order is Desc, AdminData, Introduction, Annotations, and the first non-null
            // result is returned. Duplicated names resolve to the earliest child in this order.
            // ShortNameFragments and LongName are excluded from the search.
            get
            {
                IAutosarReferrableObject result;

                if (this.Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null) return result;
                }

                if (this.AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null) return result;
                }

                if (this.Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null) return result;
                }

                // Annotations is accessed without a null check, so the code expects it to be
                // non-null.
                result = Annotations[shortName];
                if (result != null) return result;

                // Returns null when the name is found in no searched child.
                return null;
            }
        
        }
         
        #region IAutosarObjectBase Members

        /// <summary>
        /// Acceptor methode to support the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the object in a referring object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object contributes nothing to the traversal, and neither do its children.
            if (IsDeleted)
            {
                return ;
            }
            // Visiting comes before the depth test, so this object is reported even when its
            // children are cut off.
            visitor.Visit(this, role);
            // Each child is tested at one level below this object. For example, with MaxLevel 3
            // and this object at level 3, the level becomes 4 and every child is skipped.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Undoes the increment so that siblings are tested at the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Per-type descriptor, created on first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns therminal descriptor object of the meta-type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Created once and then cached, so the interface list is filled only one time.
                if (_typeDescriptor == null)
                {
                    // XsdName is the schema element name and QualifiedName is the meta-class name.
                    // Inheritance is expressed through BaseTypeDescriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(V2XMUserNeeds))
                                      {
                                          XsdName = "V-2-X-M-USER-NEEDS",
                                          QualifiedName = "V2xMUserNeeds",
                                          Description = "This meta-class represents the ability to express service needs for the V2x management.",
                                          BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                                          LifeCycleStatus = "valid"
                    }; 
                    // Interfaces are listed from the type-specific one outward to the most
                    // general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IV2XMUserNeedsHelper.TypeDescriptor);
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
        /// Returns the type descriptor object of the instance.
        /// </summary>
        /// <returns>The type descriptor object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Returns the value of a property/association specified by name.<br/>
        /// Returns the value of a property/association specified by name. That member function is
        /// <b>mostly</b> for internal use in the COM server, <b>but</b> - if used properly - it can
        /// also be used by clients to access attributes and associations which are not directly
        /// made available via type specific .NET proerty accessors or for additional meta-information.
        /// E.g. the client could iterate over all ‘attributes’,return only those with a value assigned,
        /// stored them in-memory and later, perhaps after some transformation process, restore them
        /// to another model.
        /// </summary>
        /// <param name="propertyName">Specifies the name of the property to access.
        /// An empty string returns an exception.</param>
        /// <param name="found">Tells, if the given attribute/association name was valid.</param>
        /// <returns>Returns the attribute/association value, returns NULL either if an attribute
        /// is not set or the attribute/association name is not valid. </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Every name is delegated to the base class, since none are declared here. A name the
            // base does not know gives found as false and a null result.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            found = false;
            return null;	
        }
        /// <summary>
        /// Sets an attribute or association value specified by name.
        /// This methode is mostly for internal use.
        /// </summary>
        /// <param name="propertyName">Specifies the name of the property(attribute, association) to be set.
        /// Azrgument null not allowed.</param>
        /// <param name="value">The new value</param>
        /// <returns>Returns true, if the corresponding attribute was found, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Only base-class properties can be set. Unknown names return false with no change.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes one of the children of the current Autosar object. The current Autosar object must be the parent of the child.
        /// </summary>
        /// <param name="objectToBeDeleted">A child of the current Autosar object if not null.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child is emptied of its own children first, then flagged IsDeleted so
            // that traversals skip it.
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return ;
            }
            // Single-valued children are matched by equality and cleared by setting the property
            // to null.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if(objectToBeDeleted != null) return ;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if(objectToBeDeleted != null) return ;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if(objectToBeDeleted != null) return ;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if(objectToBeDeleted != null) return ;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                return ;
            }
            // Reached only when no child matched the object.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
    }
}
