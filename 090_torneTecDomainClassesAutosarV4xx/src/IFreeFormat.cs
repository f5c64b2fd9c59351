namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FreeFormat"/>.
	/// </summary>
	public partial interface IFreeFormat : IAutosarObject, IScheduleTableEntry, ILinScheduleTable_TableEntry
	{

		/// <summary>
		/// The byte values are kept as strings, one entry per byte value, in list order.
		/// </summary>
		IList<string> ByteValues { get; }

	}
}
