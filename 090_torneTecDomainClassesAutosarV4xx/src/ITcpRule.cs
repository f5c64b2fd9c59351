using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITcpRule element.
    /// </summary>
    public interface ITcpRule : IAutosarObject, ITransportLayerRule, IFirewallRule_TransportLayerRule
    {

        /// <summary>
        /// Gets or sets the NumberOfParallelTcpSessions value of the ITcpRule element.
        /// </summary>
        string NumberOfParallelTcpSessions { get; set; }

        /// <summary>
        /// Gets or sets the StateManagementBasedOnTcpFlags value of the ITcpRule element.
        /// </summary>
        string StateManagementBasedOnTcpFlags { get; set; }

        /// <summary>
        /// Gets or sets the TimeoutCheck value of the ITcpRule element.
        /// </summary>
        string TimeoutCheck { get; set; }

    }
}
