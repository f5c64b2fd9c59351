// Generated REST client of the inventory service (OpenAPI generator, generichost library): the scan API,
// written after the parameter API beside it.
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Api
{
    /// <summary>
    /// Base of the API interfaces of the inventory service.
    /// </summary>
    public interface IApi
    {
        /// <summary>
        /// Each API class exposes the HttpClient it was given, whose BaseAddress supplies scheme,
        /// host and port for its requests.
        /// </summary>
        HttpClient HttpClient { get; }
    }

    /// <summary>
    /// Reads the whole inventory tree of the device.
    /// </summary>
    public sealed class ScanApi : IScanApi
    {
        private readonly JsonSerializerOptions _jsonSerializerOptions;

        public ILoggerFactory LoggerFactory { get; }

        public ILogger<ScanApi> Logger { get; }

        public HttpClient HttpClient { get; }

        public ScanApiEvents Events { get; }

        /// <summary>
        /// Logger is created from loggerFactory; the logger argument is not stored.
        /// </summary>
        public ScanApi(ILogger<ScanApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, ScanApiEvents scanApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            Logger = LoggerFactory.CreateLogger<ScanApi>();
            HttpClient = httpClient;
            Events = scanApiEvents;
        }

        /// <summary>
        /// Any exception, cancellation included, becomes a null result; ScanTreeAsync has already
        /// logged it and raised the error event before rethrowing.
        /// </summary>
        public async Task<IScanTreeApiResponse> ScanTreeOrDefaultAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return await ScanTreeAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Non-success status codes do not throw: every completed exchange becomes a
        /// ScanTreeApiResponse, and callers check IsOk or IsInternalServerError.
        /// </summary>
        public async Task<IScanTreeApiResponse> ScanTreeAsync(CancellationToken cancellationToken = default)
        {
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only scheme, host and port are taken from BaseAddress, so any path, query or
                    // user info on it is dropped; a null BaseAddress throws here and goes through
                    // the error path below.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // The path is absolute, so with the default base address the request goes to
                    // the scan path on localhost, not below the base path.
                    uriBuilderLocalVar.Path = "/api/inventory/v1.0/scan";

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // The Accept header is added only when the selection yields a non-null value.
                    var acceptLocalVar = ClientUtils.SelectHeaderAccept(new[] { "application/json" });
                    if (acceptLocalVar != null)
                    {
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    }

                    httpRequestMessageLocalVar.Method = HttpMethod.Get;

                    // Taken before sending; DownloadedAt is set when the response object is built,
                    // so the logged duration covers sending, waiting and reading the body.
                    var requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read as a string whatever the status, so both the success
                        // and the error shapes can be deserialized later from RawContent.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                        var apiResponseLocalVar = new ScanTreeApiResponse(LoggerFactory.CreateLogger<ScanTreeApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/scan", requestedAtLocalVar, _jsonSerializerOptions);
                        // For example, a request at 10:00:00.000 answered and read by 10:00:00.250
                        // logs 0.25 seconds, the status and "/scan".
                        Logger.LogInformation("{0,-9} | {1} | {2}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
                        // Runs for every completed exchange after logging and before the response
                        // is returned.
                        Events.ExecuteOnScanTree(apiResponseLocalVar);
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
                Events.ExecuteOnErrorScanTree(exception);
                // The bare throw keeps the original stack trace; the request and response were
                // already disposed by their using blocks.
                throw;
            }
        }

        /// <summary>
        /// The response of a scan: the inventory, or an error.
        /// </summary>
        public class ScanTreeApiResponse : ApiResponse, IScanTreeApiResponse
        {
            public ILogger<ScanTreeApiResponse> Logger { get; }

            public ScanTreeApiResponse(ILogger<ScanTreeApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns null for any status other than 200; a malformed body throws JsonException.
            /// </summary>
            public Inventory Ok() => IsOk ? JsonSerializer.Deserialize<Inventory>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Returns false when the status is not 200, when deserialization throws (the error is
            /// logged, not rethrown) or when the body is JSON null.
            /// </summary>
            public bool TryOk(out Inventory result)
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

            public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Same pattern as Ok, for status 500 and the ErrorResponse body.
            /// </summary>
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
    /// Events of the event channel API.
    /// </summary>
    public class EventChannelApiEvents
    {
        public event EventHandler<ApiResponseEventArgs> OnCreateEventChannel;

        public event EventHandler<ExceptionEventArgs> OnErrorCreateEventChannel;

        internal void ExecuteOnCreateEventChannel(EventChannelApi.CreateEventChannelApiResponse apiResponse)
        {
            // With no subscribers nothing happens; a handler's exception propagates into
            // ScanTreeAsync or its sibling methods.
            OnCreateEventChannel?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorCreateEventChannel(Exception exception)
        {
            OnErrorCreateEventChannel?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
