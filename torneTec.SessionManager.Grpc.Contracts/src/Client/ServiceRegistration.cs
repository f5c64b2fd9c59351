/*
 * Creates a client of the broker's service registration on a new channel to the broker; any
 * failure while building it, such as a missing broker port file, is logged and then rethrown as an
 * RpcException.
 */
using Grpc.Core;
using ServiceRegistrationClient = torneTec.SessionManager.Grpc.Contracts.v1.ServiceRegistration.ServiceRegistrationClient;

namespace torneTec.SessionManager.Grpc.Contracts.v1.Client
{
    /// <summary>
    /// Creates a client of the broker's service registration.
    /// </summary>
    public static class ServiceRegistration
    {
        public static ServiceRegistrationClient CreateInstance()
        {
            try
            {
                return new ServiceRegistrationClient(Broker.Broker.CreateChannel());
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ServiceRegistration), true, "Exception will be wrapped and rethrown.", ex);
                // Callers then handle one gRPC error type with status Unavailable; only the
                // original message is kept.
                throw new RpcException(new Status(StatusCode.Unavailable, ex.Message));
            }
        }
    }
}
