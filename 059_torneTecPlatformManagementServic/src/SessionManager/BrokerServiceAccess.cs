/*
 * Asks the session manager broker for a service by id and returns its IP address and port. Any
 * exception from the request is caught and returned through error with a false result.
 */
using System;
using torneTec.SessionManager.Grpc.Contracts.v1;
using ServiceRequestFactory = torneTec.SessionManager.Grpc.Contracts.v1.Client.ServiceRequest;

namespace SessionManager.Grpc.Types
{
    /// <summary>
    /// Looks a service up at the session manager broker, which starts it when needed.
    /// </summary>
    public static class BrokerServiceAccess
    {
        public static bool TryGetService(string serviceId, out string address, out int port, out Exception error)
        {
            // The out values are set before the try, so every path, including a thrown exception,
            // leaves them assigned.
            address = null;
            port = 0;
            error = null;
            try
            {
                ServiceInfo info = ServiceRequestFactory.CreateInstance().GetService(new ServiceRequestInfo { ServiceId = serviceId });
                address = info.IpAddress;
                port = info.Port;
                return true;
            }
            catch (Exception ex)
            {
                error = ex;
                return false;
            }
        }
    }
}
