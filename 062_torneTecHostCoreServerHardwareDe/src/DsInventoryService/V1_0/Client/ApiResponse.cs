// Client support of the generated REST client (OpenAPI generator, generichost library) for torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client:
// the response base class and the error event arguments (the helpers its API classes call are in src/ClientSupport.cs).
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client
{
    /// <summary>
    /// Base of every API response: the status, headers and raw body of one HTTP exchange.
    /// </summary>
    public partial class ApiResponse : IApiResponse
    {
        protected readonly JsonSerializerOptions _jsonSerializerOptions;

        public HttpStatusCode StatusCode { get; }

        public bool IsSuccessStatusCode { get; }

        public string RawContent { get; protected set; }

        public DateTime DownloadedAt { get; } = DateTime.UtcNow;

        public HttpResponseHeaders Headers { get; }

        public string Path { get; }

        public string ReasonPhrase { get; }

        public DateTime RequestedAt { get; }

        public Uri RequestUri { get; }

        public ApiResponse(HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions)
        {
            StatusCode = httpResponseMessage.StatusCode;
            Headers = httpResponseMessage.Headers;
            IsSuccessStatusCode = httpResponseMessage.IsSuccessStatusCode;
            ReasonPhrase = httpResponseMessage.ReasonPhrase ?? string.Empty;
            RawContent = rawContent;
            Path = path;
            RequestUri = httpRequestMessage.RequestUri;
            RequestedAt = requestedAt;
            _jsonSerializerOptions = jsonSerializerOptions;
        }
    }

    /// <summary>
    /// Arguments of the error events that the API classes raise when a request fails.
    /// </summary>
    public class ExceptionEventArgs : EventArgs
    {
        public Exception Exception { get; }

        public ExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }
    }
}
