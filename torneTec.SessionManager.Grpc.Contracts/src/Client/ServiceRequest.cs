/*
 * Creates a client of the broker's service request on a new channel to the broker; a missing or
 * unparsable port file or any other failure is logged, then rethrown as an RpcException.
 */
using Grpc.Core;
using ServiceRequestClient = torneTec.SessionManager.Grpc.Contracts.v1.ServiceRequest.ServiceRequestClient;

namespace torneTec.SessionManager.Grpc.Contracts.v1.Client
{
    /// <summary>
    /// Creates a client of the broker's service request, which hands out registered services.
    /// </summary>
    public static class ServiceRequest
    {
        public static ServiceRequestClient CreateInstance()
        {
            try
            {
                return new ServiceRequestClient(Broker.Broker.CreateChannel());
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ServiceRequest), true, "Exception will be wrapped and rethrown.", ex);
                // Only the message travels on in the Unavailable status; the original exception
                // itself goes only to the log.
                throw new RpcException(new Status(StatusCode.Unavailable, ex.Message));
            }
        }
    }
}
