using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Schedule table entry that names a LIN frame triggering by reference and carries a message
	/// identifier.
	/// </summary>
	public interface IUnassignFrameId : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IScheduleTableEntry, ILinConfigurationEntry, ILinScheduleTable_TableEntry
	{
		#region Properties
		/// <summary>
		/// Stored as text, so its format is not enforced by the type; the setter may throw
		/// AttributeValueException.
		/// </summary>
		string MessageId
		{
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		ILinFrameTriggeringObjectRef UnassignedFrameTriggeringRef
		{
			// Getter only: the reference object belongs to this entry, and its target is set on
			// the reference.
			get;
		}

		#endregion
	}
}
