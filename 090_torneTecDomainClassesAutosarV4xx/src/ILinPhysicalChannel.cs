using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-PHYSICAL-CHANNEL meta-class.
	/// </summary>
	public partial interface ILinPhysicalChannel : IPhysicalChannel, ICommunicationClusterContent_PhysicalChannel
	{
		/// <summary>
		/// Gets or sets the AUTOSAR BUS-IDLE-TIMEOUT-PERIOD element contents as double.
		/// </summary>
		double BusIdleTimeoutPeriod { get; set; }
		/// <summary>
		/// Returns true, if the AUTOSAR <see cref="BusIdleTimeoutPeriod"/> element contents exists.
		/// </summary>
		bool HasBusIdleTimeoutPeriod { get; set; }

        /// <summary>
        /// Gets the collection of AUTOSAR SCHEDULE-TABLES elements.
        /// </summary>
        ILinScheduleTableCollection ScheduleTables { get; }
	}
}
