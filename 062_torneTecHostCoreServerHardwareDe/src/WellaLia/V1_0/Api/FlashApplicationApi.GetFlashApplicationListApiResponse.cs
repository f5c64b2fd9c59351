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
        public class GetFlashApplicationListApiResponse : torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.ApiResponse, IGetFlashApplicationListApiResponse
        {
            /// <summary>
            /// Returns true if <see cref="System.Net.HttpStatusCode"/> is OK (200).
            /// </summary>
            /// <value>True if <see cref="System.Net.HttpStatusCode"/> is OK (200); otherwise false.</value>
            public bool IsOk
            {
                // Only exactly 200 is treated as success. Any other status makes IsDefault true.
                get { return System.Net.HttpStatusCode.OK == StatusCode; }
            }

            /// <summary>
            /// Returns the value when one is documented, otherwise null.
            /// </summary>
            /// <returns>ApplicationList</returns>
            public torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationList Ok()
            {
                // For a non-200 status this returns null without parsing. A JSON null body also
                // returns null, which makes TryOk report false.
                if (!IsOk)
                    return null;
        
                // JsonSerializer is used rather than the internal deserializer
                // because it better understands inheritance when dealing with
                // user defined ApiClientContext.
                return JsonSerializer.Deserialize<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationList>(RawContent!, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to deserialize the response.
            /// </summary>
            /// <param name="result"></param>
            /// <returns>true when deserialization is a success; otherwise false.</returns>
            public bool TryOk(out torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationList result)
            {
                // The out value is reset so that false always means null.
                result = null;
        
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    // Malformed list JSON is logged and swallowed here. A wrong status returns
                    // false silently.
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
                // This parses the body as an error model for any status other than 200. An empty
                // or non-JSON body throws inside the deserializer.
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
                    // The status logged here is the default enum value rather than the response's
                    // status.
                    OnDeserializationErrorDefaultImplementation(e, default);
                }
                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="GetFlashApplicationListApiResponse"/> class
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public GetFlashApplicationListApiResponse(ILogger<GetFlashApplicationListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // This logger is used only for deserialization failures in TryOk and TryDefault.
                this.Logger = logger;
            }
            /// <summary>
            /// The logger.
            /// </summary>
            public ILogger<GetFlashApplicationListApiResponse> Logger { get; }
        }
    }
}
