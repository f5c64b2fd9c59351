using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;

using Microsoft.Extensions.Logging;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    public partial class FlashApplicationApi
    {
        /// <summary>
        /// API Response wrapper for values
        /// </summary>
        public class RemoveFlashApplicationApiResponse : torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.ApiResponse, IRemoveFlashApplicationApiResponse
        {
            /// <summary>
            /// Returns true if <see cref="System.Net.HttpStatusCode"/> is NoContent (204).
            /// </summary>
            /// <value>True if <see cref="System.Net.HttpStatusCode"/> is No Content (204); otherwise false.</value>
            public bool IsNoContent
            {
                // Only exactly 204 counts as success. A 200 with a body is reported as IsDefault.
                get { return System.Net.HttpStatusCode.NoContent == StatusCode; }
            }

            /// <summary>
            /// Returns true if <see cref="System.Net.HttpStatusCode"/> is not No Content (204).
            /// </summary>
            public bool IsDefault => !IsNoContent;

            /// <summary>
            /// Returns the value when one is documented, otherwise null.
            /// </summary>
            /// <returns>ErrorResponse</returns>
            public torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponse Default()
            {
                // For 204 this returns null without parsing, since the success response has no
                // body model.
                if (!IsDefault)
                    return null;
        
                // JsonSerializer is used rather than the internal deserializer
                // because it better understands inheritance when dealing with
                // user defined ApiClientContext.
                return JsonSerializer.Deserialize<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponse>(RawContent!, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to deserialize the response.
            /// </summary>
            /// <param name="result"></param>
            /// <returns>true when deserialization is a success; otherwise false.</returns>
            public bool TryDefault(out torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponse result)
            {
                // The result is reset so a failure never leaves a previous value in the out
                // parameter.
                result = null;
        
                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    // Parse errors are logged with the default enum value as the status and then
                    // swallowed. The method returns false.
                    OnDeserializationErrorDefaultImplementation(e, default);
                }
                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RemoveFlashApplicationApiResponse"/> class
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public RemoveFlashApplicationApiResponse(ILogger<RemoveFlashApplicationApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // This logger serves only TryDefault's deserialization-failure path.
                this.Logger = logger;
            }
            /// <summary>
            /// The logger.
            /// </summary>
            public ILogger<RemoveFlashApplicationApiResponse> Logger { get; }
        }
    }
}
