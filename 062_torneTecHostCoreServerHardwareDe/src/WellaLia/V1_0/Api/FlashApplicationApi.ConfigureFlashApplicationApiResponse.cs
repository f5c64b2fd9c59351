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
        public class ConfigureFlashApplicationApiResponse : torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.ApiResponse, IConfigureFlashApplicationApiResponse
        {
            /// <summary>
            /// Returns true if <see cref="System.Net.HttpStatusCode"/> is OK (200).
            /// </summary>
            /// <value>True if <see cref="System.Net.HttpStatusCode"/> is OK (200); otherwise false.</value>
            public bool IsOk
            {
                // Only exactly 200 counts as OK. Any other status, including other 2xx codes,
                // makes IsDefault true.
                get { return System.Net.HttpStatusCode.OK == StatusCode; }
            }

            /// <summary>
            /// Returns the value when one is documented, otherwise null.
            /// </summary>
            /// <returns>PatchApplication</returns>
            public torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.PatchApplication Ok()
            {
                // For a non-200 status this returns null without parsing. A JSON body of null also
                // yields null.
                if (!IsOk)
                    return null;
        
                // JsonSerializer is used rather than the internal deserializer
                // because it better understands inheritance when dealing with
                // user defined ApiClientContext.
                return JsonSerializer.Deserialize<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.PatchApplication>(RawContent!, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to deserialize the response.
            /// </summary>
            /// <param name="result"></param>
            /// <returns>true when deserialization is a success; otherwise false.</returns>
            public bool TryOk(out torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.PatchApplication result)
            {
                // The result is cleared first, so a failed or skipped parse never leaves a stale
                // value in the out parameter.
                result = null;
        
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    // Malformed JSON is logged and swallowed. The method then returns false, just
                    // as it does for a non-200 status, which is not logged.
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
                // The error model is parsed for every status other than 200. An empty body throws
                // inside JsonSerializer, and TryDefault catches that.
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
                    // The status is logged as the default enum value here, not as the actual
                    // response status.
                    OnDeserializationErrorDefaultImplementation(e, default);
                }
                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ConfigureFlashApplicationApiResponse"/> class
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigureFlashApplicationApiResponse(ILogger<ConfigureFlashApplicationApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // This logger is used only for deserialization failures in the Try methods.
                this.Logger = logger;
            }
            /// <summary>
            /// The logger.
            /// </summary>
            public ILogger<ConfigureFlashApplicationApiResponse> Logger { get; }
        }
    }
}
