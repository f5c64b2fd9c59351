using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-TP-NODE meta-class.
	/// </summary>
	public partial interface ILinTpNode : IAutosarObject, IIdentifiable
	{
		/// <summary>
		/// Gets the AUTOSAR CONNECTOR-REF element.
		/// </summary>
		ICommunicationConnectorObjectRef ConnectorRef { get; }
		/// <summary>
		/// Gets or sets the AUTOSAR DROP-NOT-REQUESTED-NAD element contents as string.
		/// </summary>
		string DropNotRequestedNad { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR MAX-NUMBER-OF-RESP-PENDING-FRAMES element contents as string.
		/// </summary>
		string MaxNumberOfRespPendingFrames { get; set; }
        /// <summary>
        /// Gets or sets the AUTOSAR P2-MAX element contents as double.
        /// </summary>
        double P2Max { get; set; }

        /// <summary>
        /// Returns true, if the AUTOSAR <see cref="P2Max"/> element contents exists.
        /// </summary>
        bool HasP2Max { get; set; }
        /// <summary>
        /// Gets or sets the AUTOSAR P2-TIMING element contents as double.
        /// </summary>
        double P2Timing { get; set; }

        /// <summary>
        /// Returns true, if the AUTOSAR <see cref="P2Timing"/> element contents exists.
        /// </summary>
        bool HasP2Timing { get; set; }
		/// <summary>
		/// Gets the AUTOSAR TP-ADDRESS-REF element.
		/// </summary>
		ITpAddressObjectRef TpAddressRef { get; }
	}
}
