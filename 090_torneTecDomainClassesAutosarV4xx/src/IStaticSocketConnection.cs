using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the meta-class to represent a static socket connection. No dynamical configuration of
    /// the static settings defined here is required in development time. The settings are still tightly
    /// related to the consumers and producers configured.
    /// 
    /// <BR />Static socket connections are Ethernet level resources and shall be configured in the
    /// communication stack too.
    /// </summary>
    public partial interface IStaticSocketConnection : IMultilanguageReferrable, IHasVariationPoint, IIdentifiable
    {
        /// <summary>
        /// A StaticSocketConnection consists of Iref to the IPduIdentifierSets allowed to use the
        /// static socket
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ISoConIPduIdentifierRefConditionalCollection IPduIdentifiers { get; }

        /// <summary>
        /// The reference represents a collection of SoConAddrs for redundant communication channels
        /// allowed to use the static socket
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ISocketAddressRefConditionalCollection RemoteAddresss { get; }

        /// <summary>
        /// This attribute describes the time span between attempting a new TCP connection on an
        /// unconnected TCP channel.
        /// 
        /// <BR />.. warning::
        /// 
        ///   Deprecated; use ``TcpPhysicalChannel.tcpConnectTimeout`` instead.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        double TcpConnectTimeout { get; set; }
        /// <summary>
        /// A double cannot be null, so this flag is what tells an unset TcpConnectTimeout apart
        /// from a real value of 0. Read TcpConnectTimeout only when this is true, and keep the flag
        /// in step with the value whenever either one is changed by hand.
        /// </summary>
        bool HasTcpConnectTimeout { get; set; }

        /// <summary>
        /// This attribute describes the behavior of the TCP protocol.
        /// 
        /// <BR />If set to TCP_CLIENT it instructs the protocol to attempt to be connected for all time.
        /// 
        /// <BR />If set to TCP_ACTIVE it instructs the protocol to constantly attempt to establish a
        /// connection as long as it's not connected successfully.
        /// 
        /// <BR />If set to TCP_PASSIVE it instructs the protocol to listen until a connection gets
        /// established and abort it if the other side of the connection tries to close the TCP
        /// connection.
        /// 
        /// <BR />.. warning::
        /// 
        ///   Deprecated; use ``TcpPhysicalChannel.tcpConnectTimeout`` instead.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        TcpRoleEnum TcpRole { get; set; }
        /// <summary>
        /// TcpRole is an enum, so it always holds some member even when nothing was configured.
        /// This flag records whether the role is actually present. Check it before acting on
        /// TcpRole, or an unset role will look like the enum's default member.
        /// </summary>
        bool HasTcpRole { get; set; }
    }
}
