// Generated REST client of the discovery service (OpenAPI generator, generichost library): the info API,
// written after the parameter API beside it.
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Api
{
    /// <summary>
    /// Lists the APIs that the device offers.
    /// </summary>
    public sealed class InfoApi : IInfoApi
    {
        /// <summary>
        /// Taken from the injected provider once, at construction, and handed to every response
        /// object, so all parsing done by this client uses the same options.
        /// </summary>
        private readonly JsonSerializerOptions _jsonSerializerOptions;

        public ILoggerFactory LoggerFactory { get; }

        public ILogger<InfoApi> Logger { get; }

        public HttpClient HttpClient { get; }

        /// <summary>
        /// InfoApiEvents is registered as a singleton while InfoApi is transient, so every InfoApi
        /// instance raises its events on one shared object, and subscribers see the responses of
        /// all instances.
        /// </summary>
        public InfoApiEvents Events { get; }

        public InfoApi(ILogger<InfoApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, InfoApiEvents infoApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            Logger = LoggerFactory.CreateLogger<InfoApi>();
            HttpClient = httpClient;
            Events = infoApiEvents;
        }

        /// <summary>
        /// Wraps GetApiListAsync and turns any exception, including cancellation, into a null
        /// result. The error is still logged and the error event still raised first, because
        /// GetApiListAsync does both before rethrowing.
        /// </summary>
        public async Task<IGetApiListApiResponse> GetApiListOrDefaultAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return await GetApiListAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<IGetApiListApiResponse> GetApiListAsync(CancellationToken cancellationToken = default)
        {
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/api/discovery/v1.0/apis";

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // With the single candidate "application/json", IsJsonMime matches, so that
                    // value becomes the Accept header; a null result would come only from an empty
                    // list.
                    var acceptLocalVar = ClientUtils.SelectHeaderAccept(new[] { "application/json" });
                    if (acceptLocalVar != null)
                    {
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    }

                    httpRequestMessageLocalVar.Method = HttpMethod.Get;

                    // Taken before sending. DownloadedAt is set when the response object is built,
                    // after the body has been read, so the logged difference covers sending,
                    // waiting and reading the body.
                    var requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read into a string here because the request and response
                        // messages are disposed when the using blocks end. The returned object
                        // keeps this text and parses it later, on demand.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                        // The path passed is "/apis", and that is what the log line and Path show;
                        // the full address is in RequestUri.
                        var apiResponseLocalVar = new GetApiListApiResponse(LoggerFactory.CreateLogger<GetApiListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/apis", requestedAtLocalVar, _jsonSerializerOptions);
                        Logger.LogInformation("{0,-9} | {1} | {2}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
                        // Handlers run synchronously before the response is returned. An exception
                        // thrown by a handler lands in the catch below, where it is logged, raises
                        // the error event and is rethrown.
                        Events.ExecuteOnGetApiList(apiResponseLocalVar);
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
                Events.ExecuteOnErrorGetApiList(exception);
                throw;
            }
        }

        /// <summary>
        /// The response of the API list request: the list, or an error.
        /// </summary>
        public class GetApiListApiResponse : ApiResponse, IGetApiListApiResponse
        {
            public ILogger<GetApiListApiResponse> Logger { get; }

            public GetApiListApiResponse(ILogger<GetApiListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Parses only when the status is 200 and returns null for any other status. Malformed
            /// JSON throws from here, which TryOk catches. Each call parses RawContent again.
            /// </summary>
            public ApiList Ok() => IsOk ? JsonSerializer.Deserialize<ApiList>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Returns false in three cases: the status is not 200, parsing throws (logged with the
            /// status code), or the body is the JSON literal null.
            /// </summary>
            public bool TryOk(out ApiList result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    Logger.LogError(exception, "An error occurred while deserializing the {code} response.", HttpStatusCode.OK);
                }

                return result != null;
            }

            public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// The same pattern covers 400 here and 500 below. Both bodies parse as ErrorResponse,
            /// so a caller checks IsBadRequest or IsInternalServerError to tell which one it got.
            /// Other statuses have no typed accessor, and RawContent holds their body.
            /// </summary>
            public ErrorResponse BadRequest() => IsBadRequest ? JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions) : null;

            public bool TryBadRequest(out ErrorResponse result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    Logger.LogError(exception, "An error occurred while deserializing the {code} response.", HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

            public ErrorResponse InternalServerError() => IsInternalServerError ? JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions) : null;

            public bool TryInternalServerError(out ErrorResponse result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    Logger.LogError(exception, "An error occurred while deserializing the {code} response.", HttpStatusCode.InternalServerError);
                }

                return result != null;
            }
        }
    }

    /// <summary>
    /// Events of the info API.
    /// </summary>
    public class InfoApiEvents
    {
        public event EventHandler<ApiResponseEventArgs> OnGetApiList;

        public event EventHandler<ExceptionEventArgs> OnErrorGetApiList;

        internal void ExecuteOnGetApiList(InfoApi.GetApiListApiResponse apiResponse)
        {
            // The null-conditional invoke makes raising the event do nothing when nobody has
            // subscribed.
            OnGetApiList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorGetApiList(Exception exception)
        {
            OnErrorGetApiList?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
