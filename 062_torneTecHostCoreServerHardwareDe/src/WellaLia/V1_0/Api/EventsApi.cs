/*
 * Wraps one GET endpoint on the HttpClient's base host and turns each reply into a response object
 * that can be checked for the 101 status or read as an error body. CreateEventChannelAsync
 * validates the two header values, builds and sends the request, logs timing and status, and
 * raises the success event on the shared EventsApiEvents instance. On any failure it logs, raises
 * the error event and rethrows. CreateEventChannelOrDefaultAsync turns that rethrow into null.
 */
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;
using Microsoft.Extensions.Logging;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Defines events for the EventsApi.
    /// </summary>
    public class EventsApiEvents
    {
        /// <summary>
        /// Raised when the CreateEventChannel API responds
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnCreateEventChannel;

        /// <summary>
        /// Raised when an exception occurs while invoking CreateEventChannel
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorCreateEventChannel;

        /// <summary>
        /// Called by EventsApi after the response is built and logged, before it is returned to the
        /// caller.
        /// </summary>
        internal void ExecuteOnCreateEventChannel(EventsApi.CreateEventChannelApiResponse apiResponse)
        {
            // With no subscribers the null-conditional call does nothing, so raising the event is
            // optional for callers.
            OnCreateEventChannel?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorCreateEventChannel(Exception exception)
        {
            OnErrorCreateEventChannel?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class EventsApi : IEventsApi
    {
        /// <summary>
        /// Read once from the provider at construction and passed to every response object, so all
        /// replies deserialize with the same settings.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger
        /// </summary>
        public ILogger<EventsApi> Logger { get; }

        /// <summary>
        /// The <see cref="System.Net.Http.HttpClient"/>.
        /// </summary>
        public System.Net.Http.HttpClient HttpClient { get; }

        /// <summary>
        /// An event to track the API response or exception thrown
        /// </summary>
        public EventsApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EventsApi"/> class
        /// using Dependency Injection
        /// </summary>
        /// <param name="logger">the logger</param>
        /// <param name="loggerFactory">the logger factory</param>
        /// <param name="httpClient">an instance of <see cref="System.Net.Http.HttpClient"/></param>
        /// <param name="jsonSerializerOptionsProvider">Provides the JsonSerializerOptions.</param>
        /// <param name="eventsApiEvents">allows for extending behavior for/by the caller.</param>
        public EventsApi(ILogger<EventsApi> logger, ILoggerFactory loggerFactory, System.Net.Http.HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, EventsApiEvents eventsApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // Logger is created from the factory rather than taken from the logger parameter.
            Logger = LoggerFactory.CreateLogger<EventsApi>();
            HttpClient = httpClient;
            Events = eventsApiEvents;
        }

        private void ValidateCreateEventChannel(string xClientName, string userAgent)
        {
            // Only null is rejected; empty strings pass and are sent as empty header values.
            if (xClientName == null)
                throw new ArgumentNullException(nameof(xClientName));

            if (userAgent == null)
                throw new ArgumentNullException(nameof(userAgent));
        }

        private void AfterCreateEventChannelDefaultImplementation(ICreateEventChannelApiResponse apiResponseLocalVar, string xClientName, string userAgent)
        {
            // Logs elapsed seconds, status code and path. For example, RequestedAt 10:00:00.000
            // and DownloadedAt 10:00:00.250 log 0.25.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        private void OnErrorCreateEventChannelDefaultImplementation(Exception exception, string pathFormat, string path, string xClientName, string userAgent)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc />
        public async Task<ICreateEventChannelApiResponse?> CreateEventChannelOrDefaultAsync(string xClientName, string userAgent, CancellationToken cancellationToken = default)
        {
            try
            {
                // CreateEventChannelAsync has already logged and raised the error event before
                // rethrowing, so failures are still reported even though this returns null.
                return await CreateEventChannelAsync(xClientName, userAgent, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <inheritdoc />
        public async Task<ICreateEventChannelApiResponse> CreateEventChannelAsync(string xClientName, string userAgent, CancellationToken cancellationToken = default)
        {
            // Declared outside the try so the catch block can pass its Path. If validation throws
            // first, Path is still the builder's default.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                ValidateCreateEventChannel(xClientName, userAgent);

                using (System.Net.Http.HttpRequestMessage httpRequestMessageLocalVar = new System.Net.Http.HttpRequestMessage())
                {
                    // Only host, port and scheme are copied; any path or query on BaseAddress is
                    // dropped in favor of the fixed path below. A null BaseAddress throws here and
                    // goes through the catch block.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/api/application/v1.0/events/ws";

                    httpRequestMessageLocalVar.Headers.Add("X-Client-Name", ClientUtils.ParameterToString(xClientName, "o"));
                    httpRequestMessageLocalVar.Headers.Add("User-Agent", ClientUtils.ParameterToString(userAgent, "o"));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    // The null check keeps the Accept header off the request when the helper
                    // selects nothing.
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept("application/json");
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));


                    httpRequestMessageLocalVar.Method = new System.Net.Http.HttpMethod("GET");

                    // Taken just before sending, so the logged duration covers the send plus the
                    // body read.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;
                    using (System.Net.Http.HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The whole body is read into a string before the response message is
                        // disposed at the end of this using block. The returned object therefore
                        // keeps only the string and the message references.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // "/events/ws" is stored as the response path, not the full URI path set
                        // above.
                        CreateEventChannelApiResponse apiResponseLocalVar = new CreateEventChannelApiResponse(LoggerFactory.CreateLogger<CreateEventChannelApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/events/ws", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logging runs before the event. If a handler throws, the catch below logs
                        // it, raises the error event and rethrows, even though the HTTP call
                        // succeeded.
                        AfterCreateEventChannelDefaultImplementation(apiResponseLocalVar, xClientName, userAgent);

                        Events.ExecuteOnCreateEventChannel(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception exception)
            {
                OnErrorCreateEventChannelDefaultImplementation(exception, "/events/ws", uriBuilderLocalVar.Path, xClientName, userAgent);
                Events.ExecuteOnErrorCreateEventChannel(exception);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// The response of the CreateEventChannel request
        /// </summary>
        public class CreateEventChannelApiResponse : ApiResponse, ICreateEventChannelApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<CreateEventChannelApiResponse> Logger { get; }
            /// <summary>
            /// Initializes a new instance of the <see cref="CreateEventChannelApiResponse" /> class
            /// </summary>
            public CreateEventChannelApiResponse(ILogger<CreateEventChannelApiResponse> logger, System.Net.Http.HttpRequestMessage httpRequestMessage, System.Net.Http.HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // This logger is used only to report deserialization failures in TryDefault.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response is 101
            /// </summary>
            public bool IsSwitchingProtocols => System.Net.HttpStatusCode.SwitchingProtocols == StatusCode;

            /// <summary>
            /// Returns true if the response is not 101
            /// </summary>
            public bool IsDefault => !IsSwitchingProtocols;

            /// <summary>
            /// Returns the data if the response is not 101
            /// </summary>
            public ErrorResponse? Default()
            {
                // Returns null on a 101 response. Any other code, such as 200 or 404, counts as
                // the default case.
                if (!IsDefault)
                    return null;

                // Throws if the body is not valid JSON for ErrorResponse. A literal JSON null body
                // yields null.
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }

            /// <summary>
            /// Tries to return the data if the response is not 101 and returns true if the deserialization is successful
            /// </summary>
            public bool TryDefault(out ErrorResponse? result)
            {
                // Cleared first so that on a 101 response or a thrown exception the out value is
                // null.
                result = null;
                try
                {
                    result = Default();
                }
                catch(Exception exception)
                {
                    // The exception is logged and swallowed, so callers only see the false return.
                    OnDeserializationErrorDefaultImplementation(exception, default);
                }

                // True only when a non-null ErrorResponse was deserialized. A 101 response, a
                // failed parse and a JSON null body all return false.
                return result is not null;
            }
        }
    }
}
