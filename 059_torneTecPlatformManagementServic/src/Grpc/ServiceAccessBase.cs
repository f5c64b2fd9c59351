using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using SessionManager.Grpc.Types;

namespace torneTec.PlatformManagement.Service.Grpc
{
    /// <summary>
    /// Base of the clients of the platform management services: the subscribing client's data,
    /// where the service listens (from the session manager broker, else from the service info file
    /// that the service host writes), the channel options, time-outs and the last error.
    /// </summary>
    public abstract class ServiceAccessBase : IDisposable
    {
        private const int DefaultServiceAccessTimeout = 30;
        private Exception lastError;

        protected ServiceAccessBase(ClientInfo client)
            : this(client, DefaultServiceAccessTimeout)
        {
        }

        protected ServiceAccessBase(ClientInfo client, int serviceAccessTimeout)
        {
            ClientInfo = client;
            ClientInfo.ProcessID = Environment.ProcessId;
            ServiceAccessTimeout = serviceAccessTimeout;
        }

        public ClientInfo ClientInfo { get; }

        public ClientToken ClientToken { get; protected set; }

        /// <summary>
        /// Options (name, value) for the channels to the service.
        /// </summary>
        public IDictionary<string, int> ChannelOptions { get; } = new Dictionary<string, int>();

        /// <summary>
        /// Host of the service and of this client's callback server.
        /// </summary>
        protected string BaseAddress { get; set; } = IPAddress.Loopback.ToString();

        protected int ServicePort { get; set; }

        /// <summary>
        /// Seconds a subscription call may take.
        /// </summary>
        public int ConnectionTimeout { get; set; } = DefaultServiceAccessTimeout;

        /// <summary>
        /// Seconds a service call may take.
        /// </summary>
        public int ServiceAccessTimeout { get; set; }

        public int SubscriptionAttempts { get; protected set; }

        public bool Disposed { get; protected set; }

        public abstract bool Subscribe();

        public abstract void Unsubscribe();

        /// <summary>
        /// Asks the session manager broker where the service runs.
        /// </summary>
        protected bool TryGetServiceFromBroker(string serviceId)
        {
            if (BrokerServiceAccess.TryGetService(serviceId, out string address, out int port, out Exception error))
            {
                BaseAddress = address;
                ServicePort = port;
                return true;
            }
            SetLastError(error);
            return false;
        }

        /// <summary>
        /// Reads the service's port from the service info file of the service host
        /// (a line "&lt;serviceName&gt;Port:&lt;port&gt;").
        /// </summary>
        protected bool TryGetPortFromFile(string serviceName)
        {
            try
            {
                string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec\\PlatformManagement", "torneTec.PmServices.info");
                string prefix = serviceName + "Port:";
                string line = File.ReadAllLines(filePath).FirstOrDefault(l => l.StartsWith(prefix, StringComparison.Ordinal));
                if (line != null && int.TryParse(line.Substring(prefix.Length), out int port))
                {
                    ServicePort = port;
                    return true;
                }
            }
            catch (Exception ex)
            {
                SetLastError(ex);
            }
            return false;
        }

        /// <summary>
        /// A port on this machine that no one listens on at the moment.
        /// </summary>
        public static int GetFreeTcpPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        protected void ClearLastError()
        {
            lastError = null;
        }

        protected void SetLastError(Exception error)
        {
            lastError = error;
        }

        public Exception GetLastError()
        {
            return lastError;
        }

        public virtual void Dispose()
        {
            if (!Disposed)
            {
                Disposed = true;
            }
        }
    }
}
