using System;
using System.Threading.Tasks;
using torneTec.SessionManager.Grpc.Contracts.v1;
using Grpc.Core;

namespace torneTec.SessionManager.Grpc.Broker.Services
{
    /// <summary>
    /// The registration lock is an instance field, so calls are serialized only while the DI
    /// singleton is the sole instance in use.
    /// </summary>
    internal class Registration : ServiceRegistration.ServiceRegistrationBase
    {
        // ReSharper disable once InconsistentNaming
        private static int callerIndex = 1;

        private static bool pending;
        private readonly object registerServiceLock = new object();

        internal static bool Pending => pending;

        /// <summary>
        /// Register a single service via grpc service registration contract.
        /// </summary>
        /// <param name="request">The grpc service registration contract message type with the parameter values.</param>
        /// <param name="context">The server call context with e.g. the used port.</param>
        /// <returns>The <see cref="Empty"/> message type indicating succeeded. An exception is raised when not succeeded.</returns>
        /// <exception cref="RpcException">Raised when service has not been registered successfully.</exception>
        public override Task<Empty> RegisterService(ServiceRegistrationInfo request, ServerCallContext context)
        {
            try
            {
                // The increment is not atomic; concurrent calls can receive the same index, which
                // skews the pending calculation below.
                var thisCallerIndex = callerIndex++;

                // Setting pending before taking the lock keeps idle shutdown away while this call
                // waits for the lock.
                pending = true;

                Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (before lock): ServiceId:{request.ServiceId}", nameof(RegisterService));

                lock (registerServiceLock)
                {
                    Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (after lock): ServiceId:{request.ServiceId}, IpAddress:{request.IpAddress}, Port:{request.Port}, ProcessID:{request.ProcessId}, MultipleUse:{request.MultipleUse}: Start.", nameof(RegisterService));

                    ExecutablesInfo.Instance.RegisterExecutable(new ExecutableInfo(request));

                    Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (after lock): ServiceId:{request.ServiceId}, IpAddress:{request.IpAddress}, Port:{request.Port}, ProcessID:{request.ProcessId}, MultipleUse:{request.MultipleUse}: End.", nameof(RegisterService));

                    // Pending stays true only if a later caller took an index after this one, for
                    // example index 3 when callerIndex is 5 means callers 4 remain.
                    pending = thisCallerIndex < callerIndex - 1;

                    return Task.FromResult(new Empty());
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, "Exception will be wrapped and rethrown.", ex, nameof(RegisterService));
                // Every failure reaches the client as StatusCode.Internal carrying only the
                // exception message.
                throw new RpcException(new Status(StatusCode.Internal, ex.Message));
            }
        }

        /// <summary>
        /// Register multiple services via grpc service registration contract.
        /// </summary>
        /// <param name="request">The grpc service registration contract message type with the parameter values.</param>
        /// <param name="context">The server call context with e.g. the used port.</param>
        /// <returns>The <see cref="Empty"/> message type indicating succeeded. An exception is raised when not succeeded.</returns>
        /// <exception cref="RpcException">Raised when services have not all been registered successfully.</exception>
        public override Task<Empty> RegisterServices(ServiceRegistrationInfos request, ServerCallContext context)
        {
            try
            {
                var thisCallerIndex = callerIndex++;

                pending = true;

                Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (before lock)", nameof(RegisterServices));

                lock (registerServiceLock)
                {
                    Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (after lock). Registering {request.Infos.Count} services: Start.", nameof(RegisterServices));

                    foreach (var serviceRegistrationInfo in request.Infos)
                    {
                        Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} Registering ServiceId:{serviceRegistrationInfo.ServiceId}, IpAddress:{serviceRegistrationInfo.IpAddress}, Port:{serviceRegistrationInfo.Port}, ProcessID:{serviceRegistrationInfo.ProcessId}, MultipleUse:{serviceRegistrationInfo.MultipleUse}: Start.", nameof(RegisterServices));
                        ExecutablesInfo.Instance.RegisterExecutable(new ExecutableInfo(serviceRegistrationInfo));
                        Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} Registering ServiceId:{serviceRegistrationInfo.ServiceId}, IpAddress:{serviceRegistrationInfo.IpAddress}, Port:{serviceRegistrationInfo.Port}, ProcessID:{serviceRegistrationInfo.ProcessId}, MultipleUse:{serviceRegistrationInfo.MultipleUse}: End.", nameof(RegisterServices));
                    }

                    Logger.Instance.WriteInfoLogEntry(GetType(), $"CallerIndex:{thisCallerIndex} (after lock). Registering {request.Infos.Count} services: End.", nameof(RegisterServices));

                    // Same rule as single registration; both methods share the static counter, so
                    // a waiting single registration keeps this pending.
                    pending = thisCallerIndex < callerIndex - 1;

                    return Task.FromResult(new Empty());
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, "Exception will be wrapped and rethrown.", ex, nameof(RegisterServices));
                throw new RpcException(new Status(StatusCode.Internal, ex.Message));
            }
        }
    }
}
