/*
 * Fetches the inventory service's event-channel endpoint and wraps the outcome in a response
 * object that callers inspect by status code. CreateEventChannelAsync builds a GET request from
 * the HttpClient base address and a fixed path. It reads the whole body as a string, wraps it,
 * logs it, raises the success event on Events and returns it. On any exception it logs, raises the
 * error event and rethrows, while CreateEventChannelOrDefaultAsync turns such failures into null.
 * The nested response type maps 101 and 404 to flags and deserializes the 404 body as an
 * ErrorResponse.
 */
#pragma warning disable CS0618

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Api
{
    #region Usings

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text.Json;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web;

    using System.Text.Json.Serialization;
    using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;
    using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model;

    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.DependencyInjection;
    using System.Net.WebSockets;
    #endregion Usings

    public sealed class EventChannelApi : IEventChannelApi, IApi
    {
        private JsonSerializerOptions _jsonSerializerOptions;

        public ILoggerFactory LoggerFactory { get; }

        public ILogger<EventChannelApi> Logger { get; }

        public HttpClient HttpClient { get; }

        public EventChannelApiEvents Events { get; }

        public EventChannelApi(ILogger<EventChannelApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, EventChannelApiEvents eventChannelApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            Logger = LoggerFactory.CreateLogger<EventChannelApi>();
            HttpClient = httpClient;
            Events = eventChannelApiEvents;
        }

        /// <summary>
        /// Runs after every response is received, whatever its status code, before the success
        /// event is raised.
        /// </summary>
        private void AfterCreateEventChannelDefaultImplementation(ICreateEventChannelApiResponse apiResponseLocalVar)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        private void OnErrorCreateEventChannelDefaultImplementation(Exception exception, string pathFormat, string path)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Open websocket connection.
        ///
        /// Representation of prepared API request and response from following API operations:
        /// - EventChannel.CreateEventChannelAsync
        /// </summary>
        public async Task<ICreateEventChannelApiResponse> CreateEventChannelOrDefaultAsync(CancellationToken cancellationToken = default)
        {
            // Every exception is swallowed here, cancellation included, so callers get null rather
            // than an exception and must null-check the result.
            try
            {
                return await CreateEventChannelAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return default;
            }
        }

        /// <summary>
        /// Open websocket connection
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ICreateEventChannelApiResponse</returns>
        public async Task<ICreateEventChannelApiResponse> CreateEventChannelAsync(CancellationToken cancellationToken = default)
        {
            // Declared outside the try so the catch block can report its Path; if the failure
            // happens before the path is set, that is still the UriBuilder default "/".
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are copied, so any path on BaseAddress is dropped
                    // in favour of the fixed path below; a null BaseAddress throws here and goes
                    // through the error handling in the catch block.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/api/inventory/v1.0/events/ws";

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;


                    // A null result from SelectHeaderAccept leaves the request without an Accept
                    // header.
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                    {
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    }

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Taken just before sending, so the response's RequestedAt covers the send
                    // plus the body read.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is buffered into a string before the response message is
                        // disposed at the end of this using block, so later deserialization works
                        // only from that string.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The short "/events/ws" label is stored as the response path, not the
                        // full request path set above.
                        var apiResponseLocalVar = new CreateEventChannelApiResponse(LoggerFactory.CreateLogger<CreateEventChannelApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/events/ws", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterCreateEventChannelDefaultImplementation(apiResponseLocalVar);

                        // Success handlers run synchronously before the result is returned; an
                        // exception from one lands in the catch block and also fires the error
                        // event.
                        Events.ExecuteOnCreateEventChannel(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(System.Exception e)
            {
                OnErrorCreateEventChannelDefaultImplementation(e, "/events/ws", uriBuilderLocalVar.Path);
                Events.ExecuteOnErrorCreateEventChannel(e);
                // A bare throw keeps the original stack trace for callers of this method.
                throw;
            }
        }

        public class CreateEventChannelApiResponse : ApiResponse, ICreateEventChannelApiResponse
        {
            public ILogger<CreateEventChannelApiResponse> Logger { get; }

            public CreateEventChannelApiResponse(ILogger<CreateEventChannelApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// True for status 101 (Switching Protocols).
            /// </summary>
            public bool IsSwitchingProtocols => System.Net.HttpStatusCode.SwitchingProtocols == StatusCode;
            public bool IsNotFound => System.Net.HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Returns the ErrorResponse body if the API returned NotFound; otherwise null.
            /// </summary>
            public ErrorResponse NotFound()
            {
                if (!IsNotFound)
                    return null;
                // Deserializes the buffered RawContent; a body of JSON null yields null here even
                // on a 404.
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }
            /// <summary>
            /// Returns false for any non-404 status, for a body that fails to deserialize, and for
            /// a null result. For example, a 404 with malformed JSON is logged below and leaves
            /// result null, so the call returns false instead of throwing.
            /// </summary>
            public bool TryNotFound(out ErrorResponse result)
            {
                result = null;
                try
                {
                    result = NotFound();
                }
                catch (System.Exception e)
                {
                    // Deserialization errors are logged with the status code and not rethrown, so
                    // the Try pattern never throws for bad JSON.
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.NotFound);
                }
                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(System.Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }

        }
    }
}
#pragma warning restore CS0618
