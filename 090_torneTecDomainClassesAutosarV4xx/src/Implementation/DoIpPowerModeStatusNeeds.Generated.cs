namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	
	///
	/// <summary>
	/// This is the implementation of the domain class DoIpPowerModeStatusNeeds.
	/// For more information see the description of <see cref="IDoIpPowerModeStatusNeeds"/>.
	/// </summary>
	///
	public class DoIpPowerModeStatusNeeds : AutosarIdentifiableObject, IDoIpPowerModeStatusNeeds
	{
		/// <summary>
		///   Standard constructor of an element
		/// </summary>
		public DoIpPowerModeStatusNeeds()
		{
		}
		
		///
		///
		/// <summary>
		///   Parent constructor of an element
		/// </summary>
		/// <param name="parent"> The reference to the element parent </param>
		///
		public DoIpPowerModeStatusNeeds(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		///
		/// <summary>
		///   Redirect constructor of an element
		/// </summary>
		/// <param name="shortName">Short-name to be set on construction</param>
		public DoIpPowerModeStatusNeeds(string shortName) : 
				base(shortName)
		{
		}
		
		///
		/// <summary>Gives access to a child of a composition by reference of a ShortName.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Children are searched in a fixed order: Desc, AdminData, Introduction, then
			// Annotations, and the first hit wins.
			get
			{
				IAutosarReferrableObject child;
				if (this.Desc != null)
				{
					child = this.Desc[shortName];
					if (child != null) return child;
				}
				if (this.AdminData != null)
				{
					child = this.AdminData[shortName];
					if (child != null) return child;
				}
				if (this.Introduction != null)
				{
					child = this.Introduction[shortName];
					if (child != null) return child;
				}
				// Annotations is used without a null check, unlike the optional members above,
				// because the code relies on it always existing.
				child = this.Annotations[shortName];
				if (child != null) return child;
				return null;
			}
		}
		
		///
		/// <summary>
		///   This method implements the general accept method of the IVisitable interface.
		///   It passes the supplied visitor to all leaves of the composition tree.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements and all their children are skipped entirely.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised before the children and lowered at the end, so MaxLevel limits
			// depth; each child is checked separately because it may visit further children.
			visitor.CurrentLevel++;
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
			// This must be balanced with the increment above or sibling traversal depth would
			// drift.
			visitor.CurrentLevel--;
		}
		
		///
		/// <summary>
		/// Holds the singleton meta-model of this class.
		/// </summary>
		///
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DoIpPowerModeStatusNeeds));
					_typeDescriptor.XsdName = "DO-IP-POWER-MODE-STATUS-NEEDS";
					_typeDescriptor.QualifiedName = "DoIpPowerModeStatusNeeds";
					// This text is metadata only and is not checked anywhere in this class.
					_typeDescriptor.Description = "The DoIpPowerModeStatusNeeds indicates that the software-component owning this ServiceNeeds is providing the PowerModeStatus for the DoIP service 0x4003 according to ISO 13400-2:2012.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Interface descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpPowerModeStatusNeedsHelper.TypeDescriptor);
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
		
		///
		/// <summary>
		/// Gets the singleton metamodel of this class.
		/// </summary>
		///
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		
		///
		///
		/// <summary>
		///   Dynamically tries to get a property with the given name
		///   <remarks>This function has only been made public for XML serialization purposes and
		///   should not be called by the user</remarks>
		/// </summary>
		/// <param name="propertyName">Name of the property to be obtained</param>
		/// <param name="found">Set to true if the property was found</param>
		/// <returns>The content of the property</returns>
		///
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// dynamic calls - no direct member access
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			// This type adds no properties of its own, so only base properties can be found.
			found = false;
			return null;
		}
		
		///
		///
		/// <summary>
		///   Dynamically tries to set a property with the given name
		///   <remarks>This function has only been made public for XML serialization purposes and
		///   should not be called by the user</remarks>
		/// </summary>
		/// <param name="propertyName"> Name of the property to be set </param>
		/// <param name="value"> The value to which the property has to be set </param>
		/// <returns> True if the property has been successfully set</returns>
		///
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			return false;
		}
		
		///
		/// <summary>
		/// This method deletes a child from the aggregation list or
		/// sets the containment reference to null
		/// If no argument is given, the parent is deleted from the data model. 
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child first clears its own children (argument null) and is then marked deleted,
			// before it is detached from this object.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// evaluate single aggregation member
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// evaluate single composition member
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			// evaluate single composition member
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			// evaluate single composition member
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			// evaluate single composition member
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			// evaluate single aggregation member
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				return;
			}
			// Thrown only when a non-null object matches no member.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		#region Static Fields
		
		private static ITypeDescriptor _typeDescriptor;
		
		#endregion
	}
}
