/*
 * Registers everything the WellaLia v1.0 client needs in a dependency injection container,
 * splitting the work between an eager constructor and optional chained calls. Construction builds
 * one JsonSerializerOptions instance and hands that same instance to a singleton
 * JsonSerializerOptionsProvider. It also registers an IApiFactory and, for each of eleven API
 * interfaces, a singleton events object and a transient implementation. AddWellaLiaV1_0HttpClients
 * re-registers those eleven interfaces as typed HTTP clients, while AddTokens and UseProvider add
 * token containers and token providers. Because the options object is shared, ConfigureJsonOptions
 * can still change what injected code sees, and every method returns this so calls can be chained
 * before the container is built.
 */
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client
{
    /// <summary>
    /// Collects the client registrations for the WellaLia v1.0 API on the given service
    /// collection; the constructor registers serializers and API types, and the fluent methods add
    /// HTTP clients, tokens and token providers.
    /// </summary>
    public class HostConfiguration
    {
        /// <summary>
        /// Every method writes into this collection and nothing is resolved from it here, so
        /// registrations take effect only once the caller builds a service provider from it.
        /// </summary>
        private readonly Microsoft.Extensions.DependencyInjection.IServiceCollection _services;
        /// <summary>
        /// Set only by AddWellaLiaV1_0HttpClients, so callers can tell whether the
        /// typed HTTP clients were registered.
        /// </summary>
        internal bool HttpClientsAdded { get; private set; }
        /// <summary>
        /// One mutable options instance, shared by reference with the JsonSerializerOptionsProvider
        /// registered below; that sharing is why ConfigureJsonOptions can still change it after
        /// construction.
        /// </summary>
        private readonly System.Text.Json.JsonSerializerOptions _jsonOptions = new System.Text.Json.JsonSerializerOptions();

        /// <summary>
        /// All registration work happens immediately, so merely creating a HostConfiguration adds
        /// the serializer provider, factory and API types; creating two for the same collection
        /// appends each registration twice, and single resolutions then get the later one.
        /// </summary>
        public HostConfiguration(Microsoft.Extensions.DependencyInjection.IServiceCollection services)
        {
            _services = services;
            // System.Text.Json uses the first converter in this list whose CanConvert accepts a
            // type, so converters appended later through ConfigureJsonOptions do not replace these
            // for the types they handle unless inserted ahead of them; this converter makes enums
            // read and write as their names.
            _jsonOptions.Converters.Add(new System.Text.Json.Serialization.JsonStringEnumConverter());
            _jsonOptions.Converters.Add(new DateTimeJsonConverter());
            _jsonOptions.Converters.Add(new DateTimeNullableJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.AdditionalFeatureJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.AdditionalFileJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.AdditionalFileFilesInnerJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.AdditionalFileReferenceJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationListJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationOperationJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationOperationResponseJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationProcessJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationProcessReferenceJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationProcessStateJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationProcessStateNullableJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationReferenceJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.AutoStartStatusJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.AutoStartStatusNullableJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.CpuCoreLimitationJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.CpuCoreLimitationNullableJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.CreateApplicationJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.CreateApplicationBinaryMetaDataJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.CreateApplicationNodesInnerJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.DebugCpuInfoJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.DebugCpuInfoCnJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.DebugCpuInfoHcnJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.DebugEventsJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.DebugEventsListInnerJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.DebugIocnetTimeJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponseJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.EventWsJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.EventWsEventJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.EventWsEventCustomJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GeneralInformationJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GeneralInformationCapabilitiesJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GenericErrorJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GenericErrorDetailsInnerJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GetAddFilesJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GetApplicationJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GetApplicationProcessesJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GetSequencesJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.OperationCmdIdJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.OperationCmdIdNullableJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.OperationSequenceJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.OperationSequenceSequenceInnerJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.OperationSequenceSequenceInnerBodyJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.OperationStatusJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.PatchApplicationJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.PatchCpuConfigJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.RegisterApplicationProcessMetaDataJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.SimulationConfigJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.SimulationFactorJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.SimulationTimeJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.UploadAddFileMetaDataJsonConverter());
            _jsonOptions.Converters.Add(new torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.UploadAddFileMetaDataFilesInnerJsonConverter());
            // The provider keeps a reference to _jsonOptions, not a snapshot, so registering it
            // now is fine even though ConfigureJsonOptions may still change the options; once
            // System.Text.Json has used an options instance it becomes read-only and further
            // changes throw InvalidOperationException.
            var jsonOptionsProvider = new JsonSerializerOptionsProvider(_jsonOptions);
            // Registered as an existing instance, so every consumer resolving
            // JsonSerializerOptionsProvider gets this same object and the container never
            // constructs its own.
            _services.AddSingleton(jsonOptionsProvider);
            // Singleton lifetime: the container creates one ApiFactory and shares it with every
            // consumer.
            _services.AddSingleton<IApiFactory, ApiFactory>();
            // Each API interface gets a pair, its events class as a singleton, so one instance per
            // container is shared by every API object that takes it, and its implementation as
            // transient, so each resolution builds a new API object.
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.AdditionalFilesApiEvents>();
            // This transient registration is later overridden by the typed HTTP client
            // registration for the same interface, if AddWellaLiaV1_0HttpClients is
            // called.
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IAdditionalFilesApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.AdditionalFilesApi>();
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ApplicationApiEvents>();
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IApplicationApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ApplicationApi>();
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ApplicationControlApiEvents>();
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IApplicationControlApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ApplicationControlApi>();
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ApplicationProcessApiEvents>();
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IApplicationProcessApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ApplicationProcessApi>();
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ConfigApiEvents>();
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IConfigApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ConfigApi>();
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.DebugApiEvents>();
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IDebugApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.DebugApi>();
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.EventsApiEvents>();
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IEventsApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.EventsApi>();
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.FlashApplicationApiEvents>();
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IFlashApplicationApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.FlashApplicationApi>();
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.FlashApplicationControlApiEvents>();
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IFlashApplicationControlApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.FlashApplicationControlApi>();
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.FlashApplicationProcessApiEvents>();
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IFlashApplicationProcessApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.FlashApplicationProcessApi>();
            _services.AddSingleton<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.GeneralApiEvents>();
            _services.AddTransient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IGeneralApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.GeneralApi>();
        }

        /// <summary>
        /// Both delegates are optional: client configures each HttpClient the factory creates, and
        /// builder runs once per typed client registration, so settings such as message handlers
        /// can be applied uniformly to all eleven clients.
        /// </summary>
        public HostConfiguration AddWellaLiaV1_0HttpClients(System.Action<System.Net.Http.HttpClient> client = null, System.Action<Microsoft.Extensions.DependencyInjection.IHttpClientBuilder> builder = null)
        {
            // A supplied client action replaces this default entirely rather than adding to it, so
            // a caller's action must set BaseAddress itself; passing only c => c.Timeout =
            // TimeSpan.FromSeconds(5), for example, leaves BaseAddress null.
            if (client == null)
                client = c => c.BaseAddress = new System.Uri("http://localhost/api/application/v1.0");

            // The builders are collected so the optional builder delegate can be applied
            // afterwards, once for each typed client.
            var clientBuilders = new System.Collections.Generic.List<Microsoft.Extensions.DependencyInjection.IHttpClientBuilder>();
            // AddHttpClient with an interface and an implementation registers the interface as a
            // transient typed client, so each resolution gets an implementation built around an
            // HttpClient from IHttpClientFactory, configured by client.
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IAdditionalFilesApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.AdditionalFilesApi>(client));
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IApplicationApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ApplicationApi>(client));
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IApplicationControlApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ApplicationControlApi>(client));
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IApplicationProcessApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ApplicationProcessApi>(client));
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IConfigApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.ConfigApi>(client));
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IDebugApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.DebugApi>(client));
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IEventsApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.EventsApi>(client));
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IFlashApplicationApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.FlashApplicationApi>(client));
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IFlashApplicationControlApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.FlashApplicationControlApi>(client));
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IFlashApplicationProcessApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.FlashApplicationProcessApi>(client));
            clientBuilders.Add(_services.AddHttpClient<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.IGeneralApi, torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api.GeneralApi>(client));

            // With a null builder the typed clients keep only the client configuration and the
            // factory's default settings.
            if(builder != null)
            {
                foreach (var clientBuilder in clientBuilders)
                {
                    // Runs the same delegate against all eleven builders in registration order; if
                    // it throws, the loop stops and this call does not set HttpClientsAdded,
                    // although every client is already registered.
                    builder(clientBuilder);
                }
            }

            // Set only after all registrations and builder callbacks finish, and never reset; a
            // second call leaves it true and registers the typed clients again.
            HttpClientsAdded = true;
            return this;
        }

        /// <summary>
        /// The delegate runs immediately on the shared options instead of being stored, so it sees
        /// the converters already added and must run before the options are first used for
        /// serialization.
        /// </summary>
        public HostConfiguration ConfigureJsonOptions(System.Action<System.Text.Json.JsonSerializerOptions> options)
        {
            // A null delegate makes this line throw NullReferenceException.
            options(_jsonOptions);
            return this;
        }

        /// <summary>
        /// Adds the given token singleton to the service collection.
        /// </summary>
        public HostConfiguration AddTokens<TTokenBase>(TTokenBase token) where TTokenBase : TokenBase
        {
            // Wraps the single token in a one-element array and defers to the collection overload,
            // so both overloads produce the same kind of TokenContainer registration.
            return AddTokens<TTokenBase>(new TTokenBase[] {token});
        }

        /// <summary>
        /// Adds the given tokens as a singleton to the service collection.
        /// </summary>
        public HostConfiguration AddTokens<TTokenBase>(System.Collections.Generic.IEnumerable<TTokenBase> tokens) where TTokenBase : TokenBase
        {
            // The container is created once, here, and the factory below returns this same
            // instance for every resolution.
            var container = new TokenContainer<TTokenBase>(tokens);
            // The lambda returns the captured container, so the service type is
            // TokenContainer<TTokenBase>; calling AddTokens again for the same TTokenBase appends
            // another registration, and a single resolution then returns the most recently added
            // container.
            _services.AddSingleton(provider => container);
            return this;
        }

        /// <summary>
        /// Registers the given token provider as a singleton.
        /// </summary>
        /// <typeparam name="TTokenProvider">A custom implementation of a token provider.</typeparam>
        public HostConfiguration UseProvider<TTokenProvider, TTokenBase>() 
            where TTokenProvider : TokenProvider<TTokenBase> 
            where TTokenBase : TokenBase
        {
            // The concrete provider is registered first so it can be resolved by its own type; its
            // constructor dependencies, such as the TokenContainer<TTokenBase> that
            // RateLimitProvider takes, must also be registered, through AddTokens with the same
            // TTokenBase, or resolution fails.
            _services.AddSingleton<TTokenProvider>();
            // Forwarding TokenProvider<TTokenBase> to the concrete registration makes both service
            // types resolve to one shared instance, rather than two separate provider objects.
            _services.AddSingleton<TokenProvider<TTokenBase>>(provider => provider.GetRequiredService<TTokenProvider>());
            return this;
        }
    }
}
