/*
 * Declares a reference to a physical unit and a list type for such references. The reference pairs
 * Dest, a UnitSubtypesEnum value, with Target, typed as IUnit. IUnitGroup.UnitRefs is of this list
 * type, and its documentation asks for at least one entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IUnitObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		#region Properties
		UnitSubtypesEnum Dest
		{
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		/// <summary>
		/// IUnit is the interface that carries DisplayName, the SI factor and offset and
		/// PhysicalDimensionRef, so this property gives access to those values.
		/// </summary>
		IUnit Target
		{
			get;
			set;
		}

		#endregion
	}
	public interface IUnitObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IUnitObjectRef>, System.Collections.Generic.IList<IUnitObjectRef>, System.Collections.Generic.ICollection<IUnitObjectRef>, System.Collections.Generic.IEnumerable<IUnitObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		#region Instance methods
		/// <summary>
		/// Filling IUnitGroup.UnitRefs means calling this and then setting Target on the returned
		/// reference, since no argument supplies it.
		/// </summary>
		IUnitObjectRef AddNew();
		#endregion
	}
}
