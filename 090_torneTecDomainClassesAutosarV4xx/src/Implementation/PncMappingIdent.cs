using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Referrable object whose only child content is its short-name fragments.
	/// </summary>
	public class PncMappingIdent : AutosarReferrableObject, IPncMappingIdent
	{
		#region --- private fields ---

		// type descriptor
		private static ITypeDescriptor _typeDescriptor;

		#endregion
		#region --- construction ---

		public PncMappingIdent()
		{
		}

		public PncMappingIdent(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public PncMappingIdent(string shortName)
			: base(shortName)
		{
		}

		#endregion
		#region --- override IAutosarObject ---

		/// <summary>
		/// Deleted objects are skipped along with their whole subtree. The level is raised before
		/// the children are visited and lowered afterwards, so MaxLevel limits depth and the
		/// counter ends where it started.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			visitor.CurrentLevel--;
		}

		#endregion
		#region --- override IAutosarObjectBase ---

		// Get the type descriptor of the object
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access with no locking, so two threads racing here could
				// each build a descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(PncMappingIdent));
					// Qualified Name
					_typeDescriptor.XsdName = "PNC-MAPPING-IDENT";
					_typeDescriptor.QualifiedName = "PncMappingIdent";
					// Description
					_typeDescriptor.Description = "This meta-class is created to add the ability to become the target of a reference to the non-Referrable PncMapping.";

					// Base Type
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;

					// Life Cycle Status
					_typeDescriptor.LifeCycleStatus = "valid";

					// Add realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPncMappingIdentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return PncMappingIdent.TypeDescriptor;
		}

		#endregion
		#region --- override ISupportsMetaData ---

		/// <summary>
		/// Gets the value of the property 
		/// </summary>
		/// <param name="propertyName">The name of the property whose value should be retrived.</param>
		/// <param name="found">Indicates whether the property was found.</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// This type adds no properties of its own, so any name the base class does not know
			// ends with found set to false.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property specified by the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value should be set.</param>
		/// <param name="value">The value the property should be set to.</param>
		/// <returns>False if the property is unknown true otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// No properties of its own, so only names the base class accepts return true.
			bool result = base.SetPropertyValue(propertyName, value);
			if (result == true) return true;

			return false;
		}

		#endregion
		#region --- override AutosarObject ---

		/// <summary>
		/// Deletes the child denoted by the specified object form this object.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object's own children are cleared and it is marked deleted before the membership
			// check. A non-child passed in is therefore still marked deleted even though the
			// method then throws.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument is passed on to clear the short-name fragments.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion
	}
}
