using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-MASTER-CONTENT meta-class.
	/// </summary>
	public partial interface ILinMasterContent : ICommunicationControllerContent, ILinCommunicationControllerContent
	{
        /// <summary>
        /// Gets the collection of AUTOSAR LIN-SLAVES elements.
        /// </summary>
        ILinSlaveConfigCollection LinSlaves { get; }

		/// <summary>
		/// Gets or sets the AUTOSAR TIME-BASE element contents as double.
		/// </summary>
		double TimeBase { get; set; }
		/// <summary>
		/// Returns true, if the AUTOSAR <see cref="TimeBase"/> element contents exists.
		/// </summary>
		bool HasTimeBase { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR TIME-BASE-JITTER element contents as double.
		/// </summary>
		double TimeBaseJitter { get; set; }
		/// <summary>
		/// Returns true, if the AUTOSAR <see cref="TimeBaseJitter"/> element contents exists.
		/// </summary>
		bool HasTimeBaseJitter { get; set; }
	}
}
