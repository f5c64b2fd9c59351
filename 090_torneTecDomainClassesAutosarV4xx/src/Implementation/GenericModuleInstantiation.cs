/*
 * Models one module configured on a machine as an identifiable element with optional Desc,
 * AdminData and Introduction children plus collections of short-name fragments and annotations. A
 * short-name lookup searches those children, the visitor walk descends into them up to the
 * visitor's MaxLevel, and DeleteChild detaches one of them or all at once. It declares no
 * properties of its own, so property access by name is handled wholly by the base class. Its
 * static type descriptor is built on first use and records the XML element name, the base
 * descriptor and the interfaces it realizes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Linq;
	using Foundation;
	using Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;

	/// <summary>
	///	This meta-class defines the attributes for the generic module configuration on a specific machine. Different modules are distinguishable by the category attribute. This element can also be used to describe modules that are not standardized by AUTOSAR.
	/// </summary>
	public partial class GenericModuleInstantiation : AutosarIdentifiableObject, IGenericModuleInstantiation, IMachine_ModuleInstantiation
	{
		/// <summary>
		/// Built by the first read of TypeDescriptor and then shared by every instance of the
		/// class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public GenericModuleInstantiation()
			: base()
		{
		}

		public GenericModuleInstantiation(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public GenericModuleInstantiation(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Allows the query for short names.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Checks Desc, AdminData, Introduction and Annotations in that order and returns the
			// first non-null hit, so if Desc and Annotations both know a name, Desc's object is
			// returned. LongName and ShortNameFragments are not searched.
			get
			{
			    if (this.Desc != null)
			    {
			        var tmp = this.Desc[shortName];
			        if (tmp != null)
			        {
			            return tmp;
			        }
			    }
			    if (this.AdminData != null)
			    {
			        var tmp = this.AdminData[shortName];
			        if (tmp != null)
			        {
			            return tmp;
			        }
			    }
			    if (this.Introduction != null)
			    {
			        var tmp = this.Introduction[shortName];
			        if (tmp != null)
			        {
			            return tmp;
			        }
			    }
			    // Annotations is read without a null check, unlike the single children above, so
			    // this lookup relies on the collection existing even when it is empty.
			    var tmp1 = this.Annotations[shortName];
			    if (tmp1 != null)
			    {
			        return tmp1;
			    }
				return null;
			}
		}

		/// <summary>
		/// Used for the visitor design pattern.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not reported, and none of its children are visited either.
			if (this.IsDeleted)
				return;

			// Visit the object itself.
			visitor.Visit(this, role);

			// Visit all nested items in the containment hierarchy.
			visitor.CurrentLevel++;
			// The level was raised before the children, so they are measured one level deeper. For
			// example, with CurrentLevel 0 on entry and MaxLevel 0, the level becomes 1, every
			// condition fails and only this object is visited.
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
			// Puts the level back so the caller's next sibling is visited at the same depth as
			// this object.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Returns the type descriptor describing this object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Only the name, base descriptor, status and realized interfaces are set here;
					// no property descriptors are added, which matches GetPropertyValue and
					// SetPropertyValue adding no names of their own.
					_typeDescriptor = new TypeDescriptor(typeof(GenericModuleInstantiation));
					_typeDescriptor.XsdName = "GENERIC-MODULE-INSTANTIATION";
					_typeDescriptor.QualifiedName = "GenericModuleInstantiation";
					_typeDescriptor.Description = "This meta-class defines the attributes for the generic module configuration on a specific machine. Different modules are distinguishable by the category attribute. This element can also be used to describe modules that are not standardized by AUTOSAR.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region RealizedInterfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					#endregion RealizedInterfaces
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor describing this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value for a certain property of this object.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// With no properties of its own, a name the base class does not know ends with found
			// set to false and a null result.
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value for a certain property of this object.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The result is exactly the base class's answer, because no extra property names are
			// tried here.
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
				return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Deleting the target's own children first and then flagging it means the whole
				// subtree is marked deleted, not just its link to this object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				// For a specific target the method stops at the first slot that matches, so the
				// later slots stay untouched. For example, passing the current Desc flags it,
				// clears Desc and returns in that branch.
				if (objectToBeDeleted != null) return;
			}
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
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only with a non-null object that matches none of the child slots above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
	} // class GenericModuleInstantiation
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
