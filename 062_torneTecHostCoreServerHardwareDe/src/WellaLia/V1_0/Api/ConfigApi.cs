using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class ConfigApi : IConfigApi
    {
        /// <summary>
        /// Set once from the options provider in the constructor; every request serialized here and
        /// every response parsed by the nested response types use these same options.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory.
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger.
        /// </summary>
        public Microsoft.Extensions.Logging.ILogger<ConfigApi> Logger { get; }

        /// <summary>
        /// The HttpClient.
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// The ConfigApiEvents.
        /// </summary>
        public ConfigApiEvents Events { get; }

        /// <summary>
        /// A class to access the API endpoints
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="loggerFactory"></param>
        /// <param name="httpClient">An instance of HttpClient</param>
        /// <param name="jsonSerializerOptionsProvider"></param>
        /// <param name="configApiEvents"></param>
        public ConfigApi(
            Microsoft.Extensions.Logging.ILogger<ConfigApi> logger,
            ILoggerFactory loggerFactory,
            HttpClient httpClient,
            JsonSerializerOptionsProvider jsonSerializerOptionsProvider,
            ConfigApiEvents configApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // The injected logger argument is not stored; this logger comes from the factory, so
            // log output follows whatever the factory is configured to produce.
            Logger = LoggerFactory.CreateLogger<ConfigApi>();
            HttpClient = httpClient;
            Events = configApiEvents;
        }

        /// <summary>
        /// Executes after the getConfig request
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterGetConfigDefaultImplementation(IGetConfigApiResponse apiResponseLocalVar)
        {
            // The template names placeholders 0, 1 and 3 but only three values are passed, so the
            // elapsed seconds, status code and path are what get logged. For example, a download
            // at 0.25 s after the request gives a first column of 0.25 padded to nine characters.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Executes when an error occurs while sending the getConfig request
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        private void OnErrorGetConfigDefaultImplementation(Exception exception, string pathFormat, string path)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// get config information Retrieves the simulation configuration of the currently loaded configuration.
        /// </summary>
        /// <exception cref="System.Net.Http.HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IApiResponse</returns>
        public async Task<IGetConfigApiResponse> GetConfigOrDefaultAsync(CancellationToken cancellationToken = default)
        {
            // Wraps GetConfigAsync so callers get null instead of an exception; the error hooks
            // and events have already run inside GetConfigAsync before the exception reaches this
            // catch.
            try
            {
                return await GetConfigAsync(cancellationToken).ConfigureAwait(false);
            }
            catch(Exception)
            {
                // Any exception, including cancellation, ends up here as null, so a null result
                // cannot tell a network failure from a cancelled call.
                return null;
            }
        }

        /// <summary>
        /// get config information Retrieves the simulation configuration of the currently loaded configuration.
        /// </summary>
        /// <exception cref="System.Net.Http.HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (SimulationConfig)</returns>
        public async Task<IGetConfigApiResponse> GetConfigAsync(CancellationToken cancellationToken = default)
        {
            // Created outside the try so the catch block can still pass its Path to the error
            // hook; if the failure came before the path was set, that Path is still empty.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are copied from BaseAddress, so any path prefix
                    // in BaseAddress is dropped and the request always goes to the absolute path
                    // set below. BaseAddress must be set, or this throws and goes through the
                    // error path.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = $"/api/application/v1.0/config";

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string[] acceptLocalVars = new string[] {
                        "application/json"
                    };

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(acceptLocalVars);

                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Taken just before sending, so the duration logged after the response covers
                    // the network round trip and the body read.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The whole body is read into a string before the response is disposed, so
                        // the response object can parse it later without the HTTP stream.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The "/config" string is the path format recorded on the response, not
                        // the full request path.
                        ConfigApi.GetConfigApiResponse getConfigApiResponseLocalVar = new ConfigApi.GetConfigApiResponse(LoggerFactory.CreateLogger<ConfigApi.GetConfigApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/config", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logging runs before the success event, and both run for every status
                        // code received, not only 200; callers must check IsOk themselves.
                        AfterGetConfigDefaultImplementation(getConfigApiResponseLocalVar);

                        Events.ExecuteOnGetConfig(getConfigApiResponseLocalVar);

                        return getConfigApiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                OnErrorGetConfigDefaultImplementation(e, "/config", uriBuilderLocalVar.Path);
                // The error event is raised after logging and before the rethrow, so subscribers
                // see the failure even when the caller catches it.
                Events.ExecuteOnErrorGetConfig(e);
                throw;
            }
        }

        /// <summary>
        /// Validates the request parameters
        /// </summary>
        /// <param name="simulationConfig"></param>
        /// <returns></returns>
        private void ValidateModifyConfig(SimulationConfig simulationConfig)
        {
            // Checked inside the try block, so a null configuration also triggers the error log
            // and error event before the ArgumentNullException is rethrown.
            if (simulationConfig == null)
                throw new ArgumentNullException(nameof(simulationConfig));
        }

        /// <summary>
        /// Executes after the modifyConfig request
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="simulationConfig"></param>
        private void AfterModifyConfigDefaultImplementation(IModifyConfigApiResponse apiResponseLocalVar, SimulationConfig simulationConfig)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Executes when an error occurs while sending the modifyConfig request
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        /// <param name="simulationConfig"></param>
        private void OnErrorModifyConfigDefaultImplementation(Exception exception, string pathFormat, string path, SimulationConfig simulationConfig)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// modify configuration Modifies the given simulation configuration of one or more ECUs of the current configuration without loading and without reinitializing. If the given configuration does not comprise information for all ECUs, all not specified ECUs are initialized with a default configuration.
        /// </summary>
        /// <exception cref="System.Net.Http.HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="simulationConfig"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IApiResponse</returns>
        public async Task<IModifyConfigApiResponse> ModifyConfigOrDefaultAsync(SimulationConfig simulationConfig, CancellationToken cancellationToken = default)
        {
            // Same null-on-failure wrapper as GetConfigOrDefaultAsync; a null configuration also
            // yields null here instead of an ArgumentNullException.
            try
            {
                return await ModifyConfigAsync(simulationConfig, cancellationToken).ConfigureAwait(false);
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// modify configuration Modifies the given simulation configuration of one or more ECUs of the current configuration without loading and without reinitializing. If the given configuration does not comprise information for all ECUs, all not specified ECUs are initialized with a default configuration.
        /// </summary>
        /// <exception cref="System.Net.Http.HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="simulationConfig"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (SimulationConfig)</returns>
        public async Task<IModifyConfigApiResponse> ModifyConfigAsync(SimulationConfig simulationConfig, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                ValidateModifyConfig(simulationConfig);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = $"/api/application/v1.0/config";

                    // A SimulationConfig is normally not a Stream, so this falls through to JSON
                    // serialization with the shared options; the stream branch only applies if the
                    // runtime object is a Stream.
                    httpRequestMessageLocalVar.Content = (simulationConfig as object) is System.IO.Stream stream
                            ? new StreamContent(stream)
                            : (HttpContent)new StringContent(JsonSerializer.Serialize(simulationConfig, _jsonSerializerOptions));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string[] contentTypesLocalVars = new string[] {
                        "application/json"
                    };

                    string contentTypeLocalVar = ClientUtils.SelectHeaderContentType(contentTypesLocalVars);

                    // The content type is overwritten to application/json, replacing the
                    // text/plain default that StringContent would otherwise send.
                    if (contentTypeLocalVar != null && httpRequestMessageLocalVar.Content != null)
                        httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(contentTypeLocalVar);

                    string[] acceptLocalVars = new string[] {
                        "application/json"
                    };

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(acceptLocalVars);

                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // PATCH leaves the existing configuration loaded; per the summary, control
                    // units not in the body are reset to a default configuration, so sending a
                    // partial config is not a no-op for the others.
                    httpRequestMessageLocalVar.Method = new HttpMethod("PATCH");

                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        ConfigApi.ModifyConfigApiResponse modifyConfigApiResponseLocalVar = new ConfigApi.ModifyConfigApiResponse(LoggerFactory.CreateLogger<ConfigApi.ModifyConfigApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/config", requestedAtLocalVar, _jsonSerializerOptions);

                        // As with GET, logging and the success event run for any received status
                        // code; a non-200 reply is reported through IsOk and Default, not through
                        // an exception.
                        AfterModifyConfigDefaultImplementation(modifyConfigApiResponseLocalVar, simulationConfig);

                        Events.ExecuteOnModifyConfig(modifyConfigApiResponseLocalVar);

                        return modifyConfigApiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                OnErrorModifyConfigDefaultImplementation(e, "/config", uriBuilderLocalVar.Path, simulationConfig);
                Events.ExecuteOnErrorModifyConfig(e);
                throw;
            }
        }

        /// <summary>
        /// A Model defining a successful operation.
        /// </summary>
        public class GetConfigApiResponse : ApiResponse, IGetConfigApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<GetConfigApiResponse> Logger { get; }

            /// <summary>
            ///  constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public GetConfigApiResponse(Microsoft.Extensions.Logging.ILogger<GetConfigApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Returns true when the request is ok.
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// The successful operation.
            /// </summary>
            /// <returns>SimulationConfig</returns>
            public SimulationConfig Ok()
            {
                // For a non-200 status this returns null without parsing, so the body is only
                // parsed as SimulationConfig on a 200.
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<SimulationConfig>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to get the data from the response. 
            /// </summary>
            /// <param name="result">The data from the response.</param>
            /// <returns>True when the conversion has been done successfully</returns>
            public bool TryOk(out SimulationConfig result)
            {
                // Cleared first so the out value is null whenever parsing throws; a 200 whose body
                // is the JSON literal null also returns false.
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true when the request ends up an error.
            /// </summary>
            public bool IsDefault => !IsOk;

            /// <summary>
            /// This response describes an error condition
            /// </summary>
            /// <returns>ErrorResponse</returns>
            public ErrorResponse Default()
            {
                // Every status other than 200 counts as an error here, including other 2xx codes.
                if (!IsDefault)
                    return null;

                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to get the data from the response. 
            /// </summary>
            /// <param name="result">The data from the response.</param>
            /// <returns>True when the conversion has been done successfully</returns>
            public bool TryDefault(out ErrorResponse result)
            {
                result = null;
                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    // The default status value is passed because the actual error code is not
                    // known to this method; the log therefore shows a default code rather than the
                    // received one.
                    OnDeserializationErrorDefaultImplementation(e, default);
                }
                return result != null;
            }

            /// <summary>
            /// Executes when the HTTP response body could not be deserialized to the type defined by the HTTP status code.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
#pragma warning disable CA1822
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
#pragma warning restore CA1822
        }

        /// <summary>
        /// A Model defining a successful operation.
        /// </summary>
        public class ModifyConfigApiResponse : ApiResponse, IModifyConfigApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<ModifyConfigApiResponse> Logger { get; }

            /// <summary>
            ///  constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ModifyConfigApiResponse(Microsoft.Extensions.Logging.ILogger<ModifyConfigApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Returns true when the request is ok.
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// The successful operation.
            /// </summary>
            /// <returns>SimulationConfig</returns>
            public SimulationConfig Ok()
            {
                // Same rule as GetConfigApiResponse: only a 200 body is parsed, so any other
                // status returns null.
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<SimulationConfig>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to get the data from the response. 
            /// </summary>
            /// <param name="result">The data from the response.</param>
            /// <returns>True when the conversion has been done successfully</returns>
            public bool TryOk(out SimulationConfig result)
            {
                // A parse failure is logged rather than thrown, and the false return is the only
                // signal to the caller.
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true when the request ends up an error.
            /// </summary>
            public bool IsDefault => !IsOk;

            /// <summary>
            /// This response describes an error condition
            /// </summary>
            /// <returns>ErrorResponse</returns>
            public ErrorResponse Default()
            {
                if (!IsDefault)
                    return null;

                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to get the data from the response. 
            /// </summary>
            /// <param name="result">The data from the response.</param>
            /// <returns>True when the conversion has been done successfully</returns>
            public bool TryDefault(out ErrorResponse result)
            {
                result = null;
                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    // As in GetConfigApiResponse, the log receives a default status value rather
                    // than the received error code.
                    OnDeserializationErrorDefaultImplementation(e, default);
                }
                return result != null;
            }

            /// <summary>
            /// Executes when the HTTP response body could not be deserialized to the type defined by the HTTP status code.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
#pragma warning disable CA1822
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
#pragma warning restore CA1822
        }
    }
}
