/*
 * Picks a random TCP port that no active connection is using. It also holds the state its
 * subclasses share: a logger, a fallback port, and a file path built once in the constructor under
 * the machine-wide application data folder. PortFileReader and PortFileWriter derive from it, so
 * both resolve the same path from the same filename.
 */
using System;
using System.Linq;
using System.IO;
using System.Net.NetworkInformation;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpAbsLayerHelper.Communication.Interfaces;

namespace torneTec.Common.Help.HelpAbsLayerHelper.Communication.Port
{
    public class PortProvider : IPortProvider
    {
        private const int PortRangeStart = 1025;
        /// <summary>
        /// Random.Next excludes its upper bound, so drawn ports range from 1025 to 65533.
        /// </summary>
        private const int PortRangeEnd = 65534;
        private Random portRandomization;

        protected string PortFilepath { get; }
        protected ILogger Logger { get; }
        protected int DefaultPort { get; }
        protected string PortFilename { get; }

        public PortProvider(ILogger logger, int defaultPort, string portFilename)
        {
            Logger = logger;
            DefaultPort = defaultPort;
            PortFilename = portFilename;
            // This must come after the PortFilename assignment, because GetPortFilepath builds the
            // path from that property. If building the path fails, it stays empty.
            PortFilepath = GetPortFilepath();
        }

        public int GetAvailablePort()
        {
            try
            {
                portRandomization = new Random();
                var port = portRandomization.Next(PortRangeStart, PortRangeEnd);
                var portAvailable = false;
                // Keeps drawing until IsPortAvailable accepts a port. IsPortAvailable returns true
                // when its lookup throws, so a lookup failure ends the loop with an unchecked
                // port.
                while (!portAvailable)
                {
                    port = portRandomization.Next(PortRangeStart, PortRangeEnd);
                    portAvailable = IsPortAvailable(port);
                }
                return port;
            }
            catch (Exception e)
            {
                Logger.Log(e, MessageType.Error);
            }
            return GetDefaultPort();
        }

        protected int GetDefaultPort()
        {
            Logger.Log($"Using default port: {DefaultPort}", MessageType.Warning);
            return DefaultPort;
        }

        private string GetPortFilepath()
        {
            const string sharedFolder = @"38033EBA-3AB8-4483-B347-FFAF55D0B520";

            var filepath = string.Empty;
            try
            {
                // Resolves to CommonApplicationData\torneTec\<sharedFolder>\<PortFilename>, so
                // every user and process sees the same file.
                filepath = Path.Combine(
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", sharedFolder), PortFilename);
            }
            catch (Exception e)
            {
                Logger.Log(e, MessageType.Error);
            }
            // Empty when the path could not be built. PortFileReader then falls back to the
            // default port.
            return filepath;
        }

        private bool IsPortAvailable(int port)
        {
            try
            {
                // Only the local ports of active TCP connections count as taken.
                if (IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections().Any(tcpConnection => tcpConnection.LocalEndPoint.Port == port))
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, MessageType.Error);
            }
            return true;
        }
    }
}
