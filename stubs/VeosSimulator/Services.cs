// Part of the VEOS Simulator stand-in (see Program.cs): the two gRPC services.
using Grpc.Core;
using torneTec.Veos.Contracts.VeosKernel;
using Service = torneTec.Veos.Contracts.VeosConnectionService;

namespace VeosSimulator;

internal sealed class KernelService(Simulator simulator) : VeosKernelService.VeosKernelServiceBase
{
    private static Fault Ok => new() { Kind = FaultKind.Ok };

    private static Fault Error(string message) => new() { Kind = FaultKind.Error, Message = message };

    public override async Task Connect(ConnectRequest request, IServerStreamWriter<ConnectStreamResponse> responseStream, ServerCallContext context)
    {
        var client = simulator.Add(responseStream);
        try
        {
            await Simulator.Send(client, new ConnectStreamResponse
            {
                ConnectResponse = new ConnectResponse
                {
                    Fault = Ok,
                    SimulatorInfo = simulator.Info,
                    Settings = new SimulationSettings { RealTimeFactor = 1 },
                    State = simulator.State,
                    ExecutableApplication = simulator.Application,
                }
            });
            await Task.Delay(Timeout.Infinite, context.CancellationToken);
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            simulator.Remove(client);
        }
    }

    public override Task<DisconnectResponse> Disconnect(DisconnectRequest request, ServerCallContext context)
        => Task.FromResult(new DisconnectResponse { Fault = Ok });

    public override Task<GetInfoResponse> GetInfo(GetInfoRequest request, ServerCallContext context)
        => Task.FromResult(new GetInfoResponse { Fault = Ok, SimulatorInfo = simulator.Info });

    public override Task<GetSimulationStateResponse> GetSimulationState(GetSimulationStateRequest request, ServerCallContext context)
        => Task.FromResult(new GetSimulationStateResponse { Fault = Ok, SimulationState = simulator.State });

    public override async Task<PreLoadResponse> Initialize(IAsyncStreamReader<PreLoadRequest> requestStream, ServerCallContext context)
    {
        string osaFilePath = null;
        long length = 0;
        while (await requestStream.MoveNext(context.CancellationToken))
        {
            var request = requestStream.Current;
            if (request.OneofCase == PreLoadRequest.OneofOneofCase.Metadata)
            {
                osaFilePath = request.Metadata.OsaFilePath;
            }
            else if (request.Bytes.IsEmpty)
            {
                break;
            }
            else
            {
                length += request.Bytes.Length;
            }
        }
        if (string.IsNullOrEmpty(osaFilePath) || length == 0)
        {
            return new PreLoadResponse { Fault = Error("No OSA file was received.") };
        }
        if (simulator.State is not (SimulationState.Unloaded or SimulationState.PreLoaded))
        {
            return new PreLoadResponse { Fault = Error($"An application cannot be pre-loaded in state {simulator.State}.") };
        }
        var application = new ExecutableApplication
        {
            Id = Guid.NewGuid().ToString(),
            Name = Path.GetFileNameWithoutExtension(osaFilePath),
            FilePath = osaFilePath,
        };
        await simulator.Publish(new ConnectStreamResponse { PreLoading = new PreLoading { OsaFileName = Path.GetFileName(osaFilePath) } });
        simulator.SetApplication(application);
        await simulator.Publish(new ConnectStreamResponse { PreLoaded = new PreLoaded { ExecutableApplication = application } });
        return new PreLoadResponse { Fault = Ok, ExecutableApplication = application, StateChanged = true };
    }

    public override async Task<LoadResponse> Load(LoadRequest request, ServerCallContext context)
    {
        if (!simulator.ChangeState(SimulationState.PreLoaded, SimulationState.Stopped))
        {
            return new LoadResponse { Fault = Error($"No pre-loaded application to load (state {simulator.State}).") };
        }
        await simulator.Publish(new ConnectStreamResponse { Loading = new Loading() }, new ConnectStreamResponse { Loaded = new Loaded() });
        return new LoadResponse { Fault = Ok, StateChanged = true };
    }

    public override async Task<StartResponse> Start(StartRequest request, ServerCallContext context)
    {
        if (!simulator.ChangeState(SimulationState.Stopped, SimulationState.Running))
        {
            return new StartResponse { Fault = Ok, StateChanged = false };
        }
        await simulator.Publish(new ConnectStreamResponse { Starting = new Starting() }, new ConnectStreamResponse { Started = new Started() });
        return new StartResponse { Fault = Ok, StateChanged = true };
    }
}

internal sealed class ConnectionService(Simulator simulator) : Service.VeosConnectionService.VeosConnectionServiceBase
{
    public override async Task GetSimulatorInfo(Service.GetSimulatorInfoRequest request, IServerStreamWriter<Service.GetSimulatorInfoStreamResponse> responseStream, ServerCallContext context)
    {
        var response = new Service.GetSimulatorInfoResponse();
        if (Version.TryParse(request.Version, out var requested) && requested.ToString(2) == Version.Parse(simulator.Version).ToString(2))
        {
            response.Fault = new Service.Fault { Kind = Service.FaultKind.Ok };
            response.SimulatorInfo = new Service.SimulatorInfo
            {
                HostName = Environment.MachineName,
                RootDirectoryPath = AppContext.BaseDirectory,
                ExecutablePath = Environment.ProcessPath ?? string.Empty,
                Version = simulator.Version,
                SimulatorPort = simulator.Port,
            };
        }
        else
        {
            response.Fault = new Service.Fault { Kind = Service.FaultKind.Error, Message = $"No VEOS Simulator {request.Version} is installed." };
        }
        await responseStream.WriteAsync(new Service.GetSimulatorInfoStreamResponse { Response = response });
    }
}
