using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-TP-CONNECTION meta-class.
	/// </summary>
	public partial interface ILinTpConnection : ITpConnection
	{
		/// <summary>
		/// Gets the AUTOSAR DATA-PDU-REF element.
		/// </summary>
		INPduObjectRef DataPduRef { get; }
		/// <summary>
		/// Gets or sets the AUTOSAR DROP-NOT-REQUESTED-NAD element contents as string.
		/// </summary>
		string DropNotRequestedNad { get; set; }
		/// <summary>
		/// Gets the AUTOSAR FLOW-CONTROL-REF element.
		/// </summary>
		INPduObjectRef FlowControlRef { get; }
		/// <summary>
		/// Gets the AUTOSAR LIN-TP-NSDU-REF element.
		/// </summary>
		IIPduObjectRef LinTpNSduRef { get; }
		/// <summary>
		/// Gets or sets the AUTOSAR MAX-NUMBER-OF-RESP-PENDING-FRAMES element contents as string.
		/// </summary>
		string MaxNumberOfRespPendingFrames { get; set; }
		/// <summary>
		/// Gets the AUTOSAR MULTICAST-REF element.
		/// </summary>
		ITpAddressObjectRef MulticastRef { get; }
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
		/// Gets the AUTOSAR RECEIVER-REFS element.
		/// </summary>
		ILinTpNodeObjectRefCollection ReceiverRefs { get; }
        /// <summary>
        /// Gets or sets the AUTOSAR TIMEOUT-AS element contents as double.
        /// </summary>
        double TimeoutAs { get; set; }

        /// <summary>
        /// Returns true, if the AUTOSAR <see cref="TimeoutAs"/> element contents exists.
        /// </summary>
        bool HasTimeoutAs { get; set; }
        /// <summary>
        /// Gets or sets the AUTOSAR TIMEOUT-CR element contents as double.
        /// </summary>
        double TimeoutCr { get; set; }

        /// <summary>
        /// Returns true, if the AUTOSAR <see cref="TimeoutCr"/> element contents exists.
        /// </summary>
        bool HasTimeoutCr { get; set; }
        /// <summary>
        /// Gets or sets the AUTOSAR TIMEOUT-CS element contents as double.
        /// </summary>
        double TimeoutCs { get; set; }

        /// <summary>
        /// Returns true, if the AUTOSAR <see cref="TimeoutCs"/> element contents exists.
        /// </summary>
        bool HasTimeoutCs { get; set; }
		/// <summary>
		/// Gets the AUTOSAR TRANSMITTER-REF element.
		/// </summary>
		ILinTpNodeObjectRef TransmitterRef { get; }
	}
	/// <summary>
	/// Represents a collection of <see cref="ILinTpConnection"/> objects.
	/// </summary>
	public partial interface ILinTpConnectionCollection : IAutosarObjectCollection<ILinTpConnection>
	{


        #region Indexer

        /// <summary>
        /// Gets an item from the collection.
        /// </summary>
        /// <param name="shortName">The short name of the item to get.</param>
        /// <returns>An object of type <see cref="IAutosarReferrableObject"/>.</returns>
        IAutosarReferrableObject this[string shortName] { get; }

        #endregion

		/// <summary>
		/// Adds a new element of type <see cref="ILinTpConnection"/> to the collection.
		/// </summary>
		ILinTpConnection AddNew();
	}
}
