using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITcpProps element.
    /// </summary>
    public interface ITcpProps : IAutosarObject
    {

        /// <summary>
        /// Gets or sets the TcpCongestionAvoidanceEnabled value of the ITcpProps element.
        /// </summary>
        string TcpCongestionAvoidanceEnabled { get; set; }

        /// <summary>
        /// Gets or sets the TcpDelayedAckTimeout value of the ITcpProps element.
        /// </summary>
        double TcpDelayedAckTimeout { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TcpDelayedAckTimeout value of the ITcpProps element exists.
        /// </summary>
        bool HasTcpDelayedAckTimeout { get; set; }

        /// <summary>
        /// Gets or sets the TcpFastRecoveryEnabled value of the ITcpProps element.
        /// </summary>
        string TcpFastRecoveryEnabled { get; set; }

        /// <summary>
        /// Gets or sets the TcpFastRetransmitEnabled value of the ITcpProps element.
        /// </summary>
        string TcpFastRetransmitEnabled { get; set; }

        /// <summary>
        /// Gets or sets the TcpFinWait2Timeout value of the ITcpProps element.
        /// </summary>
        double TcpFinWait2Timeout { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TcpFinWait2Timeout value of the ITcpProps element exists.
        /// </summary>
        bool HasTcpFinWait2Timeout { get; set; }

        /// <summary>
        /// Gets or sets the TcpKeepAliveEnabled value of the ITcpProps element.
        /// </summary>
        string TcpKeepAliveEnabled { get; set; }

        /// <summary>
        /// Gets or sets the TcpKeepAliveInterval value of the ITcpProps element.
        /// </summary>
        double TcpKeepAliveInterval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TcpKeepAliveInterval value of the ITcpProps element exists.
        /// </summary>
        bool HasTcpKeepAliveInterval { get; set; }

        /// <summary>
        /// Gets or sets the TcpKeepAliveProbesMax value of the ITcpProps element.
        /// </summary>
        string TcpKeepAliveProbesMax { get; set; }

        /// <summary>
        /// Gets or sets the TcpKeepAliveTime value of the ITcpProps element.
        /// </summary>
        double TcpKeepAliveTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TcpKeepAliveTime value of the ITcpProps element exists.
        /// </summary>
        bool HasTcpKeepAliveTime { get; set; }

        /// <summary>
        /// Gets or sets the TcpMaxRtx value of the ITcpProps element.
        /// </summary>
        string TcpMaxRtx { get; set; }

        /// <summary>
        /// Gets or sets the TcpMsl value of the ITcpProps element.
        /// </summary>
        double TcpMsl { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TcpMsl value of the ITcpProps element exists.
        /// </summary>
        bool HasTcpMsl { get; set; }

        /// <summary>
        /// Gets or sets the TcpNagleEnabled value of the ITcpProps element.
        /// </summary>
        string TcpNagleEnabled { get; set; }

        /// <summary>
        /// Gets or sets the TcpReceiveWindowMax value of the ITcpProps element.
        /// </summary>
        string TcpReceiveWindowMax { get; set; }

        /// <summary>
        /// Gets or sets the TcpRetransmissionTimeout value of the ITcpProps element.
        /// </summary>
        double TcpRetransmissionTimeout { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TcpRetransmissionTimeout value of the ITcpProps element exists.
        /// </summary>
        bool HasTcpRetransmissionTimeout { get; set; }

        /// <summary>
        /// Gets or sets the TcpSlowStartEnabled value of the ITcpProps element.
        /// </summary>
        string TcpSlowStartEnabled { get; set; }

        /// <summary>
        /// Gets or sets the TcpSynMaxRtx value of the ITcpProps element.
        /// </summary>
        string TcpSynMaxRtx { get; set; }

        /// <summary>
        /// Gets or sets the TcpSynReceivedTimeout value of the ITcpProps element.
        /// </summary>
        double TcpSynReceivedTimeout { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TcpSynReceivedTimeout value of the ITcpProps element exists.
        /// </summary>
        bool HasTcpSynReceivedTimeout { get; set; }

        /// <summary>
        /// Gets or sets the TcpTtl value of the ITcpProps element.
        /// </summary>
        string TcpTtl { get; set; }

    }
}
