/*
 * Models vendor-specific service needs as an identifiable AUTOSAR object that declares no data of
 * its own, so every member here works only with the children it inherits. The indexer searches
 * Desc, AdminData, Introduction and Annotations in that order. The visitor walk covers
 * ShortNameFragments, LongName and those same four, and DeleteChild clears those same slots.
 * Name-based property access defers entirely to the base class. The static type descriptor, built
 * on first access, records the realized interfaces, including IServiceNeedsHelper, but no property
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This represents the ability to define vendor-specific service needs.
    /// </summary>
    public class VendorSpecificServiceNeeds : AutosarIdentifiableObject, IVendorSpecificServiceNeeds
    {
        public VendorSpecificServiceNeeds()
        : base()
        {
        }

        public VendorSpecificServiceNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public VendorSpecificServiceNeeds(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Returns the first non-null match from Desc, AdminData, Introduction and then
        /// Annotations, so a name known to several of them resolves to the earliest. It returns
        /// null if none knows the name; ShortNameFragments and LongName are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject found;

                if (this.Desc != null)
                {
                    found = this.Desc[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }

                if (this.AdminData != null)
                {
                    found = this.AdminData[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }

                if (this.Introduction != null)
                {
                    found = this.Introduction[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }

                found = this.Annotations[shortName];
                if (found != null)
                {
                    return found;
                }

                return null;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited, and neither are its children.
            if (this.IsDeleted)
            {
                return;
            }

            // The object is visited before its children. The raised level is what each child block
            // compares with MaxLevel, so entering at MaxLevel visits this object alone.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }

            // Restores the caller's level for the siblings that follow.
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached. No PropertyDescriptors are added here, since the class
                // declares no properties.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(VendorSpecificServiceNeeds));
                    _typeDescriptor.XsdName = "VENDOR-SPECIFIC-SERVICE-NEEDS";
                    _typeDescriptor.QualifiedName = "VendorSpecificServiceNeeds";
                    _typeDescriptor.Description = "This represents the ability to define vendor-specific service needs.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IVendorSpecificServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Lets callers holding a base-class reference receive this class's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return VendorSpecificServiceNeeds.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object ret;

            ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }

            // With no own properties, any name the base does not know is reported as not found,
            // with a null result.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Returns false for every name the base rejects.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first deletes all of its own children and is flagged as deleted; then
                // the slot holding it is cleared below.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With null, every branch runs and clears every slot. With a child, only the first
            // slot that holds it is cleared, and the method returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                // Annotations is the last slot, so a null argument returns here after everything
                // has been cleared.
                return;
            }

            // Only a non-null object held by none of the slots gets here.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
    }
}
