using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Service-needs element for V2x facilities. Its only children are the inherited short-name
    /// fragments, long name, description, admin data, introduction and annotations.
    /// </summary>
    public class V2XFacUserNeeds: AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, IV2XFacUserNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
        #region "Ctor's"

        /// <summary>
        /// Default constructor.
        /// </summary>
        public V2XFacUserNeeds(): base()
        {
        }

        /// <summary>
        /// Constructor with explicit parent specification.
        /// </summary>
        /// <param name="parent">The parent container for the new instance.</param>
        public V2XFacUserNeeds(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor with init of short name.
        /// </summary>
        /// <param name="shortName">The new short name.</param>
        public V2XFacUserNeeds(string shortName) : base(shortName)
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
            // Searches Desc, AdminData, Introduction and then Annotations, returning the first
            // non-null match. A name that is duplicated across these children resolves to the
            // earliest one. ShortNameFragments and LongName are not searched.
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

                // Annotations has no null check here, so the collection must always exist.
                result = Annotations[shortName];
                if (result != null) return result;

                // Null means that no searched child holds the name, or that all optional children
                // are unset.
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
            // Deleted objects and everything below them are left out of the traversal.
            if (IsDeleted)
            {
                return ;
            }
            // The visit happens before the depth check, so this object is reported even when its
            // children are out of range.
            visitor.Visit(this, role);
            // Children are tested one level deeper. For example, with MaxLevel 1 and this object
            // at level 1, the level becomes 2 and no child is visited.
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
            // Brings the level back to its entry value so that the next sibling is tested at the
            // correct depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// One descriptor for the whole type, created lazily by TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns therminal descriptor object of the meta-type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Created once. Later calls return the cached instance, so the interfaces are
                // added only on that first access.
                if (_typeDescriptor == null)
                {
                    // XsdName gives the schema element name and QualifiedName gives the meta-class
                    // name. Inherited features are described through BaseTypeDescriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(V2XFacUserNeeds))
                                      {
                                          XsdName = "V-2-X-FAC-USER-NEEDS",
                                          QualifiedName = "V2xFacUserNeeds",
                                          Description = "This meta-class represents the ability to define service needs for V2x facilities.",
                                          BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                                          LifeCycleStatus = "valid"
                    }; 
                    // Realized interfaces are listed from the type-specific one to the most
                    // general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IV2XFacUserNeedsHelper.TypeDescriptor);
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
            // No own properties exist, so the base class resolves every name. When the base does
            // not find the name, found stays false and null is returned.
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
            // Only base-class properties are settable. An unknown name yields false and leaves the
            // object unchanged.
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
            // A non-null child first deletes its own children, then is flagged IsDeleted so the
            // visitor skips it.
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument always enters this branch first. It is handed to
            // ShortNameFragments.DeleteChild, and the other children stay untouched.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return ;
            }
            // Single-valued children are compared by equality and removed by setting the property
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
            // Thrown when the object is none of this element's children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
    }
}
