// Generated registration of the discovery service clients (OpenAPI generator, generichost library), after the inventory service's.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Api;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Extensions
{
    /// <summary>
    /// Provides extension methods to register all services in a given <see cref="IServiceCollection"/>.
    /// </summary>
    public static class IServiceCollectionExtensions
    {
        /// <summary>
        /// Registers all services in a given <see cref="IServiceCollection" />.
        /// Also registers the <see cref="CookieContainer" /> singleton which is used to hold the receive cookies in all requests and responses.
        /// If needed the cookies can be set at any time.
        /// </summary>
        /// <remarks>Please refer to the <see href="https://learn.microsoft.com/en-us/dotnet/core/extensions/httpclient-factory#named-clients">ASP.NET Core Guide</see> for more info.</remarks>
        /// <param name="services">The services collection to be extended.</param>
        public static void AddDsDiscoveryServiceV1_0(this IServiceCollection services)
        {
            // With no options action, the registration below adds the default HTTP clients.
            var configuration = new HostConfiguration(services);

        AddDsDiscoveryServiceV1_0(services, configuration);
        }

        /// <summary>
        /// Registers all services in a given <see cref="IServiceCollection" />.
        /// Also registers the <see cref="CookieContainer" /> singleton which is used to hold the receive cookies in all requests and responses.
        /// If needed the cookies can be set at any time.
        /// </summary>
        /// <remarks>The default configuration for <see cref="HttpMessageHandler"/> has changed in <see href="https://learn.microsoft.com/en-us/dotnet/core/compatibility/core-libraries/2.1/httpclient-connectionleasetimeout">version 2.1.0</see> of Microsoft.Extensions.Http. The <see cref="LifetimeAdjustingConfigureHttpClientBuilder.SetHandlerLifetime(TimeSpan)"/> setting must be configured in the options action to avoid resource contention.</remarks>
        /// <param name="services">The services collection to be extended.</param>
        /// <param name="options">The configuration initializer.</param>
        public static void AddDsDiscoveryServiceV1_0(this IServiceCollection services, Action<HostConfiguration> options)
        {
            var configuration = new HostConfiguration(services);

        // The options run before registration, so HTTP clients they add stop the defaults from
        // being added again.
        options(configuration);

        AddDsDiscoveryServiceV1_0(services, configuration);
        }

        /// <summary>
        /// Registers all services in a given <see cref="IServiceCollection" />.
        /// Also registers the <see cref="CookieContainer" /> singleton which is used to hold the receive cookies in all requests and responses.
        /// If needed the cookies can be set at any time.
        /// </summary>
        /// <remarks>Please refer to the <see href="https://learn.microsoft.com/en-us/dotnet/core/extensions/httpclient-factory#named-clients">ASP.NET Core Guide</see> for more info.</remarks>
        /// <param name="services">The services collection to be extended.</param>
        /// <param name="host">The <see cref="HostConfiguration"/>.</param>
        internal static void AddDsDiscoveryServiceV1_0(IServiceCollection services, HostConfiguration host)
        {
            // Skipped when the options already added HTTP clients, so the clients are not
            // registered twice.
            if (!host.HttpClientsAdded)
                host.AddDsDiscoveryServiceV1_0HttpClients();

        // Each call adds another descriptor, and the container resolves the last one.
        services.AddSingleton<CookieContainer>();

        
            // ToArray takes a snapshot because the loop body adds to services, and changing a
            // collection while enumerating it throws. This selects every TokenContainer<T>
            // registration.
            foreach (ServiceDescriptor serviceDescriptor in services.Where(s => s.ServiceType.IsGenericType && s.ServiceType.GetGenericTypeDefinition().IsAssignableFrom(typeof(TokenContainer<>))).ToArray())
            {
                Type tokenType = serviceDescriptor.ServiceType.GenericTypeArguments[0];

                // A TokenProvider<T> that is already registered takes precedence, so the rate
                // limit provider is added only when none exists.
                if (services.FirstOrDefault(s => s.ServiceType.IsAssignableFrom(typeof(TokenProvider<>).MakeGenericType(tokenType))) == null)
                {
                    services.AddSingleton(typeof(RateLimitProvider<>).MakeGenericType(tokenType));
                    // TokenProvider<T> resolves to the same RateLimitProvider<T> singleton, so
                    // both service types share one instance per token type.
                    services.AddSingleton(typeof(TokenProvider<>).MakeGenericType(tokenType), s => s.GetRequiredService(typeof(RateLimitProvider<>).MakeGenericType(tokenType)));
                }
            }

            
        }
    }
}
