using System;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    /// Provides functionality to access a simulator.
    /// </summary>
    public interface IVeosAccess : IDisposable
    {
        /// <summary>
        /// Occurs when the connection to the simulator was lost.
        /// </summary>
        event EventHandler<ConnectionLostEventArgs> ConnectionLost;

        /// <summary>
        /// Occurs when the connection to the simulator is restored.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The connection restore is done by an independent heartbeat mechanism.
        /// </para>
        /// </remarks>
        event EventHandler<ConnectionReestablishedEventArgs> ConnectionReestablished;

        /// <summary>
        /// Gets a value describing the current connection state of the connection to a simulator.
        /// </summary>
        ConnectionState ConnectionState { get; }

        /// <summary>
        /// Gets information of the connected simulator.
        /// </summary>
        /// <remarks>
        /// May be <c>null</c>, if the value of <see cref="ConnectionState"/> is not <c>Connected</c>.
        /// </remarks>
        IVeosEndPoint EndPoint { get; }

        /// <summary>
        /// Gets the interface for controlling the simulation.
        /// </summary>
        /// <remarks>
        /// May be <c>null</c>, if the value of <see cref="ConnectionState"/> is not <c>Connected</c>.
        /// </remarks>
        ISimulation Simulation { get; }

        /// <summary>
        /// Establishes the connection to the simulator.
        /// </summary>
        IConnectResult Connect();

        /// <summary>
        /// Establishes the connection to the simulator with the specified settings.
        /// </summary>
        /// <param name="settings">The connection settings.</param>
        IConnectResult Connect(ConnectSettings settings);

        /// <summary>
        /// Establishes the connection to the simulator with the specified call options.
        /// </summary>
        /// <param name="callOptions">Provides additional parameters that can be used by the client.</param>
        IConnectResult Connect(CallOptions callOptions);

        /// <summary>
        /// Establishes the connection to the simulator with the specified settings and call options.
        /// </summary>
        /// <param name="settings">The connection settings.</param>
        /// <param name="callOptions">Provides additional parameters that can be used by the client.</param>
        IConnectResult Connect(ConnectSettings settings, CallOptions callOptions);

        /// <summary>
        /// Disconnects the simulator.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Disconnects the simulator with the specified call options.
        /// </summary>
        /// <param name="callOptions">Provides additional parameters that can be used by the client.</param>
        void Disconnect(CallOptions callOptions);
    }
}
