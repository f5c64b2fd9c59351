using System.Net;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client
{
    /// <inheritdoc />
    public class ApiException : Exception
    {
        /// <summary>
        /// Gets the reason phrase which typically is sent by servers together with the status code.
        /// </summary>
        public string ReasonPhrase { get; }

        /// <summary>
        /// Gets the status code of the HTTP response.
        /// </summary>
        public HttpStatusCode StatusCode { get; }

        /// <summary>
        /// Gets the raw content of this <see cref="ApiException"/>.
        /// </summary>
        public string RawContent { get; }

        /// <summary>
        /// Construtor for <see cref="ApiException"/>.
        /// </summary>
        /// <param name="reasonPhrase">The reason phrase which typically is sent by servers together with the status code.</param>
        /// <param name="statusCode">The status code of the HTTP response.</param>
        /// <param name="rawContent">The raw content.</param>
        public ApiException(string reasonPhrase, HttpStatusCode statusCode, string rawContent) :
            base(reasonPhrase ?? rawContent)
        {
            // The exception message falls back to rawContent when reasonPhrase is null.
            // ReasonPhrase itself keeps the null.
            ReasonPhrase = reasonPhrase;
            StatusCode = statusCode;
            RawContent = rawContent;
        }
    }
}
