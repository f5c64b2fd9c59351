using System.Net;
using Grpc.Core;
using Grpc.Net.Client;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Grpc;

/// <summary>
/// The insecure HTTP/2 channel to a simulator or to the simulation service at an address and port;
/// disposing it closes the channel.
/// </summary>
internal sealed class GrpcChannelAdapter : ChannelBase, IDisposable
{
    private readonly GrpcChannel channel;

    public GrpcChannelAdapter(IPAddress ipAddress, int port)
        : base(new IPEndPoint(ipAddress, port).ToString())
    {
        channel = GrpcChannel.ForAddress($"http://{new IPEndPoint(ipAddress, port)}");
    }

    public override CallInvoker CreateCallInvoker() => channel.CreateCallInvoker();

    public void Dispose() => channel.Dispose();
}
