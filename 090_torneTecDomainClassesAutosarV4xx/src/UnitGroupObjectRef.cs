/*
 * Declares a typed reference to a unit group and a list type for such references. The reference
 * pairs Dest, a value of UnitGroupSubtypesEnum, with Target, typed as IUnitGroup. The list type
 * adds AddNew to the standard IList members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Extends the model-object interfaces as well as IAutosarObjectRef and IRef, so a reference
	/// can be compared and formatted like any other object in the model.
	/// </summary>
	public interface IUnitGroupObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		#region Properties
		UnitGroupSubtypesEnum Dest
		{
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		/// <summary>
		/// Unlike Dest, this setter has no documented exceptions, so the declared contract names no
		/// failure case for assigning Target.
		/// </summary>
		IUnitGroup Target
		{
			get;
			set;
		}

		#endregion
	}
	public interface IUnitGroupObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IUnitGroupObjectRef>, System.Collections.Generic.IList<IUnitGroupObjectRef>, System.Collections.Generic.ICollection<IUnitGroupObjectRef>, System.Collections.Generic.IEnumerable<IUnitGroupObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		#region Instance methods
		/// <summary>
		/// Takes no arguments, so Dest and Target are assigned on the returned reference.
		/// </summary>
		IUnitGroupObjectRef AddNew();
		#endregion
	}
}
