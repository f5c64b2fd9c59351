using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-COMMUNICATION-CONNECTOR meta-class.
	/// </summary>
	public partial interface ILinCommunicationConnector : ICommunicationConnector, IEcuInstance_Connector, IIdentifiable, IMachineDesign_CommunicationConnector, IReferrable
	{
		/// <summary>
		/// Gets or sets the AUTOSAR INITIAL-NAD element contents as string.
		/// </summary>
		string InitialNad { get; set; }

        /// <summary>
        /// Gets the collection of AUTOSAR LIN-CONFIGURABLE-FRAMES elements.
        /// </summary>
        ILinConfigurableFrameCollection LinConfigurableFrames { get; }

		/// <summary>
		/// Gets the collection of AUTOSAR LIN-ORDERED-CONFIGURABLE-FRAMES elements.
		/// </summary>
		ILinOrderedConfigurableFrameCollection LinOrderedConfigurableFrames { get; }
		/// <summary>
		/// Gets or sets the AUTOSAR SCHEDULE-CHANGE-NEXT-TIME-BASE element contents as string.
		/// </summary>
		string ScheduleChangeNextTimeBase { get; set; }
	}
}
