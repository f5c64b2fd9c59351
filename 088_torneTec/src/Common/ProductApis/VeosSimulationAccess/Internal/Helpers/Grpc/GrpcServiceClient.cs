/*
 * Calls a remote VEOS Simulation Service over gRPC for a single client, over a channel to the
 * shared service port at the given IP address. Each of the three operations sends a request that
 * carries the converted client data. It then reads a server stream, passing each progress message
 * to Utilities.SendMessage until the first final response arrives. Every final response must carry
 * a fault record: a missing one, or any kind other than Ok, becomes a VeosAccessException.
 * Disposing the instance disposes the channel that all calls share.
 */
using torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions;
using torneTec.Veos.Contracts.VeosConnectionService;
using torneTec.Veos.Simulator.SharedDataDefinitions;
using Grpc.Core;
using System.Net;
using static torneTec.Veos.Contracts.VeosConnectionService.VeosConnectionService;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Grpc;

using CallOptions = global::Grpc.Core.CallOptions;

internal sealed class GrpcServiceClient : IServiceClient
{
    readonly GrpcChannelAdapter channel;
    readonly Client client;
    readonly IPAddress ipAddress;
    readonly VeosConnectionServiceClient serviceClient;

    public GrpcServiceClient(ClientData clientData, IPAddress ipAddress)
    {
        this.ipAddress = ipAddress;
        // The client data is converted once here and the same message is reused in every request.
        client = ProtobufConverter.Convert(clientData);
        channel = new GrpcChannelAdapter(this.ipAddress, SharedVeosEnvironment.ServicePort);
        serviceClient = new VeosConnectionServiceClient(channel);
    }

    public void Dispose()
    {
        channel.Dispose();
    }

    public async Task<VeosEndPoint> GetSimulatorInfoAsync(Version veosVersion, InternalCallOptions callOptions)
    {
        Utilities.SendTraceMessage($"Getting information about VEOS Simulator {veosVersion} from VEOS Simulation Service on {ipAddress}...", ipAddress);

        var call = serviceClient.GetSimulatorInfo(new GetSimulatorInfoRequest { Client = client, Version = veosVersion.ToString() }, CreateCallOptions(callOptions));
        GetSimulatorInfoResponse? response = null;
        // Cases other than Response or Message are skipped. If the stream ends with no Response,
        // response stays null and CheckForFault throws because the fault is missing.
        while (await call.ResponseStream.MoveNext(callOptions.CancellationToken).ConfigureAwait(false))
        {
            GetSimulatorInfoStreamResponse streamResponse = call.ResponseStream.Current;
            if (streamResponse.ResponseCase == GetSimulatorInfoStreamResponse.ResponseOneofCase.Response)
            {
                response = streamResponse.Response;
                break;
            }
            else if (streamResponse.ResponseCase == GetSimulatorInfoStreamResponse.ResponseOneofCase.Message)
            {
                Utilities.SendMessage(ProtobufConverter.Convert(streamResponse.Message, ipAddress), ipAddress);
            }
        }
        // The fault is checked before the simulator info, so an error message from the service
        // takes precedence over the generic missing-info error.
        CheckForFault(response?.Fault);
        if (response?.SimulatorInfo == null)
        {
            throw new VeosAccessException("Could not find VEOS Simulator information in get information response.");
        }
        return ProtobufConverter.Convert(response.SimulatorInfo, ipAddress);
    }

    public async Task<int> RequestSimulatorAsync(Version veosVersion, InternalCallOptions callOptions)
    {
        Utilities.SendTraceMessage($"Requesting VEOS Simulator {veosVersion} from VEOS Simulation Service on {ipAddress}...", ipAddress);

        var call = serviceClient.RequestSimulator(new RequestSimulatorRequest
        {
            Client = client,
            Version = veosVersion.ToString(),
            Kind = RequestSimulatorRequestKind.Complete
        }, CreateCallOptions(callOptions));
        RequestSimulatorResponse? response = null;
        while (await call.ResponseStream.MoveNext(callOptions.CancellationToken).ConfigureAwait(false))
        {
            RequestSimulatorStreamResponse streamResponse = call.ResponseStream.Current;
            if (streamResponse.ResponseCase == RequestSimulatorStreamResponse.ResponseOneofCase.Response)
            {
                response = streamResponse.Response;
                break;
            }
            else if (streamResponse.ResponseCase == RequestSimulatorStreamResponse.ResponseOneofCase.Message)
            {
                Utilities.SendMessage(ProtobufConverter.Convert(streamResponse.Message, ipAddress), ipAddress);
            }
        }
        CheckForFault(response?.Fault);
        // CheckForFault has already thrown for a null response, because its fault is then null
        // too, so this coalescing throw only makes non-nullness explicit.
        return (response ?? throw new InvalidOperationException("A port must be known at this point.")).Port;
    }

    public async Task ShutdownSimulatorAsync(InternalCallOptions callOptions)
    {
        // Unlike the other two operations, this one sends no trace message first. Success is
        // signalled only by the absence of an exception.
        var call = serviceClient.ShutdownSimulator(new ShutdownSimulatorRequest { Client = client, IgnoreAccessRestriction = true }, CreateCallOptions(callOptions));
        ShutdownSimulatorResponse? response = null;
        while (await call.ResponseStream.MoveNext(callOptions.CancellationToken).ConfigureAwait(false))
        {
            ShutdownSimulatorStreamResponse streamResponse = call.ResponseStream.Current;
            if (streamResponse.ResponseCase == ShutdownSimulatorStreamResponse.ResponseOneofCase.Response)
            {
                response = streamResponse.Response;
                break;
            }
            else if (streamResponse.ResponseCase == ShutdownSimulatorStreamResponse.ResponseOneofCase.Message)
            {
                Utilities.SendMessage(ProtobufConverter.Convert(streamResponse.Message, ipAddress), ipAddress);
            }
        }
        CheckForFault(response?.Fault);
    }

    /// <summary>
    /// The deadline is passed as a UTC DateTime, so its offset is applied. For example, 12:00 at
    /// +02:00 becomes 10:00 UTC.
    /// </summary>
    static CallOptions CreateCallOptions(InternalCallOptions callOptions) => new(deadline: callOptions.Deadline.UtcDateTime, cancellationToken: callOptions.CancellationToken);

    /// <summary>
    /// A null fault means the service gave no status, and this is treated as a failure rather than
    /// success. A non-Ok kind throws with the service's own message text.
    /// </summary>
    static void CheckForFault(Fault? fault)
    {
        if (fault == null)
        {
            throw new VeosAccessException("Could not find fault information in VEOS Simulation Service response.");
        }
        if (fault.Kind != FaultKind.Ok)
        {
            throw new VeosAccessException(fault.Message);
        }
    }
}
