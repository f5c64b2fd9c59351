using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class ParameterApi : IParameterApi
    {
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger
        /// </summary>
        public ILogger<ParameterApi> Logger { get; }

        /// <summary>
        /// Gets the HttpClient
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides a collection of events for the API
        /// </summary>
        public ParameterApiEvents Events { get; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterApi"/> class
        /// using Dependency Injection
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="loggerFactory"></param>
        /// <param name="httpClient">An instance of HttpClient</param>
        /// <param name="jsonSerializerOptionsProvider">A configuration instance for System.Text.Json JsonSerializer.</param>
        /// <param name="parameterApiEvents">Events</param>
        public ParameterApi(ILogger<ParameterApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, ParameterApiEvents parameterApiEvents)
        {
            // Options are read once here; later changes to the provider's Options are not seen by
            // this instance or by the responses it builds.
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // The injected logger argument is ignored; Logger always comes from the factory, so a
            // test double passed as the first argument is never used.
            Logger = LoggerFactory.CreateLogger<ParameterApi>();
            HttpClient = httpClient;
            Events = parameterApiEvents;
        }


        /// <summary>
        /// Validates the request parameters
        /// </summary>
        /// <param name="address"></param>
        private void ValidateReadParameter(string address)
        {
            if (address == null)
                throw new ArgumentNullException(nameof(address));
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="address"></param>
        private void AfterReadParameterDefaultImplementation(IReadParameterApiResponse apiResponseLocalVar, string address)
        {
            // The template skips index 2, so only the elapsed seconds and status code fill slots;
            // a format string naming an index beyond the supplied values can fail at log time, and
            // the path is never printed as written.
            Logger.LogInformation("{0,-9} | {1} | {3}", 
                (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds,
                apiResponseLocalVar.StatusCode, 
                apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server response 
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        /// <param name="address"></param>
        private void OnErrorReadParameterDefaultImplementation(Exception exception, string pathFormat, string path, string address)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        public async Task<IReadParameterApiResponse?> ReadParameterOrDefaultAsync(string address, CancellationToken cancellationToken = default)
        {
            try
            {
                return await ReadParameterAsync(address, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Every failure, including cancellation and null address, becomes null here; the
                // error was already logged and the error event raised inside ReadParameterAsync.
                return null;
            }
        }

        /// <summary>
        /// Returns parameter information for given instanceId.Note that for parameter
        /// structures only the first element will be provided, e.g. the alias for element
        /// &#x60;bla&#x60; of struct &#x60;Struct&#x60; with alias &#x60;MyDevice&#x60; will be &#x60;MyDevice/Struct/bla&#x60;.If
        /// the whole struct should be written at once, then instance id must be &#x60;MyDevice/Struct&#x60;.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="address"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (Parameter)</returns>
        public async Task<IReadParameterApiResponse> ReadParameterAsync(string address, CancellationToken cancellationToken = default)
        {            
            var uriBuilderLocalVar = new UriBuilder();

            try {
                ValidateReadParameter(address);
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {                
                    // Only host, port and scheme come from BaseAddress; any path prefix on
                    // BaseAddress is dropped because Path is replaced with the absolute route
                    // below. A null BaseAddress throws here and goes through the error path.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/api/inventory/v1.0/parameter";
                
                    // ParseQueryString on an empty string yields a writable collection whose
                    // ToString URL-encodes values, so an address containing '/' or spaces becomes
                    // a single query value.
                    var queryString = HttpUtility.ParseQueryString(string.Empty);
                    queryString["address"] = ClientUtils.ParameterToString(address, "o");
                    uriBuilderLocalVar.Query = queryString.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    
                    var contentTypeLocalVar = ClientUtils.SelectHeaderAccept(new []{"application/json"});
                    if (contentTypeLocalVar != null)
                    {
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(contentTypeLocalVar));
                    }
                
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    var requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read fully before the response is disposed, because the
                        // response object keeps only this string and not the stream.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // "/parameter" is the path passed to the response, not the full route set
                        // on the URI; log output shows this short form.
                        var apiResponseLocalVar = new ReadParameterApiResponse(LoggerFactory.CreateLogger<ReadParameterApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/parameter", requestedAtLocalVar, _jsonSerializerOptions);
                    
                        // The log entry is written before subscribers run, so an exception from an
                        // event handler is caught below and reported as a request error after a
                        // success was already logged.
                        AfterReadParameterDefaultImplementation(apiResponseLocalVar, address);
                        Events.ExecuteOnReadParameter(apiResponseLocalVar);
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception exception)
            {
                // uriBuilderLocalVar is declared outside the try so its Path is available here; if
                // validation failed, that Path is still empty.
                OnErrorReadParameterDefaultImplementation(exception, "/parameter", uriBuilderLocalVar.Path, address);
                Events.ExecuteOnErrorReadParameter(exception);
                // Rethrow keeps the original stack after logging and raising the error event;
                // callers that want null instead use ReadParameterOrDefaultAsync.
                throw;
            }
        }

        /// <summary>
        /// Validates the request parameters
        /// </summary>
        /// <param name="writeParameterRequest"></param>
        private void ValidateWriteParameter(WriteParameterRequest writeParameterRequest)
        {
            if (writeParameterRequest == null)
                throw new ArgumentNullException(nameof(writeParameterRequest));
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="writeParameterRequest"></param>
        private void AfterWriteParameterDefaultImplementation(IWriteParameterApiResponse apiResponseLocalVar, WriteParameterRequest writeParameterRequest)
        {
            // Same template as the read log: index 2 is skipped, so the path is not printed and
            // formatting can fail when the entry is written.
            Logger.LogInformation("{0,-9} | {1} | {3}", 
                (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds,
                apiResponseLocalVar.StatusCode, 
                apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server response 
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        /// <param name="writeParameterRequest"></param>
        private void OnErrorWriteParameterDefaultImplementation(Exception exception, string pathFormat, string path, WriteParameterRequest writeParameterRequest)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        public async Task<IWriteParameterApiResponse?> WriteParameterOrDefaultAsync(WriteParameterRequest writeParameterRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                return await WriteParameterAsync(writeParameterRequest, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Every failure, including cancellation and a null request, becomes null; logging
                // and the error event already happened in WriteParameterAsync.
                return null;
            }
        }

        /// <summary>
        /// Writes a value for parameter given as parameter.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="writeParameterRequest"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async Task<IWriteParameterApiResponse> WriteParameterAsync(WriteParameterRequest writeParameterRequest, CancellationToken cancellationToken = default)
        {            
            var uriBuilderLocalVar = new UriBuilder();

            try {
                ValidateWriteParameter(writeParameterRequest);
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {                
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/api/inventory/v1.0/parameter";
                
                    // A WriteParameterRequest is never a Stream unless a subclass derives from
                    // one, so in practice the body is always the JSON serialization using the
                    // injected options.
                    httpRequestMessageLocalVar.Content = (writeParameterRequest as object) is System.IO.Stream stream
                        ? new StreamContent(stream)
                        : new StringContent(System.Text.Json.JsonSerializer.Serialize(writeParameterRequest, _jsonSerializerOptions));
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    
                    var contentTypeLocalVar = ClientUtils.SelectHeaderContentType(new []{"application/json"});
                    // Content was assigned above, so only a null selected content type skips this
                    // header.
                    if (contentTypeLocalVar != null && httpRequestMessageLocalVar.Content != null)
                    {
                        httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(contentTypeLocalVar);
                    }
                    var contentTypeAcceptLocalVar = ClientUtils.SelectHeaderAccept(new []{"application/json"});
                    if (contentTypeAcceptLocalVar != null)
                    {
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(contentTypeAcceptLocalVar));
                    }
                
                    httpRequestMessageLocalVar.Method = new HttpMethod("PATCH");

                    var requestedAtLocalVar = DateTime.UtcNow;
                    // Any status code returns normally; non-success codes do not throw and must be
                    // checked through the Is* properties of the response.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        var apiResponseLocalVar = new WriteParameterApiResponse(LoggerFactory.CreateLogger<WriteParameterApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/parameter", requestedAtLocalVar, _jsonSerializerOptions);
                    
                        // As with reads, a throwing subscriber lands in the catch below after the
                        // success log was written.
                        AfterWriteParameterDefaultImplementation(apiResponseLocalVar, writeParameterRequest);
                        Events.ExecuteOnWriteParameter(apiResponseLocalVar);
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception exception)
            {
                OnErrorWriteParameterDefaultImplementation(exception, "/parameter", uriBuilderLocalVar.Path, writeParameterRequest);
                Events.ExecuteOnErrorWriteParameter(exception);
                throw;
            }
        }

        /// <summary>
        /// A Api Response
        /// </summary>
        public class ReadParameterApiResponse : ApiResponse, IReadParameterApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<ReadParameterApiResponse> Logger { get; }

            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ReadParameterApiResponse(ILogger<ReadParameterApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {                
                Logger = logger;
            }

            
            /// <summary>
            /// Returns true if the response HttpStatusCode is 200 OK
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == this.StatusCode;

            ///<summary>
            /// Deserializes the response to Parameter
            ///</summary>            
            public Parameter? Ok()
            {
                // Returns null for any other status without reading the body, so a null result
                // does not distinguish a wrong status from a JSON "null" body.
                if (!IsOk)
                {
                    return null;
                }
                // The null-forgiving operator only silences the compiler; a body of "null" still
                // yields null, and malformed JSON throws JsonException.
                return JsonSerializer.Deserialize<Parameter>(RawContent, _jsonSerializerOptions)!;                    
            }

            /// <summary>
            /// Tries to deserialize the response to Parameter
            /// </summary>
            public bool TryOk(out Parameter? result)
            {
                // result stays null on a status mismatch as well as on a deserialization failure;
                // only the latter is logged.
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }
                // True only when the status matched and the body produced a non-null object.
                return result != null;
            }
            
            
            /// <summary>
            /// Returns true if the response HttpStatusCode is 400 BadRequest
            /// </summary>
            public bool IsBadRequest => HttpStatusCode.BadRequest == this.StatusCode;

            ///<summary>
            /// Deserializes the response to ErrorResponse
            ///</summary>            
            public ErrorResponse? BadRequest()
            {
                if (!IsBadRequest)
                {
                    return null;
                }
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions)!;                    
            }

            /// <summary>
            /// Tries to deserialize the response to ErrorResponse
            /// </summary>
            public bool TryBadRequest(out ErrorResponse? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }
                return result != null;
            }
            
            
            
            /// <summary>
            /// Returns true if the response HttpStatusCode is 404 NotFound
            /// </summary>
            public bool IsNotFound => HttpStatusCode.NotFound == this.StatusCode;

            ///<summary>
            /// Deserializes the response to ErrorResponse
            ///</summary>            
            public ErrorResponse? NotFound()
            {
                if (!IsNotFound)
                {
                    return null;
                }
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions)!;                    
            }

            /// <summary>
            /// Tries to deserialize the response to ErrorResponse
            /// </summary>
            public bool TryNotFound(out ErrorResponse? result)
            {
                result = null;
                try
                {
                    result = NotFound();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.NotFound);
                }
                return result != null;
            }
            
            
            /// <summary>
            /// Returns true if the response HttpStatusCode is 500 InternalServerError
            /// </summary>
            public bool IsInternalServerError => HttpStatusCode.InternalServerError == this.StatusCode;

            ///<summary>
            /// Deserializes the response to ErrorResponse
            ///</summary>            
            public ErrorResponse? InternalServerError()
            {
                if (!IsInternalServerError)
                {
                    return null;
                }
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions)!;                    
            }

            /// <summary>
            /// Tries to deserialize the response to ErrorResponse
            /// </summary>
            public bool TryInternalServerError(out ErrorResponse? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }
                return result != null;
            }
                
            
            
            /// <summary>
            /// Logs and swallows, so the Try* methods never throw for bad bodies.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// A Api Response
        /// </summary>
        public class WriteParameterApiResponse : ApiResponse, IWriteParameterApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<WriteParameterApiResponse> Logger { get; }

            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public WriteParameterApiResponse(ILogger<WriteParameterApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {                
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response HttpStatusCode is 204 NoContent
            /// </summary>
            public bool IsNoContent => HttpStatusCode.NoContent == this.StatusCode;
            
            
            /// <summary>
            /// Returns true if the response HttpStatusCode is 400 BadRequest
            /// </summary>
            public bool IsBadRequest => HttpStatusCode.BadRequest == this.StatusCode;

            ///<summary>
            /// Deserializes the response to ErrorResponse
            ///</summary>            
            public ErrorResponse? BadRequest()
            {
                if (!IsBadRequest)
                {
                    return null;
                }
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions)!;                    
            }

            /// <summary>
            /// Tries to deserialize the response to ErrorResponse
            /// </summary>
            public bool TryBadRequest(out ErrorResponse? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }
                return result != null;
            }
            
            
            
            /// <summary>
            /// Returns true if the response HttpStatusCode is 404 NotFound
            /// </summary>
            public bool IsNotFound => HttpStatusCode.NotFound == this.StatusCode;

            ///<summary>
            /// Deserializes the response to ErrorResponse
            ///</summary>            
            public ErrorResponse? NotFound()
            {
                if (!IsNotFound)
                {
                    return null;
                }
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions)!;                    
            }

            /// <summary>
            /// Tries to deserialize the response to ErrorResponse
            /// </summary>
            public bool TryNotFound(out ErrorResponse? result)
            {
                result = null;
                try
                {
                    result = NotFound();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.NotFound);
                }
                return result != null;
            }
            
            
            /// <summary>
            /// Returns true if the response HttpStatusCode is 500 InternalServerError
            /// </summary>
            public bool IsInternalServerError => HttpStatusCode.InternalServerError == this.StatusCode;

            ///<summary>
            /// Deserializes the response to ErrorResponse
            ///</summary>            
            public ErrorResponse? InternalServerError()
            {
                if (!IsInternalServerError)
                {
                    return null;
                }
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions)!;                    
            }

            /// <summary>
            /// Tries to deserialize the response to ErrorResponse
            /// </summary>
            public bool TryInternalServerError(out ErrorResponse? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }
                return result != null;
            }
                
            
            
            /// <summary>
            /// Returns true if the response is not handled
            /// </summary>
            public bool IsDefault => !IsNoContent && !IsBadRequest && !IsNotFound && !IsInternalServerError;

            ///<summary>
            /// Deserializes the response to ErrorResponse
            ///</summary>            
            public ErrorResponse? Default()
            {
                if (!IsDefault)
                {
                    return null;
                }
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions)!;                    
            }

            /// <summary>
            /// Tries to deserialize the response to ErrorResponse
            /// </summary>
            public bool TryDefault(out ErrorResponse? result)
            {
                result = null;
                try
                {
                    result = Default();
                }
                catch (Exception exception)
                {
                    // 0 is not a defined HttpStatusCode; it marks the default case and is logged
                    // as the number 0.
                    OnDeserializationErrorDefaultImplementation(exception, 0);
                }
                return result != null;
            }
            
            
            
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }
    }
}
