// Generated REST client of the discovery service (OpenAPI generator, generichost library): registers its
// JSON converters and API clients, written after the application API's host configuration.
using Microsoft.Extensions.DependencyInjection;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Api;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Client
{
    /// <summary>
    /// Provides hosting configuration for the discovery service clients.
    /// </summary>
    public class HostConfiguration
    {
        private readonly IServiceCollection _services;
        /// <summary>
        /// Holds the serializer options that the constructor fills with converters;
        /// ConfigureJsonOptions changes this same instance.
        /// </summary>
        private readonly System.Text.Json.JsonSerializerOptions _jsonOptions = new System.Text.Json.JsonSerializerOptions();

        internal bool HttpClientsAdded { get; private set; }

        public HostConfiguration(IServiceCollection services)
        {
            _services = services;
            // JsonStringEnumConverter reads and writes enums by name. The two date converters use
            // the round-trip "o" format with the invariant culture, one for plain and one for
            // nullable DateTime.
            _jsonOptions.Converters.Add(new System.Text.Json.Serialization.JsonStringEnumConverter());
            _jsonOptions.Converters.Add(new DateTimeJsonConverter());
            _jsonOptions.Converters.Add(new DateTimeNullableJsonConverter());
            _jsonOptions.Converters.Add(new ApiListJsonConverter());
            _jsonOptions.Converters.Add(new ApiListItemJsonConverter());
            _services.AddSingleton(new JsonSerializerOptionsProvider(_jsonOptions));
            _services.AddSingleton<IApiFactory, ApiFactory>();
            // Registered as a singleton, so the transient InfoApi instances all share one events
            // object.
            _services.AddSingleton<InfoApiEvents>();
            _services.AddTransient<IInfoApi, InfoApi>();
        }

        public HostConfiguration AddDsDiscoveryServiceV1_0HttpClients(System.Action<System.Net.Http.HttpClient> client = null, System.Action<IHttpClientBuilder> builder = null)
        {
            if (client == null)
            {
                // InfoApi does not use the path in this default, because it keeps only the scheme,
                // host and port of the base address.
                client = c => c.BaseAddress = new System.Uri("http://localhost/api/discovery/v1.0");
            }

            var clientBuilders = new System.Collections.Generic.List<IHttpClientBuilder>
            {
                _services.AddHttpClient<IInfoApi, InfoApi>(client),
            };

            // The optional builder action is applied to each registered client builder, here only
            // the one for IInfoApi, for example to add message handlers.
            if (builder != null)
            {
                foreach (var clientBuilder in clientBuilders)
                {
                    builder(clientBuilder);
                }
            }

            HttpClientsAdded = true;
            return this;
        }

        /// <summary>
        /// System.Text.Json throws when an options instance is changed after it has been used for
        /// serialization. Call this during setup, before any request uses these options.
        /// </summary>
        public HostConfiguration ConfigureJsonOptions(System.Action<System.Text.Json.JsonSerializerOptions> options)
        {
            options(_jsonOptions);
            return this;
        }
    }
}
