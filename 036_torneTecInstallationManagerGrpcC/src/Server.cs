using Grpc.Core;
using Grpc.Net.Client;
using torneTec.SessionManager.Grpc.Contracts.v1;

namespace torneTec.InstallationManager.Grpc
{
    /// <summary>
    /// The installation manager's gRPC server (the installation manager service) as its clients
    /// reach it: the session manager broker hands out its address and starts its executable when
    /// no instance is registered.
    /// </summary>
    internal static class Server
    {
        /// <summary>
        /// The id under which the installation manager service registers with the broker.
        /// </summary>
        internal const string ServiceId = "InstallationManager.ArchiveExtraction";

        private static readonly object startLock = new object();

        /// <summary>
        /// The channel to the running server; set by <see cref="Start"/>.
        /// </summary>
        internal static ChannelBase Channel { get; private set; }

        /// <summary>
        /// Makes sure that the server runs and that <see cref="Channel"/> leads to it.
        /// </summary>
        internal static void Start()
        {
            lock (startLock)
            {
                if (Channel == null)
                {
                    var serviceInfo = SessionManager.Grpc.Contracts.v1.Client.ServiceRequest.CreateInstance().GetService(new ServiceRequestInfo { ServiceId = ServiceId });
                    Channel = GrpcChannel.ForAddress($"http://{serviceInfo.IpAddress}:{serviceInfo.Port}");
                }
            }
        }
    }
}
