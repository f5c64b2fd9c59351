/*
 * Manages the connection to one VEOS server address and turns connection changes into state
 * updates, log messages and public events. Connect, Disconnect and Dispose pass through
 * Guard.GuardedCommand into ConnectInternal or DisconnectInternal, which take lockObject and call
 * OnConnect or OnDisconnect to update EndPoint, isConnected and ConnectionState and to notify the
 * simulation. OnConnectionLost and OnConnectionReestablished hand private handlers to
 * Utilities.SendEvent; those handlers take the same lock, update state, raise the public events
 * and start reestablishing when automatic reconnect was requested. OnFile publishes log-file
 * locations as messages.
 */
using System.Net;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Simulation;
using torneTec.Common.ProductApis.VeosSimulationAccess.Messages;
using torneTec.Common.ProductApis.VeosSimulationAccess.Properties;
using ISimulation = torneTec.Common.ProductApis.VeosSimulationAccess.Simulation.ISimulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal;

/// <summary>
/// This is the instance per IP address which the user will use to connect to VEOS server
/// </summary>
internal sealed class VeosAccess : IVeosAccess
{
    /// <summary>
    /// Serializes connect, disconnect, connection-lost and reestablished handling so isConnected,
    /// ConnectionState and EndPoint always change together.
    /// </summary>
    private readonly object lockObject = new();
    private readonly Connector connector;
    private readonly Simulation.Simulation simulation;
    /// <summary>
    /// Taken from the settings of the last fresh Connect; decides whether a lost connection becomes
    /// Unplugged and starts reestablishing or becomes NotConnected.
    /// </summary>
    private bool automaticReconnect;
    /// <summary>
    /// True only between OnConnect and OnDisconnect; it blocks a second connect, a loss report
    /// while disconnected and a reestablish report while connected.
    /// </summary>
    private bool isConnected;

    /// <inheritdoc />
    public ConnectionState ConnectionState { get; private set; } = ConnectionState.NotConnected;

    /// <summary>
    /// Until the first connect, EndPoint holds only the given address and version; OnConnect
    /// replaces it with the endpoint the connector reports.
    /// </summary>
    public VeosAccess(ClientData clientData, Version veosVersion, IPAddress ipAddress)
    {
        EndPoint = new VeosEndPoint
        {
            IpAddress = ipAddress,
            Version = veosVersion
        };

        connector = new Connector(this, clientData, veosVersion);
        simulation = new Simulation.Simulation(EndPoint, connector);
    }



    /// <inheritdoc/>
    public event EventHandler<ConnectionLostEventArgs>? ConnectionLost
    {
        // The public events wrap private ones so each attach and detach is logged; the private
        // handlers raise the private events.
        add
        {
            ConnectionLostInternal += value;
            Utilities.LogEventAttached(nameof(ConnectionLost));
        }
        remove
        {
            ConnectionLostInternal -= value;
            Utilities.LogEventDetached(nameof(ConnectionLost));
        }
    }

    /// <inheritdoc/>
    public event EventHandler<ConnectionReestablishedEventArgs>? ConnectionReestablished
    {
        add
        {
            ConnectionReestablishedInternal += value;
            Utilities.LogEventAttached(nameof(ConnectionReestablished));
        }
        remove
        {
            ConnectionReestablishedInternal -= value;
            Utilities.LogEventDetached(nameof(ConnectionReestablished));
        }
    }

    private event EventHandler<ConnectionLostEventArgs>? ConnectionLostInternal;

    private event EventHandler<ConnectionReestablishedEventArgs>? ConnectionReestablishedInternal;

    /// <inheritdoc/>
    public IVeosEndPoint EndPoint { get; private set; }

    /// <inheritdoc/>
    public ISimulation Simulation => simulation;



    /// <summary>
    /// Omitted settings or call options are passed on as their default values.
    /// </summary>
    public IConnectResult Connect() => Connect(settings: default, callOptions: default);

    public IConnectResult Connect(ConnectSettings settings) => Connect(settings, callOptions: default);

    public IConnectResult Connect(CallOptions callOptions) => Connect(settings: default, callOptions);

    /// <summary>
    /// ConnectInternal receives InternalCallOptions rather than the caller's CallOptions; the
    /// description string includes the settings and options for logging.
    /// </summary>
    public IConnectResult Connect(ConnectSettings settings, CallOptions callOptions) => Guard.GuardedCommand(
        EndPoint.IpAddress,
        ConnectInternal,
        settings,
        $"Connect(ConnectSettings: ({settings}), CallOptions: ({callOptions})) to {EndPoint}",
        callOptions,
        ConfigurationWrapper.Instance.TimeoutForCommands);

    public void Disconnect() => Disconnect(default);

    public void Disconnect(CallOptions callOptions) => Guard.GuardedCommand(
        EndPoint.IpAddress,
        DisconnectInternal,
        $"Disconnect() from {EndPoint}",
        callOptions,
        ConfigurationWrapper.Instance.TimeoutForCommands);

    /// <summary>
    /// Takes the same path as Disconnect, but with default call options and TimeoutForConnections
    /// instead of TimeoutForCommands.
    /// </summary>
    public void Dispose() => Guard.GuardedCommand(
        EndPoint.IpAddress,
        DisconnectInternal,
        $"{nameof(Dispose)}()",
        default(CallOptions),
        ConfigurationWrapper.Instance.TimeoutForConnections);

    public override string ToString() => $"VEOS Access instance for {EndPoint}";

    /// <summary>
    /// Invoked when the connection was lost
    /// </summary>
    public void OnConnectionLost()
    {
        ConnectionLostEventArgs args = new()
        {
            EndPoint = EndPoint
        };

        // The private handler, not the public event, is passed on, so state is updated under the
        // lock before subscribers are invoked.
        Utilities.SendEvent(OnConnectionLostInternal, args, EndPoint.IpAddress);
    }

    /// <summary>
    /// Invoked when the connection was successfully reestablished
    /// </summary>
    public void OnConnectionReestablished(InternalConnectResult result) => 
        Utilities.SendEvent(OnConnectionReestablishedInternal, result, EndPoint.IpAddress);

    /// <summary>
    /// Invoked when the simulation/application logs to a created log file
    /// </summary>
    /// <param name="file">Information about the created log file</param>
    public void OnFile(IFile file)
    {
        switch (file.FileKind)
        {
            case FileKind.LogFile:
                // A loopback endpoint gets the server's full file path; a remote one gets a URL
                // built from the file and the server address.
                string filePath = EndPoint.IsLocal ? file.FullServerFilePath : Utilities.GenerateUrl(file, EndPoint.IpAddress);
                Utilities.SendMessage(new LogFileCreatedMessage(Utilities.GenerateModuleName(EndPoint.IpAddress), filePath), EndPoint.IpAddress);
                break;
            default:
                Utilities.SendTraceMessage($"Don't know how to handle file type {file.FileKind}.", EndPoint.IpAddress);
                break;
        }
    }



    private IConnectResult ConnectInternal(ConnectSettings settings, InternalCallOptions callOptions)
    {
        lock (lockObject)
        {
            // A repeated connect skips the connector, keeps automaticReconnect unchanged and
            // returns the current simulation state with an empty file list.
            if (isConnected)
            {
                Utilities.SendTraceMessage("Already connected to " + Utilities.ToLogString(EndPoint) + ".", EndPoint.IpAddress);
                return new ConnectResult
                {
                    ExecutableApplication = ((Simulation.Simulation)Simulation).ExecutableApplication,
                    State = ((SimulationSettings)Simulation.SimulationSettings).CurrentState,
                    EndPoint = EndPoint,
                    Files = [],
                };
            }
            // Stored before connecting, so it remains set even if connector.Connect throws.
            automaticReconnect = settings.AutomaticReconnect;
            InternalConnectResult connectResult = connector.Connect(settings, callOptions);
            return OnConnect(connectResult, false);
        }
    }

    private void DisconnectInternal(InternalCallOptions callOptions)
    {
        lock (lockObject)
        {
            OnDisconnect(forConnectionLost: false, callOptions);
        }
    }

    private ConnectResult OnConnect(InternalConnectResult internalConnectResult, bool forConnectionReestablished)
    {
        // The connector's endpoint replaces the constructor's one, so EndPoint can change after
        // connecting.
        EndPoint = internalConnectResult.ConnectResult.EndPoint;
        simulation.OnConnect(internalConnectResult);
        isConnected = true;
        ConnectionState = ConnectionState.Connected;

        string message = forConnectionReestablished
            ? string.Format(Resources.ReconnectedTo, Utilities.ToLogString(EndPoint))
            : string.Format(Resources.ConnectedTo, Utilities.ToLogString(EndPoint));
        Utilities.SendInfoMessage(message, EndPoint.IpAddress);

        return internalConnectResult.ConnectResult;
    }

    private void OnDisconnect(bool forConnectionLost, InternalCallOptions callOptions)
    {
        // A loss reported while already Unplugged, or a user disconnect while NotConnected, does
        // nothing; a user disconnect while Unplugged continues and stops reestablishing.
        if (forConnectionLost && ConnectionState == ConnectionState.Unplugged) { return; }
        if (!forConnectionLost && ConnectionState == ConnectionState.NotConnected) { return; }
        if (!forConnectionLost)
        {
            // Only a user-initiated disconnect stops reconnect attempts; a lost connection leaves
            // them to OnConnectionLostInternal.
            connector.StopReestablishing();
        }
        connector.Disconnect(forConnectionLost, callOptions);
        simulation.OnDisconnect();
        // Example: a loss with automaticReconnect true gives Unplugged, with false NotConnected; a
        // user disconnect always gives NotConnected.
        ConnectionState = forConnectionLost && automaticReconnect ? ConnectionState.Unplugged : ConnectionState.NotConnected;
        isConnected = false;

        string message = forConnectionLost
            ? string.Format(Resources.ConnectionLost, Utilities.ToLogString(EndPoint))
            : string.Format(Resources.DisconnectedFrom, Utilities.ToLogString(EndPoint));
        Utilities.SendInfoMessage(message, EndPoint.IpAddress);
    }

    private void OnConnectionLostInternal(ConnectionLostEventArgs args)
    {
        lock (lockObject)
        {
            // A loss report that arrives after a disconnect is ignored, so subscribers never see
            // ConnectionLost while disconnected.
            if (!isConnected) { return; }
            OnDisconnect(true, default);
            // Raised inside the lock after the state change, so handlers already see Unplugged or
            // NotConnected, and before reestablishing starts.
            ConnectionLostInternal?.Invoke(this, args);
            if (ConnectionState == ConnectionState.Unplugged)
            {
                // Reestablishing starts only when OnDisconnect chose Unplugged, that is when
                // automatic reconnect was requested.
                connector.StartReestablishing();
            }
        }
    }

    private void OnConnectionReestablishedInternal(InternalConnectResult result)
    {
        lock (lockObject)
        {
            // A reestablish report is dropped if a connection already exists, for example after
            // the user connected again in the meantime.
            if (isConnected) { return; }
            var connectResult = OnConnect(result, forConnectionReestablished: true);
            // The event arguments copy each field of the connect result that OnConnect returned,
            // so subscribers get the updated endpoint.
            ConnectionReestablishedEventArgs args = new()
            {
                EndPoint = connectResult.EndPoint,
                ElapsedRealTimeSinceSimulationStart = connectResult.ElapsedRealTimeSinceSimulationStart,
                ExecutableApplication = connectResult.ExecutableApplication,
                Files = connectResult.Files,
                State = connectResult.State
            };
            ConnectionReestablishedInternal?.Invoke(this, args);
        }
    }
}
