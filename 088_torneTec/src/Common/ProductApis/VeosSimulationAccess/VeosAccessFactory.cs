/*
 * Implements the singleton factory that builds VEOS access objects, looks up a single endpoint by
 * address, scans the network for endpoints and shuts simulators down. The create, find, scan and
 * shutdown methods each call Initialize first. Initialize runs setup once: it creates the event
 * forwarder, records a ClientData description of the calling process and hooks process lifetime
 * events. That ClientData is then handed to every client and VeosAccess the factory builds. Short
 * overloads fill in CurrentVersion and default CallOptions and delegate to one full overload. That
 * overload runs a private *Internal method through Guard.GuardedCommand with a description string
 * and a timeout.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;

namespace torneTec.Common.ProductApis.VeosSimulationAccess;

/// <summary>
/// Implementation of the \ref VeosSimulationAccess.IVeosAccessFactory interface.
/// </summary>
public sealed class VeosAccessFactory : IVeosAccessFactory
{
    /// <summary>
    /// Singleton storage, filled on the first read of Instance by the null-coalescing assignment.
    /// </summary>
    private static VeosAccessFactory? instance;
    /// <summary>
    /// Stays null until Initialize has finished, so a non-null value is the fast-path signal that
    /// setup is done. It is passed into every created client and VeosAccess.
    /// </summary>
    private ClientData? client;
    /// <summary>
    /// Cached on the first read of CurrentVersion from ConfigurationWrapper, then reused.
    /// </summary>
    private Version? currentVersion;
    /// <summary>
    /// Null before Initialize, so the internal SendMessage and SendEvent calls do nothing until
    /// setup has run.
    /// </summary>
    private EventForwarder? eventForwarder;
    private readonly object lockObject = new object();

    /// <summary>
    /// Private so that Instance is the only way to obtain a factory.
    /// </summary>
    private VeosAccessFactory()
    {
    }

    /// <inheritdoc/>
    public event EventHandler<Messages.MessageEventArgs>? Message
    {
        add
        {
            MessageInternal += value;
        }
        remove
        {
            MessageInternal -= value;
        }
    }

    /// <summary>
    /// Backing event for the public Message accessors; it is raised only from the private
    /// SendMessage, after the severity filter.
    /// </summary>
    private event EventHandler<Messages.MessageEventArgs>? MessageInternal;

    /// <summary>
    /// Gets the singleton instance of the \ref VeosSimulationAccess.IVeosAccessFactory interface.
    /// </summary>
    public static VeosAccessFactory Instance => instance ??= new VeosAccessFactory();

    /// <inheritdoc/>
    public Messages.Severity MinimalSeverity { get; set; } = Messages.Severity.Info;

    /// <inheritdoc/>
    public Version CurrentVersion
    {
        get
        {
            // Setup runs before the version is read. Inside Initialize this getter is reached
            // again on the same thread, where the eventForwarder check returns early.
            Initialize();
            if (currentVersion is null)
            {
                currentVersion = ConfigurationWrapper.Instance.CurrentVersion;
            }
            return currentVersion;
        }
    }

    /// <inheritdoc/>
    public IVeosAccess CreateVeosAccess(IPAddress ipAddress)
    {
        return CreateVeosAccess(ipAddress, CurrentVersion);
    }

    /// <inheritdoc/>
    public IVeosAccess CreateVeosAccess(IPAddress ipAddress, Version veosVersion)
    {
        Initialize();
        // Unlike find, scan and shutdown, creation uses default CallOptions and an infinite
        // timeout. The address is passed twice: once for Guard and once inside the argument tuple
        // for CreateVeosAccessInternal.
        return Guard.GuardedCommand<(IPAddress, Version), VeosAccess>(
            ipAddress,
            CreateVeosAccessInternal,
            (ipAddress, veosVersion),
            $"CreateVeosAccess(IpAddress: {ipAddress}, VeosVersion: {veosVersion})",
            default(CallOptions),
            Timeout.InfiniteTimeSpan);
    }

    /// <inheritdoc/>
    public IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress)
    {
        // Fills in the current version and default options, then defers to the full overload,
        // which does the work.
        return FindVeosEndPoint(ipAddress, CurrentVersion, default(CallOptions));
    }

    /// <inheritdoc/>
    public IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress, Version veosVersion)
    {
        return FindVeosEndPoint(ipAddress, veosVersion, default(CallOptions));
    }

    /// <inheritdoc/>
    public IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress, CallOptions callOptions)
    {
        return FindVeosEndPoint(ipAddress, CurrentVersion, callOptions);
    }

    /// <inheritdoc/>
    public IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress, Version veosVersion, CallOptions callOptions)
    {
        Initialize();
        // The timeout comes from configuration rather than from the caller's CallOptions.
        return Guard.GuardedCommand<(IPAddress, Version), VeosEndPoint>(
            ipAddress,
            FindVeosEndPointInternal,
            (ipAddress, veosVersion),
            $"FindVeosEndPoint(IpAddress: {ipAddress}, VeosVersion: {veosVersion}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForConnections);
    }

    /// <inheritdoc/>
    public IScanResult ScanForVeosEndPoints()
    {
        return ScanForVeosEndPoints(CurrentVersion, default(CallOptions));
    }

    /// <inheritdoc/>
    public IScanResult ScanForVeosEndPoints(Version veosVersion)
    {
        return ScanForVeosEndPoints(veosVersion, default(CallOptions));
    }

    /// <inheritdoc/>
    public IScanResult ScanForVeosEndPoints(CallOptions callOptions)
    {
        return ScanForVeosEndPoints(CurrentVersion, callOptions);
    }

    /// <inheritdoc/>
    public IScanResult ScanForVeosEndPoints(Version veosVersion, CallOptions callOptions)
    {
        Initialize();
        // No single address applies to a broadcast scan, so Guard receives null in place of an IP
        // address.
        return Guard.GuardedCommand<Version, ScanResult>(
            null,
            ScanForVeosEndPointsInternal,
            veosVersion,
            $"ScanForVeosEndPoints(VeosVersion: {veosVersion}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForConnections);
    }

    /// <inheritdoc/>
    public void Shutdown(IPAddress ipAddress)
    {
        Shutdown(ipAddress, CurrentVersion, default(CallOptions));
    }

    /// <inheritdoc/>
    public void Shutdown(IPAddress ipAddress, Version veosVersion)
    {
        Shutdown(ipAddress, veosVersion, default(CallOptions));
    }

    /// <inheritdoc/>
    public void Shutdown(IPAddress ipAddress, CallOptions callOptions)
    {
        Shutdown(ipAddress, CurrentVersion, callOptions);
    }

    /// <inheritdoc/>
    public void Shutdown(IPAddress ipAddress, Version veosVersion, CallOptions callOptions)
    {
        Initialize();
        Guard.GuardedCommand<(IPAddress, Version)>(
            ipAddress,
            ShutdownInternal,
            (ipAddress, veosVersion),
            $"Shutdown(IpAddress: {ipAddress}, VeosVersion: {veosVersion}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForConnections);
    }

    /// <summary>
    /// Returns a string that describes the factory.
    /// </summary>
    /// <returns>A string representation.</returns>
    public override String ToString()
    {
        // Reading CurrentVersion here triggers Initialize as a side effect.
        return $"VEOS Access Factory for VEOS {CurrentVersion}.";
    }

    internal void SendMessage(Internal.Messages.Message message, IPAddress? ipAddress = null)
    {
        eventForwarder?.SendMessage(message, ipAddress);
    }

    internal void SendEvent<T>(Action<T> action, T args, IPAddress ipAddress)
    {
        eventForwarder?.SendEvent<T>(action, args, ipAddress);
    }

    /// <summary>
    /// On SocketException a trace is sent and an empty string is returned, so ClientData.HostName
    /// may be empty.
    /// </summary>
    private static String GetDnsHostName()
    {
        try
        {
            return Dns.GetHostName();
        }
        catch (SocketException exception)
        {
            Utilities.SendTraceMessage("Could not get DNS host name. Reason: " + Utilities.GetReason(exception) + ".", null);
            return String.Empty;
        }
    }

    /// <summary>
    /// Callback given to EventForwarder; it drops messages below MinimalSeverity before raising the
    /// event.
    /// </summary>
    private void SendMessage(Messages.MessageEventArgs args)
    {
        if (ShouldMessageBeSent(args.Message.Severity))
        {
            MessageInternal?.Invoke(this, args);
        }
    }

    private void ConsoleOnCancelKeyPress(object? sender, ConsoleCancelEventArgs e)
    {
        eventForwarder?.TraceDirect($"Received console event {e.SpecialKey}.");
    }

    private void CurrentDomainOnDomainUnload(object? sender, EventArgs e)
    {
        eventForwarder?.TraceDirect("Received domain unload event.");
        eventForwarder?.Stop();
    }

    private void CurrentDomainOnProcessExit(object? sender, EventArgs e)
    {
        eventForwarder?.TraceDirect("Received process exit event.");
        eventForwarder?.Stop();
    }

    /// <summary>
    /// The forwarder is stopped only when the runtime reports that the exception terminates the
    /// process; other reports are only traced.
    /// </summary>
    private void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        eventForwarder?.TraceDirect($"Received unhandled exception event: {e.ExceptionObject}");
        if (e.IsTerminating)
        {
            eventForwarder?.Stop();
        }
    }

    /// <summary>
    /// Arguments are checked inside the guarded call so that invalid-argument exceptions pass
    /// through Guard like any other failure.
    /// </summary>
    private VeosAccess CreateVeosAccessInternal((IPAddress, Version) argument, InternalCallOptions callOptions)
    {
        (IPAddress ipAddress, Version veosVersion) = argument;
        if (ipAddress == null)
        {
            throw new VeosAccessInvalidArgumentException("The parameter ipAddress must not be null.");
        }
        if (veosVersion is null)
        {
            throw new VeosAccessInvalidArgumentException("The parameter veosVersion must not be null.");
        }
        return new VeosAccess(client, veosVersion, ipAddress);
    }

    private VeosEndPoint FindVeosEndPointInternal((IPAddress, Version) argument, InternalCallOptions callOptions)
    {
        (IPAddress ipAddress, Version veosVersion) = argument;
        if (ipAddress == null)
        {
            throw new VeosAccessInvalidArgumentException("The parameter ipAddress must not be null.");
        }
        if (veosVersion is null)
        {
            throw new VeosAccessInvalidArgumentException("The parameter veosVersion must not be null.");
        }

        (int port, _) = Utilities.GetSimulatorConnectInfo(ipAddress, veosVersion);
        using ISimulatorClient simulatorClient = Utilities.CreateSimulatorClient(client, ipAddress, port, veosVersion, null);
        using IServiceClient serviceClient = Utilities.CreateServiceClient(client, ipAddress);

        // The simulator and the service are queried at the same time. The first task to succeed
        // supplies the endpoint; if neither succeeds the result is null and the method throws. The
        // using declarations dispose both clients only after this wait.
        Task<VeosEndPoint> simulatorInfoTask = simulatorClient.GetInfoAsync(callOptions);
        Task<VeosEndPoint> serviceInfoTask = serviceClient.GetSimulatorInfoAsync(veosVersion, callOptions);
        VeosEndPoint? endPoint = Utilities.WaitForFirstSucceededAsync<VeosEndPoint>(new[] { simulatorInfoTask, serviceInfoTask }).GetAwaiter().GetResult();
        if (endPoint is not null)
        {
            return endPoint;
        }

        throw new VeosAccessException($"Could not find the following VEOS Simulator on {veosVersion}: {ipAddress}.");
    }

    private ScanResult ScanForVeosEndPointsInternal(Version veosVersion, InternalCallOptions callOptions)
    {
        if (veosVersion is null)
        {
            throw new VeosAccessInvalidArgumentException("The parameter veosVersion must not be null.");
        }

        // Broadcast discovery, so the result can hold any number of endpoints, including none.
        IBroadcastClient broadcastClient = Utilities.CreateBroadcastClient();
        IReadOnlyList<IVeosEndPoint> endPoints = broadcastClient.Broadcast(client, veosVersion, callOptions);
        return new ScanResult { EndPoints = endPoints };
    }

    /// <summary>
    /// Passes messages at or above MinimalSeverity. For example, with Warning an Info message is
    /// dropped while Warning and Error pass. Any other MinimalSeverity value lets every message
    /// through.
    /// </summary>
    private bool ShouldMessageBeSent(Messages.Severity severity)
    {
        return MinimalSeverity switch
        {
            Messages.Severity.Info => severity is Messages.Severity.Info or Messages.Severity.Warning or Messages.Severity.Error,
            Messages.Severity.Warning => severity is Messages.Severity.Warning or Messages.Severity.Error,
            Messages.Severity.Error => severity == Messages.Severity.Error,
            _ => true,
        };
    }

    private void ShutdownInternal((IPAddress, Version) argument, InternalCallOptions callOptions)
    {
        (IPAddress ipAddress, Version veosVersion) = argument;
        if (ipAddress == null)
        {
            throw new VeosAccessInvalidArgumentException("The parameter ipAddress must not be null.");
        }
        if (veosVersion is null)
        {
            throw new VeosAccessInvalidArgumentException("The parameter veosVersion must not be null.");
        }

        (int port, string executablePath) = Utilities.GetSimulatorConnectInfo(ipAddress, veosVersion);
        // For a loopback address the simulator is stopped locally through its executable, which
        // must exist on disk. Any other address goes through the remote path.
        if (IPAddress.IsLoopback(ipAddress))
        {
            if (String.IsNullOrWhiteSpace(executablePath) || !File.Exists(executablePath))
            {
                throw new VeosAccessException("Executable path for VEOS Simulator is invalid.");
            }
            Utilities.ShutdownLocalSimulator(executablePath, callOptions);
            return;
        }

        ShutdownRemoteInternal(ipAddress, port, veosVersion, callOptions);
    }

    private void ShutdownRemoteInternal(IPAddress ipAddress, int port, Version veosVersion, InternalCallOptions callOptions)
    {
        using IServiceClient serviceClient = Utilities.CreateServiceClient(client, ipAddress);
        using ISimulatorClient simulatorClient = Utilities.CreateSimulatorClient(client, ipAddress, port, veosVersion, null);

        // Both the service and the simulator are asked to shut down. One success is enough; the
        // method throws only if both fail.
        Task serviceShutdownTask = serviceClient.ShutdownSimulatorAsync(callOptions);
        Task simulatorShutdownTask = simulatorClient.ShutdownAsync(callOptions);
        bool succeeded = Utilities.WaitForFirstSucceededAsync(new[] { serviceShutdownTask, simulatorShutdownTask }).GetAwaiter().GetResult();
        if (succeeded)
        {
            return;
        }

        throw new VeosAccessException("Could not shutdown VEOS Simulator.");
    }

    /// <summary>
    /// Sets up the factory once, with a lock-free fast path once client is set.
    /// </summary>
    private void Initialize()
    {
        if (client != null)
        {
            return;
        }

        // Checked again under the lock so that two threads passing the first check create only one
        // forwarder. The check above skips the lock once setup has finished.
        lock (lockObject)
        {
            // This checks eventForwarder rather than client because client is assigned last. The
            // CurrentVersion read below re-enters Initialize on the same thread while client is
            // still null, and the reentrant lock lets it reach this check and return.
            if (eventForwarder != null)
            {
                return;
            }
            // Must exist before the CurrentVersion read below, so that the re-entry stops at the
            // check above.
            eventForwarder = new EventForwarder(SendMessage);

            Process process = Process.GetCurrentProcess();
            string processName = process.ProcessName;
            int processId = process.Id;
            string userName = Environment.UserName;
            string hostName = GetDnsHostName();

            Utilities.SendTraceMessage("DNS host name: " + hostName, null);
            Utilities.SendTraceMessage("Process name: " + processName, null);
            Utilities.SendTraceMessage($"Process id: {processId}", null);
            Utilities.SendTraceMessage("User name: " + userName, null);
            Utilities.SendTraceMessage($"VEOS version: {CurrentVersion}", null);
            ConfigurationWrapper.Instance.ShowConfigurationMessages();

            // Assigned after all setup steps, so the fast-path check above succeeds only once
            // setup is complete.
            client = new ClientData
            {
                HostName = hostName,
                ProcessId = process.Id,
                ProcessName = processName,
                UserName = userName,
            };

            // These hooks stop the forwarder on domain unload, process exit or a terminating
            // exception; Ctrl+C is only traced.
            AppDomain.CurrentDomain.DomainUnload += CurrentDomainOnDomainUnload;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            AppDomain.CurrentDomain.ProcessExit += CurrentDomainOnProcessExit;
            Console.CancelKeyPress += ConsoleOnCancelKeyPress;
        }
    }
}
