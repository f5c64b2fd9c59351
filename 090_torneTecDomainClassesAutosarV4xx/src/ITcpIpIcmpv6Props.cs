using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITcpIpIcmpv6Props element.
    /// </summary>
    public interface ITcpIpIcmpv6Props : IAutosarObject
    {

        /// <summary>
        /// Gets or sets the TcpIpIcmpV6EchoReplyAvoidFragmentation value of the ITcpIpIcmpv6Props element.
        /// </summary>
        string TcpIpIcmpV6EchoReplyAvoidFragmentation { get; set; }

        /// <summary>
        /// Gets or sets the TcpIpIcmpV6EchoReplyEnabled value of the ITcpIpIcmpv6Props element.
        /// </summary>
        string TcpIpIcmpV6EchoReplyEnabled { get; set; }

        /// <summary>
        /// Gets or sets the TcpIpIcmpV6HopLimit value of the ITcpIpIcmpv6Props element.
        /// </summary>
        string TcpIpIcmpV6HopLimit { get; set; }

        /// <summary>
        /// Gets or sets the TcpIpIcmpV6MsgDestinationUnreachableEnabled value of the ITcpIpIcmpv6Props element.
        /// </summary>
        string TcpIpIcmpV6MsgDestinationUnreachableEnabled { get; set; }

        /// <summary>
        /// Gets or sets the TcpIpIcmpV6MsgParameterProblemEnabled value of the ITcpIpIcmpv6Props element.
        /// </summary>
        string TcpIpIcmpV6MsgParameterProblemEnabled { get; set; }

    }
}
