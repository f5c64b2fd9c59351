/*
 * Models an identifiable service-needs element that adds no attributes of its own and only routes
 * the content it inherits. The short-name indexer searches Desc, AdminData, Introduction and then
 * Annotations, returning the first match. The visitor visits this object and then each present
 * inherited part one level deeper. Property access by name defers entirely to the base.
 * DeleteChild either detaches one given child or, when passed null, clears every inherited part.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class J1939DcmDm19Support : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, IJ1939DcmDm19Support, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
        
        /// <summary>Holds a static instance of <see cref="TypeDescriptor" /> instance (used for caching).</summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>Creates a new instance of type <c>J1939DcmDm19Support</c>.</summary>
        public J1939DcmDm19Support()
        {
        }
        
        /// <summary>Creates a new instance of type <c>J1939DcmDm19Support</c>.</summary>
        public J1939DcmDm19Support(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>Creates a new instance of type <c>J1939DcmDm19Support</c>.</summary>
        public J1939DcmDm19Support(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>Allows accessing child objects by short name.</summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
				// The search stops at the first hit. For example, a short name present in both
				// Desc and Annotations resolves to the Desc object.
				torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject childObject;
				if (this.Desc != null)
				{
					childObject = this.Desc[shortName];
					if (childObject != null)
						return childObject;
				}
				if (this.AdminData != null)
				{
					childObject = this.AdminData[shortName];
					if (childObject != null)
						return childObject;
				}
				if (this.Introduction != null)
				{
					childObject = this.Introduction[shortName];
					if (childObject != null)
						return childObject;
				}
				// Annotations is queried without a null check, as the visitor and DeleteChild also
				// call Count and Contains on it directly.
				childObject = this.Annotations[shortName];
				if (childObject != null)
					return childObject;
				// A name that no part knows yields null rather than an exception.
				return null;
            }
        }
        
        /// <summary>Performs Visitor design pattern.</summary>
        /// <param name="visitor">visitor object which is to visit current object.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Collections are visited only when they hold items, and single children only when
            // they are non-null. The order is ShortNameFragments, LongName, Desc, AdminData,
            // Introduction, Annotations.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Restores the caller's level after all the children, matching the increment above.
            visitor.CurrentLevel--;
        }
        
        /// <summary>Returns the <c>TypeDescriptor</c> instance describing the <c>J1939DcmDm19Support</c> class.</summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if((_typeDescriptor == null))
                {
                    // No property descriptors are added here, which matches GetPropertyValue and
                    // SetPropertyValue recognising no names beyond the base's.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(J1939DcmDm19Support));
                    // type info
                    _typeDescriptor.XsdName = "J-1939-DCM-DM-19-SUPPORT";
                    _typeDescriptor.QualifiedName = "J1939DcmDm19Support";
                    _typeDescriptor.Description = "The software-component provides information about calibration verification numbers for inclusion in DM19";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // relations
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939DcmDm19SupportHelper.TypeDescriptor);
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
        
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Every name is resolved by the base, and an unknown one ends with found = false and
            // null.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propertyValue;
            
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base decides alone, so the result here is always the base's result.
            if(base.SetPropertyValue(propertyName, value))
                return true;
            
            return false;
        }
        
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // The given child first has all of its own children deleted and is flagged IsDeleted,
            // which makes its AcceptVisitor return at once. Both steps happen before the search
            // below, so they also take effect when the final throw is reached.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
            {
                // The collection receives the same argument, including null when everything is
                // being deleted.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single-valued children are detached by setting their property to null.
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                // This branch returns unconditionally, so deleting with null ends here after every
                // part has been cleared.
                return;
            }
            // Reached only for a non-null object that matched none of the children above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
    }
}
