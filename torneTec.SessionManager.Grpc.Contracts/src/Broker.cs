using System.Net;
using Grpc.Net.Client;

namespace torneTec.SessionManager.Grpc.Broker
{
    /// <summary>
    /// Where the session manager gRPC broker listens: its address and the port that it writes to
    /// the broker port file (<see cref="IspAppSettingsProvider.BrokerPortFilePath"/>).
    /// </summary>
    public static class Broker
    {
        /// <summary>
        /// The broker and the services that it hands out listen on this machine only.
        /// </summary>
        public static IPAddress IpAddress { get; } = IPAddress.Loopback;

        /// <summary>
        /// Reads the port of the running broker from the broker port file.
        /// </summary>
        /// <exception cref="InvalidOperationException">No broker port file, i.e. no broker running.</exception>
        public static int Port
        {
            get
            {
                var filePath = IspAppSettingsProvider.BrokerPortFilePath;
                if (!File.Exists(filePath))
                {
                    throw new InvalidOperationException($"The broker is not running: file {filePath} does not exist.");
                }
                return int.Parse(File.ReadAllText(filePath).Trim());
            }
        }

        /// <summary>
        /// Creates a channel to the running broker.
        /// </summary>
        public static GrpcChannel CreateChannel()
        {
            return GrpcChannel.ForAddress($"http://{IpAddress}:{Port}");
        }
    }
}
