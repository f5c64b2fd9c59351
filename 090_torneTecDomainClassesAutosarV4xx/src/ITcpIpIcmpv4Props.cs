using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITcpIpIcmpv4Props element.
    /// </summary>
    public interface ITcpIpIcmpv4Props : IAutosarObject
    {

        /// <summary>
        /// Gets or sets the TcpIpIcmpV4EchoReplyEnabled value of the ITcpIpIcmpv4Props element.
        /// </summary>
        string TcpIpIcmpV4EchoReplyEnabled { get; set; }

        /// <summary>
        /// Gets or sets the TcpIpIcmpV4Ttl value of the ITcpIpIcmpv4Props element.
        /// </summary>
        string TcpIpIcmpV4Ttl { get; set; }

    }
}
