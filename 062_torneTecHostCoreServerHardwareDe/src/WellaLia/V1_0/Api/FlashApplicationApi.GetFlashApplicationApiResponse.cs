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
        public class GetFlashApplicationApiResponse : torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.ApiResponse, IGetFlashApplicationApiResponse
        {
            /// <summary>
            /// Returns true if <see cref="System.Net.HttpStatusCode"/> is OK (200).
            /// </summary>
            /// <value>True if <see cref="System.Net.HttpStatusCode"/> is OK (200); otherwise false.</value>
            public bool IsOk
            {
                // Only exactly 200 counts as OK. Other 2xx codes fall under IsDefault.
                get { return System.Net.HttpStatusCode.OK == StatusCode; }
            }

            /// <summary>
            /// Returns the value when one is documented, otherwise null.
            /// </summary>
            /// <returns>GetApplication</returns>
            public torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GetApplication Ok()
            {
                // For a non-200 status this returns null without parsing. Invalid JSON throws a
                // JsonException from here.
                if (!IsOk)
                    return null;
        
                // JsonSerializer is used rather than the internal deserializer
                // because it better understands inheritance when dealing with
                // user defined ApiClientContext.
                return JsonSerializer.Deserialize<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GetApplication>(RawContent!, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to deserialize the response.
            /// </summary>
            /// <param name="result"></param>
            /// <returns>true when deserialization is a success; otherwise false.</returns>
            public bool TryOk(out torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GetApplication result)
            {
                // The result is cleared first, so false always comes with a null out value.
                result = null;
        
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    // Parse errors are logged and swallowed. A non-200 status gives false without
                    // any log entry.
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true if <see cref="System.Net.HttpStatusCode"/> is not OK (200).
            /// </summary>
            public bool IsDefault => !IsOk;

            /// <summary>
            /// Returns the value when one is documented, otherwise null.
            /// </summary>
            /// <returns>ErrorResponse</returns>
            public torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponse Default()
            {
                // This parses the body as an error for any status other than 200. An empty body
                // throws, and TryDefault handles that.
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
                result = null;
        
                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    // The logged status is the default enum value, not the real status code.
                    OnDeserializationErrorDefaultImplementation(e, default);
                }
                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="GetFlashApplicationApiResponse"/> class
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public GetFlashApplicationApiResponse(ILogger<GetFlashApplicationApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // This logger is used only when one of the Try methods fails to deserialize.
                this.Logger = logger;
            }
            /// <summary>
            /// The logger.
            /// </summary>
            public ILogger<GetFlashApplicationApiResponse> Logger { get; }
        }
    }
}
