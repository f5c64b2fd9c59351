/*
 * Drives a VEOS simulator through a gRPC kernel service. Each command builds a request that
 * carries this instance's `Client` identity and sends it with the caller's deadline and
 * cancellation. It then passes the response's `Fault` to `CheckFault`, which throws unless the
 * kind is Ok. `ConnectAsync` opens a server stream and reads events until the connect response
 * arrives. If the simulator's version nearly matches, it hands the same stream to a background
 * thread, which keeps forwarding lifecycle, setting, time and file events to the objects reached
 * through `veosAccess`. `Dispose` ends that thread through a shared cancellation source before it
 * releases the channel.
 */
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

using torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Simulation;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;
using torneTec.Veos.Contracts.VeosKernel;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using Grpc.Core;


using SimulationSetting = torneTec.Veos.Contracts.VeosKernel.SimulationSetting;
using SimulationSettings = torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Simulation.SimulationSettings;
using SimulationState = torneTec.Common.ProductApis.VeosSimulationAccess.Simulation.SimulationState;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Grpc;

using CallOptions = global::Grpc.Core.CallOptions;

internal class GrpcSimulatorClient : ISimulatorClient
{
    /// <summary>
    /// `veosAccess` may be null. Every use of it goes through `?.`, so connection-loss, file,
    /// simulation and setting events are then dropped.
    /// </summary>
    public GrpcSimulatorClient(ClientData clientData, IPAddress ipAddress, int port, Version veosVersion, VeosAccess veosAccess = null)
    {
        // The GUID is created once per instance, and this one `Client` message is attached to
        // every request. The server therefore sees all calls from this object as one client,
        // distinct from other instances in the same process.
        client = new Client
        {
            ClientId = Guid.NewGuid().ToString(),
            HostName = clientData.HostName,
            ProcessId = clientData.ProcessId,
            ProcessName = clientData.ProcessName,
            UserName = clientData.UserName
        };
        this.ipAddress = ipAddress;
        this.veosVersion = veosVersion;
        this.veosAccess = veosAccess;
        // Built once so the thread name and its start and stop trace messages match.
        callbacksThreadName = $"Callbacks Thread for VEOS Simulator {veosVersion} on {ipAddress}";
        channel = new GrpcChannelAdapter(ipAddress, port);
        grpcClient = new VeosKernelService.VeosKernelServiceClient(channel);
    }

    /// <summary>
    /// The order matters. `closing` is set before cancelling, so the callbacks thread sees it when
    /// its stream ends and does not report a lost connection. `Interlocked.Exchange` hands the
    /// thread out only once, so a repeated `Dispose` skips `Join`. Joining before disposing the
    /// channel keeps the thread from reading a released channel.
    /// </summary>
    public void Dispose()
    {
        closing = true;
        cancellationTokenSource.Cancel();
        Interlocked.Exchange(ref callbacksThread, null)?.Join();
        channel.Dispose();
    }

    /// <summary>
    /// Blocks the calling thread until the asynchronous connect finishes; exceptions surface
    /// unwrapped through `GetResult`.
    /// </summary>
    public InternalConnectResult Connect(ConnectSettings settings, InternalCallOptions callOptions)
        => ConnectAsync(settings, callOptions).GetAwaiter().GetResult();

    public async Task<InternalConnectResult> ConnectAsync(ConnectSettings settings, InternalCallOptions callOptions)
    {
        var request = new ConnectRequest
        {
            Client = client,
            ReceivePeriodicSimulationTime = settings.ReceivePeriodicSimulationTime
        };
        ConnectResponse response;
        IAsyncStreamReader<ConnectStreamResponse> streamReader;
        // While connecting, cancelling the caller's token cancels the instance-wide source. That
        // also ends the stream the callbacks thread would later read. The registration is disposed
        // on leaving the block, so the caller's token has no effect after connect.
        await using (callOptions.CancellationToken.Register(cancellationTokenSource.Cancel).ConfigureAwait(false))
        {
            // The call is bound to the instance token, not the caller's, so the stream can outlive
            // this method and serve the callbacks thread.
            var call = grpcClient.Connect(request, cancellationToken: cancellationTokenSource.Token);
            streamReader = call.ResponseStream;
            // Events that arrive before the connect response are dispatched as usual. If the
            // stream ends first, a synthesized Error fault comes back, and `CheckFault` below
            // turns it into an exception.
            response = await HandleCallbacksAsync(streamReader, callOptions.CancellationToken)
                .ConfigureAwait(false);
        }

        CheckFault(response.Fault);
        if (response.SimulatorInfo is null)
            throw new VeosAccessException("Could not find VEOS Simulator information in connect response.");
        if (response.Settings is null)
            throw new VeosAccessException("Could not find simulation settings in connect response.");
        // `Version.TryParse` needs at least a major and minor part; anything else fails the
        // connect.
        if (!Version.TryParse(response.SimulatorInfo.Version, out var version))
            throw new VeosAccessException(
                $"Could not determine version of the currently running VEOS Simulator on {ipAddress}.");
        // Only on a matching version does any thread keep reading the stream. Otherwise no events
        // are handled after connect, though the result is still returned.
        if (Utilities.EqualsNearly(version, veosVersion))
        {
            callbacksThread = new Thread(DoHandlingCallbacks) { IsBackground = true, Name = callbacksThreadName };
            // The stream reader is passed as an `object` parameter; `DoHandlingCallbacks` casts it
            // back.
            callbacksThread.Start(streamReader);
        }
        // An absent elapsed-time message becomes `TimeSpan.Zero` rather than failing.
        var connectResult = new ConnectResult
            {
                EndPoint = response.SimulatorInfo.Convert(ipAddress),
                ElapsedRealTimeSinceSimulationStart = response.ElapsedRealTimeSinceSimulationStart?.ToTimeSpan() ?? TimeSpan.Zero,
                ExecutableApplication = response.ExecutableApplication.Convert(),
                Files = response.Files.Convert(),
                State = response.State.Convert()
            };
        // All times come in nanoseconds and are wrapped as `SimulationTime`, for example
        // `StopTimeInNanoseconds` 5000000000 gives a stop time of 5 s.
        return new InternalConnectResult
        {
            AccelerationFactor = Factor.FromDouble(response.Settings.RealTimeFactor),
            ConnectResult = connectResult,
            CurrentTime = SimulationTime.FromNanoseconds(response.Settings.SimulationTimeInNanoseconds),
            IsBusLoggingEnabled = response.Settings.BusLog,
            IsEventTracingEnabled = response.Settings.EventTrace,
            IsSimulationLoggingEnabled = response.Settings.SimLog,
            IsXcpLoggingEnabled = response.Settings.XcpLog,
            PauseTime = SimulationTime.FromNanoseconds(response.Settings.PauseTimeInNanoseconds),
            SimulationState = response.State.Convert(),
            StepTime = SimulationTime.FromNanoseconds(response.Settings.StepTimeInNanoseconds),
            StopTime = SimulationTime.FromNanoseconds(response.Settings.StopTimeInNanoseconds)
        };
    }

    /// <summary>
    /// Never throws. Any failure, including a deadline or cancellation, is reduced to a trace
    /// message. The response fault is not checked.
    /// </summary>
    public void Disconnect(InternalCallOptions callOptions)
    {
        try
        {
            var request = new DisconnectRequest { Client = client };
            grpcClient.Disconnect(request, CreateCallOptions(callOptions));
        }
        catch (Exception exception)
        {
            Utilities.SendTraceMessage(
                "Could not disconnect. The following exception will be ignored: " + Utilities.GetReason(exception),
                ipAddress);
        }
    }

    public async Task<VeosEndPoint> GetInfoAsync(InternalCallOptions callOptions)
    {
        var request = new GetInfoRequest { Client = client };
        var response = await grpcClient.GetInfoAsync(request, CreateCallOptions(callOptions)).ConfigureAwait(false);
        CheckFault(response.Fault);
        // The endpoint is tagged with the address this client was built with, not one reported by
        // the server.
        return response.SimulatorInfo.Convert(ipAddress);
    }

    public SimulationState GetState(InternalCallOptions callOptions)
    {
        var request = new GetSimulationStateRequest {Client = client};
        var response = grpcClient.GetSimulationState(request, CreateCallOptions(callOptions));
        CheckFault(response.Fault);
        return response.SimulationState.Convert();
    }

    /// <summary>
    /// The request stream protocol works like this. The first message carries only metadata. The
    /// same request object, metadata included, is then rewritten with each file chunk. A final
    /// message with empty bytes marks the end, and only then is the single response awaited.
    /// </summary>
    public async Task<IExecutableApplication> PreLoadAsync(string osaFilePath, InternalCallOptions callOptions)
    {
        var request = new PreLoadRequest {Metadata = new PreLoadRequest.Types.Metadata {Client = client, OsaFilePath = osaFilePath}};
        var call = grpcClient.Initialize(CreateCallOptions(callOptions));
        await call.RequestStream.WriteAsync(request, callOptions.CancellationToken).ConfigureAwait(false);
        // 64 KiB per message, for example a 150 KiB file goes out as 64, 64 and 22 KiB chunks
        // followed by the empty terminator.
        const int chunkLength = 64 * 1024;
        var buffer = new byte[chunkLength];
        // The file is opened only after the metadata message is sent. A missing file therefore
        // throws here, with the call already open.
        await using (var file = System.IO.File.OpenRead(osaFilePath))
        {
            for (;;)
            {
                var actualChunkLength = await file.ReadAsync(buffer.AsMemory(0, chunkLength), 
                    callOptions.CancellationToken).ConfigureAwait(false);
                // `ReadAsync` returns 0 at end of file, which ends the loop; an empty file sends
                // no data chunks at all.
                if (actualChunkLength <= 0) break;
                // `CopyFrom` copies the slice, so refilling `buffer` on the next read does not
                // change bytes already handed to the stream.
                request.Bytes = ByteString.CopyFrom(buffer, 0, actualChunkLength);
                await call.RequestStream.WriteAsync(request, callOptions.CancellationToken)
                    .ConfigureAwait(false);
            }
        }
        // The empty-bytes message is the end marker and must follow all data chunks.
        request.Bytes = ByteString.Empty;
        await call.RequestStream.WriteAsync(request, callOptions.CancellationToken).ConfigureAwait(false);
        var response = await call.ResponseAsync.ConfigureAwait(false);
        CheckFault(response.Fault);
        var executableApplication = response.ExecutableApplication.Convert();
        // A missing application in an otherwise Ok response is treated as an error here instead of
        // returning null.
        return executableApplication ?? throw new InvalidOperationException("Executable application should not be null.");
    }

    public void Load(InternalCallOptions callOptions)
    {
        var request = new LoadRequest {Client = client};
        var response = grpcClient.Load(request, CreateCallOptions(callOptions));
        CheckFault(response.Fault);
    }

    public StateChangeResult Unload(InternalCallOptions callOptions)
    {
        var request = new UnloadRequest {Client = client};
        var response = grpcClient.Unload(request, CreateCallOptions(callOptions));
        CheckFault(response.Fault);
        // `StateChanged` is passed through as the server reports it. A false value is not an
        // error, since only a non-Ok fault throws.
        return new StateChangeResult { StateChanged = response.StateChanged };
    }

    public StateChangeResult Start(InternalCallOptions callOptions)
    {
        var request = new StartRequest {Client = client};
        var response = grpcClient.Start(request, CreateCallOptions(callOptions));
        CheckFault(response.Fault);
        return new StateChangeResult {StateChanged = response.StateChanged};
    }

    public StateChangeResult Pause(InternalCallOptions callOptions)
    {
        var request = new PauseRequest {Client = client};
        var response = grpcClient.Pause(request, CreateCallOptions(callOptions));
        CheckFault(response.Fault);
        return new StateChangeResult {StateChanged = response.StateChanged};
    }

    public StateChangeResult Step(InternalCallOptions callOptions)
    {
        var request = new StepRequest {Client = client};
        var response = grpcClient.Step(request, CreateCallOptions(callOptions));
        CheckFault(response.Fault);
        return new StateChangeResult {StateChanged = response.StateChanged};
    }

    public StateChangeResult Stop(InternalCallOptions callOptions)
    {
        var request = new StopRequest {Client = client};
        var response = grpcClient.Stop(request, CreateCallOptions(callOptions));
        CheckFault(response.Fault);
        return new StateChangeResult {StateChanged = response.StateChanged};
    }

    /// <summary>
    /// Each setter fills exactly one field of the `SimulationSetting` oneof, so one request changes
    /// one setting.
    /// </summary>
    public SetSimulationSettingResult SetRealTimeFactor(Factor realTimeFactor, InternalCallOptions callOptions)
        => SetSimulationSetting(new SimulationSetting {RealTimeFactor = realTimeFactor.Value}, callOptions);

    public SetSimulationSettingResult SetPauseTime(SimulationTime pauseTime, InternalCallOptions callOptions)
        => SetSimulationSetting(new SimulationSetting {PauseTimeInNanoseconds = pauseTime.TotalNanoseconds}, callOptions);

    public SetSimulationSettingResult SetStepTime(SimulationTime stepTime, InternalCallOptions callOptions)
        => SetSimulationSetting(new SimulationSetting {StepTimeInNanoseconds = stepTime.TotalNanoseconds}, callOptions);

    public SetSimulationSettingResult SetStopTime(SimulationTime stopTime, InternalCallOptions callOptions)
        => SetSimulationSetting(new SimulationSetting {StopTimeInNanoseconds = stopTime.TotalNanoseconds}, callOptions);

    public SetSimulationSettingResult SetBusLog(bool busLog, InternalCallOptions callOptions)
        => SetSimulationSetting(new SimulationSetting {BusLog = busLog}, callOptions);

    public SetSimulationSettingResult SetSimLog(bool simLog, InternalCallOptions callOptions)
        => SetSimulationSetting(new SimulationSetting {SimLog = simLog}, callOptions);

    public SetSimulationSettingResult SetXcpLog(bool xcpLog, InternalCallOptions callOptions)
        => SetSimulationSetting(new SimulationSetting {XcpLog = xcpLog}, callOptions);

    public SetSimulationSettingResult SetEventTrace(bool eventTrace, InternalCallOptions callOptions)
        => SetSimulationSetting(new SimulationSetting {EventTrace = eventTrace}, callOptions);

    /// <summary>
    /// `Force` is always true, so callers cannot request a non-forced shutdown through this client.
    /// </summary>
    public async Task ShutdownAsync(InternalCallOptions callOptions)
    {
        var request = new ShutdownRequest { Client = client, Force = true };
        var response = await grpcClient.ShutdownAsync(request, CreateCallOptions(callOptions)).ConfigureAwait(false);
        CheckFault(response.Fault);
    }

    /// <summary>
    /// gRPC deadlines are given as UTC `DateTime`. The offset-based deadline is converted so the
    /// timeout is the same regardless of local time zone.
    /// </summary>
    private static CallOptions CreateCallOptions(InternalCallOptions callOptions)
        => new(deadline: callOptions.Deadline.UtcDateTime, cancellationToken: callOptions.CancellationToken);

    /// <summary>
    /// Shared by all `Set*` methods. `SettingChanged` is reported back rather than treated as a
    /// failure when false.
    /// </summary>
    private SetSimulationSettingResult SetSimulationSetting(SimulationSetting simulationSetting,
        InternalCallOptions callOptions)
    {
        var request = new SetSimulationSettingRequest {Client = client, SimulationSetting = simulationSetting};
        var response = grpcClient.SetSimulationSetting(request, CreateCallOptions(callOptions));
        CheckFault(response.Fault);
        return new SetSimulationSettingResult {SimulationSettingChanged = response.SettingChanged};
    }

    /// <summary>
    /// A response without a fault is treated as an error. `NotConnected` first notifies
    /// `veosAccess` so its owner learns the connection is gone, and then throws like every other
    /// non-Ok kind, carrying the server's message.
    /// </summary>
    private void CheckFault(Fault fault)
    {
        if (fault is null)
            throw new VeosAccessException("Could not find fault information in VEOS Simulator response.");
        if (fault.Kind == FaultKind.NotConnected)
            veosAccess?.OnConnectionLost();
        if (fault.Kind != FaultKind.Ok)
            throw new VeosAccessException(fault.Message);
    }

    /// <summary>
    /// Serves two roles. During connect it returns at the first connect response. On the callbacks
    /// thread it runs until the stream ends or throws. Cancelling the token makes `MoveNext` throw
    /// instead of returning false.
    /// </summary>
    private async Task<ConnectResponse> HandleCallbacksAsync(IAsyncStreamReader<ConnectStreamResponse> streamReader,
        CancellationToken cancellationToken)
    {
        // False from `MoveNext` means the server closed the stream normally.
        while (await streamReader.MoveNext(cancellationToken).ConfigureAwait(false))
        {
            var connectStreamResponse = streamReader.Current;
            switch (connectStreamResponse.ResponseCase)
            {
            case ConnectStreamResponse.ResponseOneofCase.ConnectResponse:
                return connectStreamResponse.ConnectResponse;
            case ConnectStreamResponse.ResponseOneofCase.Message:
                // Simulator messages are converted with this client's address and published
                // through `Utilities`, not through the simulation object.
                Utilities.SendMessage(connectStreamResponse.Message.Convert(ipAddress), ipAddress);
                break;
            case ConnectStreamResponse.ResponseOneofCase.PreLoaded:
                OnPreLoaded(connectStreamResponse.PreLoaded);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Loaded:
                OnLoaded(connectStreamResponse.Loaded);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Unloaded:
                OnUnloaded(connectStreamResponse.Unloaded);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Started:
                OnStarted(connectStreamResponse.Started);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Stopped:
                OnStopped(connectStreamResponse.Stopped);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Paused:
                OnPaused(connectStreamResponse.Paused);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Continued:
                OnContinued(connectStreamResponse.Continued);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Terminated:
                OnTerminated(connectStreamResponse.Terminated);
                break;
            case ConnectStreamResponse.ResponseOneofCase.SimulationSettingChanged:
                OnSimulationSettingChanged(connectStreamResponse.SimulationSettingChanged);
                break;
            // These periodic time updates correspond to `ReceivePeriodicSimulationTime` in the
            // connect request.
            case ConnectStreamResponse.ResponseOneofCase.SimulationTimeInNanoseconds:
                OnSimulationTimeChanged(connectStreamResponse.SimulationTimeInNanoseconds);
                break;
            case ConnectStreamResponse.ResponseOneofCase.PreLoading:
                OnPreLoading(connectStreamResponse.PreLoading);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Loading:
                OnLoading(connectStreamResponse.Loading);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Unloading:
                OnUnloading(connectStreamResponse.Unloading);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Starting:
                OnStarting(connectStreamResponse.Starting);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Stopping:
                OnStopping(connectStreamResponse.Stopping);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Pausing:
                OnPausing(connectStreamResponse.Pausing);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Continuing:
                OnContinuing(connectStreamResponse.Continuing);
                break;
            case ConnectStreamResponse.ResponseOneofCase.Terminating:
                OnTerminating(connectStreamResponse.Terminating);
                break;
            case ConnectStreamResponse.ResponseOneofCase.File:
                OnFile(connectStreamResponse.File);
                break;
            // These two kinds are received but deliberately ignored; they produce no trace.
            case ConnectStreamResponse.ResponseOneofCase.ApplicationProcessSettingChanged:
                break;
            case ConnectStreamResponse.ResponseOneofCase.Ping:
                break;
            // Unknown or empty cases are traced and the loop keeps reading, so a newer server's
            // event kinds do not break the stream.
            case ConnectStreamResponse.ResponseOneofCase.None:
            default:
                Utilities.SendTraceMessage($"Unhandled event: {connectStreamResponse.ResponseCase}.", ipAddress);
                break;
            }
        }
        // Reached only when the stream ends before a connect response. The Error fault makes the
        // caller's `CheckFault` throw.
        return new ConnectResponse
            {Fault = new Fault {Kind = FaultKind.Error, Message = "Could not get connect response."}};
    }

    /// <summary>
    /// A pre-load event whose application converts to null is dropped instead of being forwarded.
    /// </summary>
    private void OnPreLoaded(PreLoaded preLoaded)
    {
        var executableApplication = preLoaded.ExecutableApplication.Convert();
        if (executableApplication is not null)
            Simulation?.OnPreLoaded(executableApplication);
    }

    private void OnLoaded(Loaded loaded)
        => Simulation?.OnLoaded(SimulationTime.FromNanoseconds(loaded.SimulationTimeInNanoseconds));

    /// <summary>
    /// Unloaded, terminated, stopped and paused events carry both the simulation time and the real
    /// time elapsed since start; the transitional events below carry only the simulation time.
    /// </summary>
    private void OnUnloaded(Unloaded unloaded)
        => Simulation?.OnUnloaded(SimulationTime.FromNanoseconds(unloaded.SimulationTimeInNanoseconds),
            unloaded.ElapsedRealTimeSinceSimulationStart.ToTimeSpan());

    private void OnStarted(Started started)
        => Simulation?.OnStarted(SimulationTime.FromNanoseconds(started.SimulationTimeInNanoseconds));

    private void OnContinued(Continued continued)
        => Simulation?.OnContinued(SimulationTime.FromNanoseconds(continued.SimulationTimeInNanoseconds));

    private void OnTerminated(Terminated terminated)
        => Simulation?.OnTerminated(SimulationTime.FromNanoseconds(terminated.SimulationTimeInNanoseconds),
            terminated.ElapsedRealTimeSinceSimulationStart.ToTimeSpan());

    private void OnStopped(Stopped stopped)
        => Simulation?.OnStopped(SimulationTime.FromNanoseconds(stopped.SimulationTimeInNanoseconds),
            stopped.ElapsedRealTimeSinceSimulationStart.ToTimeSpan());

    private void OnPaused(Paused paused)
        => Simulation?.OnPaused(SimulationTime.FromNanoseconds(paused.SimulationTimeInNanoseconds),
            paused.ElapsedRealTimeSinceSimulationStart.ToTimeSpan());

    private void OnPreLoading(PreLoading preLoading) =>
        Simulation?.OnPreLoading(preLoading.OsaFileName);

    private void OnLoading(Loading loading) =>
        Simulation?.OnLoading(SimulationTime.FromNanoseconds(loading.SimulationTimeInNanoseconds));

    private void OnUnloading(Unloading unloading) =>
        Simulation?.OnUnloading(SimulationTime.FromNanoseconds(unloading.SimulationTimeInNanoseconds));

    private void OnStarting(Starting starting) =>
        Simulation?.OnStarting(SimulationTime.FromNanoseconds(starting.SimulationTimeInNanoseconds));

    private void OnStopping(Stopping stopping) =>
        Simulation?.OnStopping(SimulationTime.FromNanoseconds(stopping.SimulationTimeInNanoseconds));

    private void OnPausing(Pausing pausing) =>
        Simulation?.OnPausing(SimulationTime.FromNanoseconds(pausing.SimulationTimeInNanoseconds));

    private void OnContinuing(Continuing continuing) =>
        Simulation?.OnContinuing(SimulationTime.FromNanoseconds(continuing.SimulationTimeInNanoseconds));

    private void OnTerminating(Terminating terminating) =>
        Simulation?.OnTerminating(SimulationTime.FromNanoseconds(terminating.SimulationTimeInNanoseconds));

    /// <summary>
    /// File events go to `veosAccess` itself, not to the simulation object.
    /// </summary>
    private void OnFile(AdditionalFile file)
        => veosAccess?.OnFile(file.Convert());

    /// <summary>
    /// Only the one field set in the oneof is forwarded, and an empty setting is ignored. The
    /// real-time factor arrives as a double and is wrapped as a `Factor`.
    /// </summary>
    private void OnSimulationSettingChanged(SimulationSettingChanged simulationSettingChanged)
    {
        var setting = simulationSettingChanged.SimulationSetting;
        switch (setting.SettingCase)
        {
        case SimulationSetting.SettingOneofCase.None:
            break;
        case SimulationSetting.SettingOneofCase.BusLog:
            SimulationSettings?.OnBusLogChanged(setting.BusLog);
            break;
        case SimulationSetting.SettingOneofCase.SimLog:
            SimulationSettings?.OnSimLogChanged(setting.SimLog);
            break;
        case SimulationSetting.SettingOneofCase.XcpLog:
            SimulationSettings?.OnXcpLogChanged(setting.XcpLog);
            break;
        case SimulationSetting.SettingOneofCase.EventTrace:
            SimulationSettings?.OnEventTraceChanged(setting.EventTrace);
            break;
        case SimulationSetting.SettingOneofCase.RealTimeFactor:
            SimulationSettings?.OnAccelerationFactorChanged(Factor.FromDouble(setting.RealTimeFactor));
            break;
        case SimulationSetting.SettingOneofCase.PauseTimeInNanoseconds:
            SimulationSettings?.OnPauseTimeChanged(SimulationTime.FromNanoseconds(setting.PauseTimeInNanoseconds));
            break;
        case SimulationSetting.SettingOneofCase.StepTimeInNanoseconds:
            SimulationSettings?.OnStepTimeChanged(SimulationTime.FromNanoseconds(setting.StepTimeInNanoseconds));
            break;
        case SimulationSetting.SettingOneofCase.StopTimeInNanoseconds:
            SimulationSettings?.OnStopTimeChanged(SimulationTime.FromNanoseconds(setting.StopTimeInNanoseconds));
            break;
        }
    }

    /// <summary>
    /// Time ticks go to the settings object, not to the simulation's lifecycle handlers.
    /// </summary>
    private void OnSimulationTimeChanged(long simulationTimeInNanoseconds)
        => SimulationSettings?.OnSimulationTimeChanged(SimulationTime.FromNanoseconds(simulationTimeInNanoseconds));

    /// <summary>
    /// Looked up on every event. If `veosAccess` is null or its simulation is another
    /// implementation, the `as` cast yields null and the event is dropped.
    /// </summary>
    private Simulation.Simulation Simulation => veosAccess?.Simulation as Simulation.Simulation;

    /// <summary>
    /// The cast to the internal settings type gives null for any other implementation, and the
    /// setting event is then dropped.
    /// </summary>
    private SimulationSettings SimulationSettings => veosAccess?.Simulation.SimulationSettings as SimulationSettings;

    /// <summary>
    /// This is the callbacks thread body. It runs until the stream ends or throws. Both outcomes
    /// report a lost connection, unless `Dispose` has set `closing`, in which case the end is
    /// expected and stays silent.
    /// </summary>
    private void DoHandlingCallbacks(object param)
    {
        Utilities.SendTraceMessage(callbacksThreadName + " started.", null);
        try
        {
            // Guards the untyped thread parameter; a wrong type ends the thread through the catch
            // below.
            if (param is not IAsyncStreamReader<ConnectStreamResponse> streamReader)
                throw new InvalidOperationException("Invalid type.");
            // Blocking on the async loop is acceptable here because this dedicated thread has
            // nothing else to do. Any connect response it returns is discarded.
            _ = HandleCallbacksAsync(streamReader, cancellationTokenSource.Token).GetAwaiter().GetResult();
            if (!closing) veosAccess?.OnConnectionLost();
        }
        catch (Exception exception)
        {
            // Cancellation by `Dispose` also lands here, which is why the `closing` check is
            // repeated.
            Utilities.SendTraceMessage(
                "The following exception occurred in event receiver: " + Utilities.GetReason(exception), ipAddress);
            if (!closing) veosAccess?.OnConnectionLost();
        }
        Utilities.SendTraceMessage(callbacksThreadName + " stopped.", null);
    }

    private readonly string callbacksThreadName;
    /// <summary>
    /// Shared by the connect call, and therefore by the event stream. It is cancelled by `Dispose`,
    /// and by the caller's token only while `ConnectAsync` runs.
    /// </summary>
    private readonly CancellationTokenSource cancellationTokenSource = new();
    /// <summary>
    /// Volatile because `Dispose` writes it on one thread while the callbacks thread reads it.
    /// </summary>
    private volatile bool closing;
    private readonly GrpcChannelAdapter channel;
    private readonly Client client;
    /// <summary>
    /// Not readonly because `Dispose` swaps it to null. It stays null if the version check in
    /// `ConnectAsync` fails.
    /// </summary>
    private Thread callbacksThread;
    private readonly VeosKernelService.VeosKernelServiceClient grpcClient;
    private readonly IPAddress ipAddress;
    private readonly VeosAccess veosAccess;
    private readonly Version veosVersion;
}
