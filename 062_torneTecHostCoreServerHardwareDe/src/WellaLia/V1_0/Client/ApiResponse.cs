// Client support of the generated REST client (OpenAPI generator, generichost library) for torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client:
// the response base class, the error event arguments and the serialization helpers its API classes call.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client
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

    /// <summary>
    /// Helpers for building requests and reading JSON.
    /// </summary>
    public static class ClientUtils
    {
        public static bool TryDeserialize<T>(string json, JsonSerializerOptions options, out T result)
        {
            try
            {
                result = JsonSerializer.Deserialize<T>(json, options);
                return result != null;
            }
            catch (Exception)
            {
                result = default;
                return false;
            }
        }

        public static bool TryDeserialize<T>(ref Utf8JsonReader reader, JsonSerializerOptions options, out T result)
        {
            try
            {
                result = JsonSerializer.Deserialize<T>(ref reader, options);
                return result != null;
            }
            catch (Exception)
            {
                result = default;
                return false;
            }
        }

        public static string ParameterToString(object obj, string format = ISO8601_DATETIME_FORMAT)
        {
            switch (obj)
            {
                case null:
                    return null;
                case bool boolean:
                    return boolean ? "true" : "false";
                case DateTime dateTime:
                    return dateTime.ToString(format);
                case DateTimeOffset dateTimeOffset:
                    return dateTimeOffset.ToString(format);
                case Enum:
                    return JsonSerializer.Serialize(obj).Trim('"');
                case string text:
                    return text;
                case ICollection collection:
                    return string.Join(",", collection.Cast<object>());
                case IFormattable formattable:
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(obj, CultureInfo.InvariantCulture);
            }
        }

        public const string ISO8601_DATETIME_FORMAT = "o";

        public static string SelectHeaderContentType(params string[] contentTypes)
        {
            if (contentTypes.Length == 0)
            {
                return null;
            }

            return contentTypes.FirstOrDefault(IsJsonMime) ?? contentTypes[0];
        }

        public static string SelectHeaderAccept(params string[] accepts)
        {
            if (accepts.Length == 0)
            {
                return null;
            }

            return accepts.FirstOrDefault(IsJsonMime) ?? string.Join(",", accepts);
        }

        public static bool IsJsonMime(string mime)
        {
            return mime != null && (mime.StartsWith("application/json", StringComparison.OrdinalIgnoreCase) || mime.EndsWith("+json", StringComparison.OrdinalIgnoreCase));
        }
    }
}
