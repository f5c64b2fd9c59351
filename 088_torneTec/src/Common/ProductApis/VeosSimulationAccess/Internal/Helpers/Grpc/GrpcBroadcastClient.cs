using System.Net;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Grpc;

/// <summary>
/// Scans for VEOS Simulators: asks the VEOS Simulation Service of this computer (the loopback
/// address) for the simulator of the version; a service that does not answer gives no end point.
/// </summary>
internal sealed class GrpcBroadcastClient : IBroadcastClient
{
    public List<IVeosEndPoint> Broadcast(ClientData client, Version veosVersion, InternalCallOptions callOptions)
    {
        var endPoints = new List<IVeosEndPoint>();
        try
        {
            using var serviceClient = new GrpcServiceClient(client, IPAddress.Loopback);
            endPoints.Add(serviceClient.GetSimulatorInfoAsync(veosVersion, callOptions).GetAwaiter().GetResult());
        }
        catch (Exception exception)
        {
            Utilities.SendTraceMessage($"No VEOS Simulator {veosVersion} found on {IPAddress.Loopback}: {exception.Message}", IPAddress.Loopback);
        }
        return endPoints;
    }
}
