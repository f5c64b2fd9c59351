using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-SCHEDULE-TABLE-OREF meta-class.
	/// </summary>
	public partial interface ILinScheduleTableObjectRef : IAutosarObjectRef
	{
        /// <summary>
        /// Gets or sets the AUTOSAR DEST attribute value of the element as enumeration.
        /// </summary>
        LinScheduleTableSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Gets or sets the reference target element.
        /// </summary>
        ILinScheduleTable Target { get; set; }
	}
}
