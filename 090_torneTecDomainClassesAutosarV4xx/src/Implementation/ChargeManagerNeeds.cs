using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class shall be taken to indicate that the service use case modeled
	/// with this kind of ServiceNeeds assumes the usage of the Charge Manager API.
	/// </summary>
	/// <remarks>
	/// No text blocks supported (no mixed content model).
	/// Class has no children (no composition property).
	/// </remarks>
	public class ChargeManagerNeeds : AutosarIdentifiableObject, IChargeManagerNeeds
  {
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Constructor.
		/// Creates a new object without parent.
		/// </summary>
		public ChargeManagerNeeds() : base() {}

		/// <summary>
		/// Constructor.
		/// Creates a class instance and initializes properties with a parent.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public ChargeManagerNeeds(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Constructor.
		/// Creates a class instance and initializes the ShortName property.
		/// </summary>
		/// <param name="shortName">Identifying name within a namespace</param>
		public ChargeManagerNeeds(string shortName) : base(shortName) {}

		/// <summary>
		/// Index operator to receive a reference to an object.
		/// </summary>
		/// <param name="shortName">Short name of the desired object.</param>
		/// <returns>Reference to an object.</returns>
		public override IAutosarReferrableObject this[string shortName] 
		{
			get
			{
				IAutosarReferrableObject result;
				// Sub-objects are searched in a fixed order: Desc, AdminData, Introduction, then
				// Annotations. The first match ends the search.
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null) return result;
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null) return result;
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null) return result;
				}
				// Annotations needs no null check, since it is read directly here and Count is
				// used on it elsewhere in this class.
				result = Annotations[shortName];
				if (result != null) return result;

				return null;
			}
		}

		/// <summary>
		/// Lets a <see cref="IVisitor"/> visit this object.
		/// </summary>
		/// <param name="visitor">The visitor instance.</param>
		/// <param name="role">Symbol name for this part in the recent context.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are not visited, and neither are their children.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// Every child role checks the level limit separately, so all of them are either
			// skipped or visited at the same depth.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Gets a <see cref="ITypeDescriptor"/> for this class.
		/// </summary>
		/// <remarks>
		/// The <see cref="ITypeDescriptor"/> describes the type and provides information about the
		/// properties and collections a instance of <see cref="ChargeManagerNeeds"/> has.
		/// </remarks>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is cached once per type; the first-time build is not guarded for
				// concurrent callers.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ChargeManagerNeeds));
					_typeDescriptor.XsdName = "CHARGE-MANAGER-NEEDS";
					_typeDescriptor.QualifiedName = "ChargeManagerNeeds";
					_typeDescriptor.Description = "This meta-class shall be taken to indicate that the service use case modeled with this kind of ServiceNeeds assumes the usage of the Charge Manager API.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IChargeManagerNeedsHelper.TypeDescriptor);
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
		/// Returns the <see cref="ITypeDescriptor"/> of this instance.
		/// </summary>
		/// <returns>The <see cref="ITypeDescriptor"/> object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a given property of this object by specifying its name.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="found">Flag, indicating whether the property was found (true) or not (false).</param>
		/// <returns>The value of the property (if found).</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// This class adds no properties, so any name the base does not find is reported as not
			// found.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;

			else
			{
				found = false;
				return null;
			}
		}

		/// <summary>
		/// Sets a given property to a defined value.
		/// 
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>Indicates whether the propertyName is known or not.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// No properties are added here, so unknown names return false without any change.
			if (base.SetPropertyValue(propertyName, value)) return true;
			return false;
		}

		/// <summary>
		/// Attempts to delete a given object from the object model.
		/// </summary>
		/// <param name="objectToBeDeleted">A non-`null` reference shall delete this object. A `null` reference addresses the object (this object itself).</param>
		/// <exception cref="ArgumentOutOfRangeException">Is thrown, if the object to be deleted is not a child of the given parent.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child's subtree is deleted before the child itself is marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
	}
}
