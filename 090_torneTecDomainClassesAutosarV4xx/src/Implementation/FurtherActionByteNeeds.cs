/*
 * Represents an AUTOSAR element serialized as FURTHER-ACTION-BYTE-NEEDS that adds no members of
 * its own beyond its identifiable base, so its child slots are the inherited short-name fragments,
 * long name, description, admin data, introduction and annotations. The short-name indexer, the
 * visitor walk and DeleteChild each go through those same slots in a fixed order. The type
 * descriptor is built once and shared by every instance, and the property accessors defer entirely
 * to the base class.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class FurtherActionByteNeeds : AutosarIdentifiableObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IServiceNeeds, IDoIpServiceNeeds, IFurtherActionByteNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
	{
		/// <summary>
		/// Filled on the first read of TypeDescriptor and then reused by all instances.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public FurtherActionByteNeeds()
			:
			base()
		{
		}

		public FurtherActionByteNeeds(IAutosarObjectBase parent)
			:
			base(parent)
		{
		}

		public FurtherActionByteNeeds(string shortName)
			:
			base(shortName)
		{
		}

        /// <summary>
        /// Gets the referrable object specified by the short name
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, AdminData, Introduction and then Annotations, returning the first
            // non-null hit; ShortNameFragments and LongName are not searched.
            get
            {
                IAutosarReferrableObject obj;
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                return null;
            }
        }

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not visited at all, and neither are its children.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are compared at one level deeper than this object; for example, with
			// CurrentLevel 0 and MaxLevel 0, the level becomes 1, every check below fails, and
			// only this object is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
				this.LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
				this.Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			// Restores the level so that the caller's next sibling is visited at this object's
			// depth.
			visitor.CurrentLevel--;
		}

        #region Xml Structure

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access; later reads return the cached descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(FurtherActionByteNeeds));
					_typeDescriptor.XsdName = "FURTHER-ACTION-BYTE-NEEDS";
					_typeDescriptor.QualifiedName = "FurtherActionByteNeeds";
					_typeDescriptor.Description = "The FurtherActionByteNeeds indicates that the software-component is able to provide the \"further action byte\" to the DoIp Service Component.";
					// Chains to the base descriptor so that inherited structure is found through
					// it.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Records each interface this type realizes, in the order listed.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFurtherActionByteNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpServiceNeedsHelper.TypeDescriptor);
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

		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Lets code holding a base-typed reference reach this type's static descriptor instead
			// of the base one.
			return TypeDescriptor;
		}

			#endregion

		#region Property

		/// <summary>
		/// Gets the specified property value or the objects bound to the given property name
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// This type declares no properties of its own, so any name the base does not resolve
			// ends with found set to false and a null result.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the specified property value
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The result is exactly the base's, since there are no extra properties to set here.
			if (base.SetPropertyValue(propertyName, value))
			{	
				return true;			
			}

			return false;
		}
			
		#endregion

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Clears the target's own children first by passing null, then marks the target
				// itself as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// With a null argument this passes null on to the fragment collection as well.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// Matching is by reference, so an equal but distinct object does not match and falls
			// through to the later checks.
			if (objectToBeDeleted == null || object.ReferenceEquals(this.LongName, objectToBeDeleted))
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || object.ReferenceEquals(this.Desc, objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || object.ReferenceEquals(this.AdminData, objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || object.ReferenceEquals(this.Introduction, objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			// This branch always returns, so a null argument never reaches the exception below.
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				return;
			}
		    
		    // Reached only when a non-null object matched none of the slots; it has already been
		    // marked deleted by this point.
		    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
    }
}
