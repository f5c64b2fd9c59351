/*
 * Answers gRPC requests for a service by ID. Under a lock it asks ExecutablesInfo for a
 * deliverable registered executable, marks it delivered and returns its ServiceInfo. If there is
 * none, it starts the executable and polls the registry at fixed intervals until one registers or
 * the attempts run out, then fails with an Aborted status. A static pending flag, read through
 * Pending by Program's idle-shutdown loop, reports whether calls are still in flight, and
 * callerIndex numbers each call for the log and for that flag.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using torneTec.SessionManager.Grpc.Contracts.v1;
using Grpc.Core;

namespace torneTec.SessionManager.Grpc.Broker.Services
{
    internal class Request : ServiceRequest.ServiceRequestBase
    {
        // ReSharper disable once InconsistentNaming
        private static int callerIndex = 1;

        /// <summary>
        /// Set to true on entry of each call and recomputed when a call returns a service, so
        /// Program does not shut the server down mid-request.
        /// </summary>
        private static bool pending;
        /// <summary>
        /// Instance lock that serializes the lookup, start and polling of the calls made on this
        /// object.
        /// </summary>
        private readonly object getServiceLock = new object();

        internal static bool Pending => pending;

        /// <summary>
        /// Get a service via grpc service request contract.
        /// </summary>
        /// <param name="request">The grpc service request contract message type with the parameter values.</param>
        /// <param name="context">The server call context with e.g. the used port.</param>
        /// <returns>The <see cref="ServiceInfo"/> message type with the available service information.</returns>
        /// <exception cref="RpcException">Raised when the service request has been finished unsuccessfully.</exception>
        public override Task<ServiceInfo> GetService(ServiceRequestInfo request, ServerCallContext context)
        {
            try
            {
                // Post-increment: this call keeps the old value and callerIndex moves one ahead,
                // so later callers always get larger indexes.
                var thisCallerIndex = callerIndex++;

                pending = true;

                Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (before lock): ServiceId:{request.ServiceId}", nameof(GetService));

                lock (getServiceLock)
                {
                    Logger.Instance.WriteInfoLogEntry(GetType(), $"(CallerIndex:{thisCallerIndex}) (after lock): ServiceId:{request.ServiceId}. Trying to get deliverable registered service.", nameof(GetService));

                    var registeredService = ExecutablesInfo.Instance.GetDeliverableExecutable(request.ServiceId);

                    if (registeredService != null)
                    {
                        Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (after lock): ServiceId:{request.ServiceId}. Found deliverable registered service. Method will return this service.", nameof(GetService));
                        // The entry is marked delivered before it is handed back, while the lock
                        // is still held.
                        registeredService.Delivered = true;

                        // Stays true if callers arrived after this one, e.g. call 3 finishing when
                        // callerIndex is 5 gives 3 < 4, so pending remains true.
                        pending = thisCallerIndex < callerIndex - 1;

                        return Task.FromResult(registeredService.ToServiceInfo());
                    }

                    Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (after lock): ServiceId:{request.ServiceId}. No deliverable registered service found. Starting new service.", nameof(GetService));

                    ExecutablesInfo.Instance.StartExecutable(request.ServiceId);

                    var serviceRegistrationWaitInterval = Settings.CurrentSettings.ServiceRegistrationWaitInterval;
                    // Clamps both settings to at least 1, so a configured 0 still sleeps 1 ms and
                    // polls at least once.
                    serviceRegistrationWaitInterval = Math.Max(serviceRegistrationWaitInterval, 1);

                    var serviceRegistrationWaitIntervalCount = Settings.CurrentSettings.ServiceRegistrationWaitIntervalCount;
                    serviceRegistrationWaitIntervalCount = Math.Max(serviceRegistrationWaitIntervalCount, 1);

                    Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (after lock): Method will wait for a deliverable registered service ({serviceRegistrationWaitIntervalCount} times {serviceRegistrationWaitInterval}ms.)", nameof(GetService));

                    // The wait lasts at most count times interval, e.g. 10 × 500 ms = 5 s, and the
                    // lock is held throughout, so other GetService calls queue behind it.
                    for (var i = 0; i < serviceRegistrationWaitIntervalCount; i++)
                    {
                        Thread.Sleep(serviceRegistrationWaitInterval);

                        registeredService = ExecutablesInfo.Instance.GetDeliverableExecutable(request.ServiceId);

                        if (registeredService != null)
                        {
                            Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (after lock): ServiceId:{request.ServiceId}. Found deliverable registered service. Method will return this service.", nameof(GetService));
                            registeredService.Delivered = true;

                            pending = thisCallerIndex < callerIndex - 1;

                            return Task.FromResult(registeredService.ToServiceInfo());
                        }
                    }

                    Logger.Instance.WriteErrorLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (after lock): ServiceId:{request.ServiceId}. Still no deliverable registered service found. Method will give up and throw an RpcException.", nameof(GetService));

                    throw new RpcException(new Status(StatusCode.Aborted, $"There is still no registered service available with ServiceId {request.ServiceId} which can delivered. The executable for this service has been started but it probably has not registered although waited {serviceRegistrationWaitIntervalCount} times {serviceRegistrationWaitInterval}ms."));
                }
            }
            catch (RpcException)
            {
                // Rethrowing here keeps the Aborted status thrown above; the general catch below
                // would otherwise turn it into Internal.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as from StartExecutable, is logged and reported to the
                // client as Internal with the original message.
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, "Exception will be wrapped and rethrown.", ex, nameof(GetService));
                throw new RpcException(new Status(StatusCode.Internal, ex.Message));
            }
        }
    }
}
