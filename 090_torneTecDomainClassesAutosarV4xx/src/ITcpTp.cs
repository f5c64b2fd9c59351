using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITcpTp element.
    /// </summary>
    public interface ITcpTp : IAutosarObject, ITransportProtocolConfiguration, ITcpUdpConfig, IApApplicationEndpoint_TpConfiguration, IApplicationEndpoint_TpConfiguration, IRtpTp_TcpUdpConfig
    {

        /// <summary>
        /// Gets or sets the KeepAliveInterval value of the ITcpTp element.
        /// </summary>
        double KeepAliveInterval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the KeepAliveInterval value of the ITcpTp element exists.
        /// </summary>
        bool HasKeepAliveInterval { get; set; }

        /// <summary>
        /// Gets or sets the KeepAliveProbesMax value of the ITcpTp element.
        /// </summary>
        string KeepAliveProbesMax { get; set; }

        /// <summary>
        /// Gets or sets the KeepAliveTime value of the ITcpTp element.
        /// </summary>
        double KeepAliveTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the KeepAliveTime value of the ITcpTp element exists.
        /// </summary>
        bool HasKeepAliveTime { get; set; }

        /// <summary>
        /// Gets or sets the KeepAlives value of the ITcpTp element.
        /// </summary>
        string KeepAlives { get; set; }

        /// <summary>
        /// Gets or sets the NaglesAlgorithm value of the ITcpTp element.
        /// </summary>
        string NaglesAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets the ReceiveWindowMin value of the ITcpTp element.
        /// </summary>
        string ReceiveWindowMin { get; set; }

        /// <summary>
        /// Gets or sets the TcpRetransmissionTimeout value of the ITcpTp element.
        /// </summary>
        double TcpRetransmissionTimeout { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TcpRetransmissionTimeout value of the ITcpTp element exists.
        /// </summary>
        bool HasTcpRetransmissionTimeout { get; set; }

        /// <summary>
        /// Gets or sets the TcpTpPort value of the ITcpTp element.
        /// </summary>
        ITpPort TcpTpPort { get; set; }

		#region Create methods
		/// <summary>
		/// Creates a new TcpTpPort element and appends it to the XML tree.
		/// </summary>
		/// <returns>The new TcpTpPort element.</returns>
		ITpPort CreateTcpTpPort();
		#endregion

	}
}
