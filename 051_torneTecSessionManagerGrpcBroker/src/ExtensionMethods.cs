/*
 * Contains two extension helpers. One turns a stored ExecutableInfo into the ServiceInfo contract
 * message that clients receive, choosing which of its addresses to send. The other adds the
 * SessionManager logger provider to the logging setup.
 */
using torneTec.SessionManager.Grpc.Broker.Logging;
using torneTec.SessionManager.Grpc.Contracts.v1;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;

namespace torneTec.SessionManager.Grpc.Broker
{
    internal static class ExtensionMethods
    {
        /// <summary>
        /// The IPv4 address is used when it is non-empty; otherwise the IPv6 address is sent.
        /// Example: IPv4 empty and IPv6 ::1 gives ::1.
        /// </summary>
        internal static ServiceInfo ToServiceInfo(this ExecutableInfo executableInfo)
        {
            return new ServiceInfo
            {
                ServiceId = executableInfo.ServiceId,
                IpAddress = string.IsNullOrEmpty(executableInfo.IpV4Address) ? executableInfo.IpV6Address : executableInfo.IpV4Address,
                Port = executableInfo.Port
            };
        }

        /// <summary>
        /// Adds the SessionManager logger to logging builder.
        /// </summary>
        /// <param name="builder">The <see cref="ILoggingBuilder"/> to use.</param>
        /// <returns>The <see cref="ILoggingBuilder"/> passed into the method.</returns>
        public static ILoggingBuilder AddSessionManagerLogger(this ILoggingBuilder builder)
        {
            // TryAddEnumerable skips the registration if this same provider type is already
            // registered, so calling the method twice adds only one provider.
            builder.Services.TryAddEnumerable(ServiceDescriptor.Singleton<ILoggerProvider, SessionManagerLoggerProvider>());

            return builder;
        }
    }
}
