using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Wraps an integer kept as a string, so values beyond the range of any fixed-size numeric type
	/// are kept exactly.
	/// </summary>
	public interface IUnlimitedIntegerObject : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		#region Properties
		string Value
		{
			// Do not parse this into Int32 or Int64 without a range check; the setter may throw
			// AttributeValueException.
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		#endregion
	}
}
