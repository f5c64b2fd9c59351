/*
 * Holds the connection to one VEOS simulator at the endpoint given by a VeosAccess, and exposes
 * the active ISimulatorClient through SimulatorClient. Connect stores the settings and takes one
 * of two paths. The local path tries the known port first. If the simulator there has the wrong
 * version, it shuts it down, starts one with the executable's "up" command and connects again. The
 * remote path asks the simulation service for a simulator port while it also connects directly to
 * the known port. Disconnect disposes and clears the client. After a lost connection,
 * StartReestablishing runs a background loop that polls for a simulator with a matching version
 * and reports success to VeosAccess; StopReestablishing signals that loop and joins it. Both
 * reconnect methods rely on the settings stored by the last Connect.
 */
using System.Net;
using System.Runtime.InteropServices;
using torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;
using static torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Utilities;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal;

internal class Connector
{
    /// <summary>
    /// Guards StartReestablishing and StopReestablishing, so the thread field and the stop event
    /// are not changed while the other method is running.
    /// </summary>
    private readonly object lockReestablishing = new();
    private readonly ClientData clientData;
    /// <summary>
    /// Set by StopReestablishing to end the reconnect loop, which checks it between attempts.
    /// </summary>
    private readonly AutoResetEvent stopReconnectingThread = new(false);

    private readonly string executablePath;
    private readonly IPAddress ipAddress;
    private readonly bool isLocal;
    private readonly int port;
    private readonly string reconnectingThreadName;
    private readonly VeosAccess veosAccess;
    private readonly Version veosVersion;
    /// <summary>
    /// Null while disconnected. Only a client that connected to a simulator with a nearly matching
    /// version is stored here, either by Connect or by the reconnect thread.
    /// </summary>
    private ISimulatorClient? currentSimulatorClient;
    private Thread? reconnectingThread;
    /// <summary>
    /// Written by Connect and read by every later connect attempt, including those on the reconnect
    /// thread.
    /// </summary>
    private ConnectSettings settings;

    public Connector(VeosAccess veosAccess, ClientData clientData, Version veosVersion)
    {
        this.veosAccess = veosAccess;
        this.veosVersion = veosVersion;
        this.clientData = clientData;

        this.ipAddress = veosAccess.EndPoint.IpAddress;
        this.isLocal = veosAccess.EndPoint.IsLocal;
        (this.port, this.executablePath) = GetSimulatorConnectInfo(this.ipAddress, this.veosAccess.EndPoint.Version);

        // Only the local path starts a simulator process, so only local connections need an
        // existing executable at construction time.
        if (this.isLocal)
        {
            if (string.IsNullOrWhiteSpace(this.executablePath) || !File.Exists(this.executablePath))
            {
                throw new VeosAccessException("Executable path for VEOS Simulator is invalid.");
            }
        }

        this.reconnectingThreadName = $"Reestablishing Connection Thread for {this.ipAddress}";
    }

    public ISimulatorClient SimulatorClient =>
        this.currentSimulatorClient ?? throw new VeosAccessException("Not connected.");

    /// <summary>
    /// The tuple expression assigns the settings before the switch looks at isLocal to choose the
    /// local or the remote path.
    /// </summary>
    public InternalConnectResult Connect(ConnectSettings connectSettings, InternalCallOptions callOptions)
        => (this.settings = connectSettings, this.isLocal) switch
        {
            (var _, true) => LocalConnect(callOptions),
            _ => RemoteConnect(callOptions),
        };

    /// <summary>
    /// When the connection was lost, the disconnect call to the simulator is skipped because the
    /// link is already gone. The client is still disposed and cleared in both cases.
    /// </summary>
    public void Disconnect(bool forConnectionLost, InternalCallOptions callOptions)
    {
        if (this.currentSimulatorClient == null)
        {
            return; // Was already disconnected due to lost connection
        }

        if (!forConnectionLost)
        {
            this.currentSimulatorClient.Disconnect(callOptions);
        }

        this.currentSimulatorClient.Dispose();
        this.currentSimulatorClient = null;
    }

    public void StartReestablishing()
    {
        lock (this.lockReestablishing)
        {
            // Clears an earlier stop signal, so the new loop does not end at its first wait.
            this.stopReconnectingThread.Reset();
            // A background thread, so it does not keep the process alive on exit.
            this.reconnectingThread = new Thread(DoReconnecting)
            {
                Name = this.reconnectingThreadName,
                IsBackground = true
            };
            this.reconnectingThread.Start();
        }
    }

    public void StopReestablishing()
    {
        lock (this.lockReestablishing)
        {
            this.stopReconnectingThread.Set();
            // Join returns once the loop sees the signal. A connect attempt that is already
            // running finishes first.
            this.reconnectingThread?.Join();
        }
    }

    private InternalConnectResult LocalConnect(InternalCallOptions callOptions)
    {
        ISimulatorClient clientToTryFirst = CreateSimulatorClient(this.clientData, this.ipAddress, this.port,
                                                                  this.veosVersion, this.veosAccess);
        // Stays null if the first connect throws, which means no simulator answered on the port.
        // The startup step below then runs directly.
        InternalConnectResult? connectResult = null;
        try
        {
            connectResult = clientToTryFirst.Connect(this.settings!, callOptions);
        }
        catch (Exception ex)
        {
            clientToTryFirst.Dispose();
            SendTraceMessage("Could not connect to local VEOS simulator. Reason: " + ex.Message, this.ipAddress);
        }

        if (connectResult != null)
        {
            // A reachable simulator is kept only if EqualsNearly accepts its reported version
            // against the requested veosVersion.
            if (EqualsNearly(this.veosVersion, connectResult.ConnectResult!.EndPoint.Version))
            {
                // we found a simulator with the correct version, keep this as the new SimulatorClient
                this.currentSimulatorClient = clientToTryFirst;
                return connectResult;
            }

            // incompatible simulator found on the port, we will start our own instance
            clientToTryFirst.Dispose();
            SendTraceMessage(
                $"The following incompatible VEOS Simulator is running: {connectResult.ConnectResult.EndPoint.Version}.",
                this.ipAddress);
            // Stops the mismatched simulator so the port is free for the instance started below.
            ShutdownLocalSimulator(this.executablePath, callOptions);
        }

        // Reached both when nothing answered and when a wrong version was shut down.
        ProcessResult runProcessResult = RunProcess(this.executablePath, "up", callOptions);
        if (runProcessResult.IsSuccess)
        {
            clientToTryFirst = CreateSimulatorClient(this.clientData, this.ipAddress, this.port,
                                                     this.veosVersion, this.veosAccess);
            try
            {
                connectResult = clientToTryFirst.Connect(this.settings!, callOptions);
            }
            catch (Exception ex)
            {
                clientToTryFirst.Dispose();
                throw new VeosAccessException("Could not connect to local simulator. Reason: " + ex.Message);
            }

            // After this program started the simulator itself, a version mismatch throws instead
            // of being retried.
            if (EqualsNearly(this.veosVersion, connectResult.ConnectResult!.EndPoint.Version))
            {
                // we found a simulator with the correct version, keep this as the new SimulatorClient
                this.currentSimulatorClient = clientToTryFirst;
                return connectResult;
            }

            clientToTryFirst.Dispose();
            throw new VeosAccessException(
                $"The following incompatible VEOS Simulator is running: {connectResult.ConnectResult.EndPoint.Version}.");
        }

        throw new VeosAccessException($"Could not start local VEOS Simulator {this.veosVersion}. Reason: {runProcessResult.Output}");
    }

    /// <summary>
    /// The using declaration disposes the service client when the method leaves, on every path.
    /// </summary>
    private InternalConnectResult RemoteConnect(InternalCallOptions callOptions)
    {
        using IServiceClient? serviceClient = CreateServiceClient(this.clientData, this.ipAddress);
        {
            ISimulatorClient clientToTryFirst = CreateSimulatorClient(this.clientData, this.ipAddress, this.port,
                                                                      this.veosVersion, this.veosAccess);
            try
            {
                // Both requests run at the same time. task1 asks the service for the port of a
                // simulator with the requested version. task2 tries the known port directly.
                Task<int> task1 = serviceClient.RequestSimulatorAsync(this.veosVersion, callOptions);
                Task<InternalConnectResult> task2 = clientToTryFirst.ConnectAsync(this.settings!, callOptions);

                try
                {
                    // WaitAll throws an AggregateException if either task faults. The exception is
                    // ignored here because each task's state is checked separately below.
                    Task.WaitAll(task1, task2);
                } catch { } // NOSONAR We want to ignore the AggregateException at this point

                // Only when both tasks failed is neither service nor simulator reachable.
                if (task1.IsFaulted && task2.IsFaulted)
                {
                    throw new VeosAccessException(
                        $"Neither VEOS Simulator nor VEOS Simulation Service are running on {this.ipAddress} or remote access is not enabled.");
                }

                // The direct connection wins when it succeeded with a matching version, so any
                // result from the service is not used.
                if (!task2.IsFaulted)
                {
                    InternalConnectResult connectResult2 = task2.Result;
                    if (EqualsNearly(this.veosVersion, connectResult2.ConnectResult!.EndPoint.Version))
                    {
                        // We found a simulator with the correct version, keep this as the new SimulatorClient
                        this.currentSimulatorClient = clientToTryFirst;
                        return connectResult2;
                    }
                }

                // The first client is disposed on both a fault and a version mismatch, before it
                // is replaced.
                clientToTryFirst.Dispose();

                if (!task1.IsFaulted)
                {
                    // Connects again, this time on the port the service returned.
                    clientToTryFirst = CreateSimulatorClient(this.clientData, this.ipAddress, task1.Result,
                                                             this.veosVersion,
                                                             this.veosAccess);
                    InternalConnectResult connectResult1 =
                        clientToTryFirst.ConnectAsync(this.settings!, callOptions).GetAwaiter().GetResult();
                    if (EqualsNearly(this.veosVersion, connectResult1.ConnectResult!.EndPoint.Version))
                    {
                        // we found a simulator with the correct version, keep this as the new SimulatorClient
                        this.currentSimulatorClient = clientToTryFirst;
                        return connectResult1;
                    }
                }
            }
            catch
            {
                // The client that is current at the time of the error is disposed before the
                // exception is passed on.
                clientToTryFirst.Dispose();
                throw;
            }

            // Reached when the direct client failed or had the wrong version, and the service
            // either failed or gave a port whose simulator had the wrong version.
            throw new VeosAccessException($"Could not connect to VEOS Simulator {this.veosVersion} on {this.ipAddress}.");
        }
    }

    private void DoReconnecting()
    {
        try
        {
            TimeSpan wait = TimeSpan.FromSeconds(5.0);
            // WaitOne returns true when the stop event is set, which ends the loop. On timeout it
            // returns false and another attempt follows, so the first attempt comes only after 5
            // s.
            while (!this.stopReconnectingThread.WaitOne(wait))
            {
                ISimulatorClient simulatorClient = CreateSimulatorClient(this.clientData, this.ipAddress, this.port,
                                                                         this.veosVersion,
                                                                         this.veosAccess);
                InternalConnectResult connectResult;
                try
                {
                    // No caller options are available on this thread, so default options are used.
                    connectResult = simulatorClient.ConnectAsync(this.settings!, default(InternalCallOptions))
                                                        .GetAwaiter()
                                                        .GetResult();
                }
                catch (Exception ex)
                {
                    simulatorClient.Dispose();
                    SendTraceMessage("The following exception occurred while reconnecting: " + GetReason(ex),
                                     this.ipAddress);
                    continue; // best try again
                }

                if (!EqualsNearly(this.veosVersion, connectResult.ConnectResult!.EndPoint.Version))
                {
                    SendTraceMessage(
                        $"Currently, an incompatible VEOS Simulator {connectResult.ConnectResult.EndPoint.Version} is running on {this.ipAddress}. Retrying again in a few seconds...",
                        this.ipAddress);
                    // The longer interval stays in place for all later rounds, including rounds
                    // where the connect throws.
                    wait = TimeSpan.FromSeconds(10.0); // Wait longer if version is wrong
                    simulatorClient.Dispose();
                }
                else
                {
                    // we found a simulator with the correct version, keep this as the new SimulatorClient
                    this.currentSimulatorClient = simulatorClient;
                    // The new client is stored before VeosAccess is notified, so the notification
                    // handler can already use SimulatorClient. The break then ends the thread.
                    this.veosAccess.OnConnectionReestablished(connectResult);
                    break;
                }
            }
        }
        catch (Exception ex)
        {
            // Catches everything, so that a failure in the reconnect thread is only traced and
            // does not escape the thread.
            SendTraceMessage($"Unexpected exception occurred in {this.reconnectingThreadName}: {ex}", this.ipAddress);
        }
    }
}
