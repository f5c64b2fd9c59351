using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Represents the API events.
    /// </summary>
    public class FlashApplicationControlApiEvents
    {
        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnExecuteFlashApplOperation;

        /// <summary>
        /// The event raised when the server response
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorExecuteFlashApplOperation;

        /// <summary>
        /// Handlers run synchronously on the calling thread. An exception thrown by a handler goes
        /// back into the caller's try block, where it is logged, raised as an error event and
        /// rethrown.
        /// </summary>
        internal void ExecuteOnExecuteFlashApplOperation(FlashApplicationControlApi.ExecuteFlashApplOperationApiResponse apiResponse)
        {
            OnExecuteFlashApplOperation?.Invoke(this, new(apiResponse));
        }

        /// <summary>
        /// This runs before the exception is rethrown, so handlers see the failure even when the
        /// caller swallows it through the OrDefault variant.
        /// </summary>
        internal void ExecuteOnErrorExecuteFlashApplOperation(Exception exception)
        {
            OnErrorExecuteFlashApplOperation?.Invoke(this, new(exception));
        }

        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnGetFlashApplOperationStatus;

        /// <summary>
        /// The event raised when the server response
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorGetFlashApplOperationStatus;

        internal void ExecuteOnGetFlashApplOperationStatus(FlashApplicationControlApi.GetFlashApplOperationStatusApiResponse apiResponse)
        {
            OnGetFlashApplOperationStatus?.Invoke(this, new(apiResponse));
        }

        internal void ExecuteOnErrorGetFlashApplOperationStatus(Exception exception)
        {
            OnErrorGetFlashApplOperationStatus?.Invoke(this, new(exception));
        }
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class FlashApplicationControlApi : IFlashApplicationControlApi, IApi
    {
        /// <summary>
        /// Shared with every response object this API creates, so request serialization and
        /// response deserialization use the same settings.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger
        /// </summary>
        public ILogger<FlashApplicationControlApi> Logger { get; }

        /// <summary>
        /// The <see cref="HttpClient"/>.
        /// </summary>
        public HttpClient HttpClient { get; }

        public FlashApplicationControlApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlashApplicationControlApi"/> class.
        /// </summary>
        public FlashApplicationControlApi(ILogger<FlashApplicationControlApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, FlashApplicationControlApiEvents flashApplicationControlApiEvents)
        {
            // Only the options instance is kept; the provider itself is not stored.
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            Logger = loggerFactory.CreateLogger<FlashApplicationControlApi>();
            HttpClient = httpClient;
            Events = flashApplicationControlApiEvents;
        }

        /// <summary>
        /// Only null is rejected. Empty strings pass and are sent as empty header values.
        /// </summary>
        private void ValidateExecuteFlashApplOperation(ApplicationOperation applicationOperation, string xClientName, string xDate, string xSignature, string xTag, string userAgent)
        {
            if (applicationOperation == null)
                throw new ArgumentNullException(nameof(applicationOperation));

            if (xClientName == null)
                throw new ArgumentNullException(nameof(xClientName));

            if (xDate == null)
                throw new ArgumentNullException(nameof(xDate));

            if (xSignature == null)
                throw new ArgumentNullException(nameof(xSignature));

            if (xTag == null)
                throw new ArgumentNullException(nameof(xTag));

            if (userAgent == null)
                throw new ArgumentNullException(nameof(userAgent));
        }

        private void AfterExecuteFlashApplOperationDefaultImplementation(IExecuteFlashApplOperationApiResponse apiResponseLocalVar, ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent)
        {
            // Elapsed time is the gap from just before the request was sent to the download time
            // recorded by the response, shown in seconds.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Runs the software of the given application version on hardware devices supporting that version.
        /// </summary>
        /// <remarks>
        /// Returns null if an error occurs.
        /// </remarks>
        /// <param name="applicationOperation"></param>
        /// <param name="handle">Unique application handle.</param>
        /// <param name="xClientName">Client name</param>
        /// <param name="xDate">Request timestamp</param>
        /// <param name="xSignature">Request signature</param>
        /// <param name="xTag">requestor identification</param>
        /// <param name="userAgent">requestor identification</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IExecuteFlashApplOperationApiResponse</returns>
        public async Task<IExecuteFlashApplOperationApiResponse?> ExecuteFlashApplOperationOrDefaultAsync(ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default)
        {
            // This catches every exception, including cancellation and validation failures, so
            // null cannot tell a network error from a cancelled call. The error event has already
            // been raised by then.
            try
            {
                return await ExecuteFlashApplOperationAsync(applicationOperation, handle, xClientName, xDate, xSignature, xTag, userAgent, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs the software of the given application version on hardware devices supporting that version.
        /// </summary>
        /// <remarks>
        /// This returns an ApiResponse object which contains the response data, status code and headers.
        /// </remarks>
        /// <param name="applicationOperation"></param>
        /// <param name="handle">Unique application handle.</param>
        /// <param name="xClientName">Client name</param>
        /// <param name="xDate">Request timestamp</param>
        /// <param name="xSignature">Request signature</param>
        /// <param name="xTag">requestor identification</param>
        /// <param name="userAgent">requestor identification</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (ApplicationOperationResponse)</returns>
        public async Task<IExecuteFlashApplOperationApiResponse> ExecuteFlashApplOperationAsync(ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default)
        {
            // Declared outside the try so the catch block can still report the path built so far,
            // even when validation or URI building fails part way.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Validation runs inside the try, so a null argument is also logged and raised as
                // an error event before it is rethrown.
                ValidateExecuteFlashApplOperation(applicationOperation, xClientName, xDate, xSignature, xTag, userAgent);
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only scheme, host and port come from BaseAddress. Any path in BaseAddress is
                    // dropped, so the full route prefix must appear in the literal below. A null
                    // BaseAddress throws here and goes through the error path.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // The UriBuilder.Path setter percent-escapes the braces. That is why the
                    // placeholder is found again below as "%7Bhandle%7D" and not "{handle}". The
                    // path must be assigned before the Replace, which reads the escaped form back.
                    uriBuilderLocalVar.Path = ("/api/application/v1.0/storage/flash/applications/{handle}/operations");
                    // For example, handle 42 turns ".../applications/%7Bhandle%7D/operations" into
                    // ".../applications/42/operations".
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));
                    httpRequestMessageLocalVar.Headers.Add("X-Client-Name", ClientUtils.ParameterToString(xClientName, "o"));
                    httpRequestMessageLocalVar.Headers.Add("X-Date", ClientUtils.ParameterToString(xDate, "o"));
                    httpRequestMessageLocalVar.Headers.Add("X-Signature", ClientUtils.ParameterToString(xSignature, "o"));
                    httpRequestMessageLocalVar.Headers.Add("X-Tag", ClientUtils.ParameterToString(xTag, "o"));
                    httpRequestMessageLocalVar.Headers.Add("User-Agent", ClientUtils.ParameterToString(userAgent, "o"));
                    // A body that is a Stream at runtime is sent as raw bytes; anything else is
                    // serialized to JSON with the shared options.
                    httpRequestMessageLocalVar.Content = (applicationOperation as object) is Stream stream ? new StreamContent(stream) : new StringContent(JsonSerializer.Serialize(applicationOperation, _jsonSerializerOptions));
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    String? localVarContentType = ClientUtils.SelectHeaderContentType(new String[]{ "application/json" });
                    // The content type is set after the body is assigned, because StringContent
                    // brings its own default header, which this replaces.
                    if (localVarContentType != null && httpRequestMessageLocalVar.Content != null)
                        httpRequestMessageLocalVar.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(localVarContentType);
                    String? localVarAccept = ClientUtils.SelectHeaderAccept(new String[]{ "application/json" });
                    if (localVarAccept != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(localVarAccept));
                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");
                    // Captured immediately before SendAsync, so the logged duration covers sending
                    // the request and reading the body.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read into a string before the response is disposed.
                        // Deserialization helpers on the returned object therefore keep working
                        // after this using block ends.
                        var responseRawContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The template path without the prefix is stored for logging. It does not
                        // include the substituted handle.
                        ExecuteFlashApplOperationApiResponse apiResponseLocalVar = new(LoggerFactory.CreateLogger<ExecuteFlashApplOperationApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseRawContent, "/storage/flash/applications/{handle}/operations", requestedAtLocalVar, _jsonSerializerOptions);
                        AfterExecuteFlashApplOperationDefaultImplementation(apiResponseLocalVar, applicationOperation, handle, xClientName, xDate, xSignature, xTag, userAgent);
                        // Logging happens before the success event, so handlers fire after the
                        // response has been logged.
                        Events.ExecuteOnExecuteFlashApplOperation(apiResponseLocalVar);
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Both the route template and the concrete path are passed so error handling can
                // tell which route failed. The original exception is rethrown unchanged.
                OnErrorExecuteFlashApplOperationDefaultImplementation(e, "/storage/flash/applications/{handle}/operations", uriBuilderLocalVar.Path, applicationOperation, handle, xClientName, xDate, xSignature, xTag, userAgent);
                Events.ExecuteOnErrorExecuteFlashApplOperation(e);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        private void OnErrorExecuteFlashApplOperationDefaultImplementation(Exception exception, string pathFormat, string path, ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns a ExecuteFlashApplOperation201Response.
        /// </summary>
        public class ExecuteFlashApplOperationApiResponse : ApiResponse, IExecuteFlashApplOperationApiResponse, IApiResponse, ICreated<ApplicationOperationResponse>, IDefault<ErrorResponse>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<ExecuteFlashApplOperationApiResponse> Logger { get; }
            /// <summary>
            /// The <see cref="ExecuteFlashApplOperationApiResponse"/> class constructor.
            /// </summary>
            public ExecuteFlashApplOperationApiResponse(ILogger<ExecuteFlashApplOperationApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Gets a value indicating whether this is a Created response.
            /// </summary>
            public bool IsCreated => System.Net.HttpStatusCode.Created == StatusCode;

            /// <summary>
            /// Returns the deserialized content if the response is Created, otherwise null.
            /// </summary>
            public ApplicationOperationResponse? Created()
            {
                if (!IsCreated)
                    return null;

                // Returns null when the body is the JSON literal null, even on a 201 response.
                return JsonSerializer.Deserialize<ApplicationOperationResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Try to get the Created response.
            /// </summary>
            public bool TryCreated([NotNullWhen(true)] out ApplicationOperationResponse? result)
            {
                // Cleared first so the out value is null whenever creation fails or
                // deserialization throws.
                result = null;

                try
                {
                    // Deserialization exceptions are logged and not propagated. A false result
                    // therefore covers three cases: a non-Created status, a malformed body and a
                    // null body.
                    result = Created();
                }
                catch (Exception ex)
                {
                    OnDeserializationErrorDefaultImplementation(ex, System.Net.HttpStatusCode.Created);
                }

                return result != null;
            }

            /// <summary>
            /// Gets a value indicating whether the server could not process the request.
            /// </summary>
            public bool IsDefault => !IsCreated;

            /// <summary>
            /// Returns the deserialized content if the response is Default, otherwise null.
            /// </summary>
            public ErrorResponse? Default()
            {
                if (!IsDefault)
                    return null;

                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Try to get the Default response.
            /// </summary>
            public bool TryDefault([NotNullWhen(true)] out ErrorResponse? result)
            {
                result = null;

                try
                {
                    result = Default();
                }
                catch (Exception ex)
                {
                    // The status passed here is the default enum value, not the actual response
                    // status.
                    OnDeserializationErrorDefaultImplementation(ex, default);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        private void AfterGetFlashApplOperationStatusDefaultImplementation(IGetFlashApplOperationStatusApiResponse apiResponseLocalVar, int opId, long handle)
        {
            // Same timing log as the POST call: seconds from just before sending to the recorded
            // download time.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Returns the status and the progress of flash application operation.
        /// </summary>
        /// <remarks>
        /// Returns null if an error occurs.
        /// </remarks>
        /// <param name="opId">Operation id returned by the flash application post request.</param>
        /// <param name="handle">Unique application handle.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IGetFlashApplOperationStatusApiResponse</returns>
        public async Task<IGetFlashApplOperationStatusApiResponse?> GetFlashApplOperationStatusOrDefaultAsync(int opId, long handle, CancellationToken cancellationToken = default)
        {
            // As with the POST variant, every exception, including cancellation, becomes null
            // after the error has been logged and raised.
            try
            {
                return await GetFlashApplOperationStatusAsync(opId, handle, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the status and the progress of flash application operation.
        /// </summary>
        /// <remarks>
        /// This returns an ApiResponse object which contains the response data, status code and headers.
        /// </remarks>
        /// <param name="opId">Operation id returned by the flash application post request.</param>
        /// <param name="handle">Unique application handle.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (OperationStatus)</returns>
        public async Task<IGetFlashApplOperationStatusApiResponse> GetFlashApplOperationStatusAsync(int opId, long handle, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Both parameters are value types, so there is nothing to null-check here.
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only scheme, host and port are taken from BaseAddress, so the full route
                    // prefix is in the literal below.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = ("/api/application/v1.0/storage/flash/applications/{handle}/operations/{opId}");
                    // Both placeholders are escaped braces after the Path assignment. They are
                    // distinct, so the order of the two Replace calls does not matter. Example:
                    // handle 7 and opId 3 give ".../applications/7/operations/3".
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7BopId%7D", Uri.EscapeDataString(opId.ToString()));
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                    // A GET carries no body, so only the Accept header is negotiated.
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    String? localVarAccept = ClientUtils.SelectHeaderAccept(new String[]{ "application/json" });
                    if (localVarAccept != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(localVarAccept));
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");
                    DateTime requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is buffered as a string before disposal so Ok() and Default()
                        // can deserialize later.
                        var responseRawContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        GetFlashApplOperationStatusApiResponse apiResponseLocalVar = new(LoggerFactory.CreateLogger<GetFlashApplOperationStatusApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseRawContent, "/storage/flash/applications/{handle}/operations/{opId}", requestedAtLocalVar, _jsonSerializerOptions);
                        AfterGetFlashApplOperationStatusDefaultImplementation(apiResponseLocalVar, opId, handle);
                        Events.ExecuteOnGetFlashApplOperationStatus(apiResponseLocalVar);
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // The concrete path is empty of the substitutions if the failure happened before
                // they ran.
                OnErrorGetFlashApplOperationStatusDefaultImplementation(e, "/storage/flash/applications/{handle}/operations/{opId}", uriBuilderLocalVar.Path, opId, handle);
                Events.ExecuteOnErrorGetFlashApplOperationStatus(e);
                throw;
            }
        }

        private void OnErrorGetFlashApplOperationStatusDefaultImplementation(Exception exception, string pathFormat, string path, int opId, long handle)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns a GetFlashApplOperationStatus200Response.
        /// </summary>
        public class GetFlashApplOperationStatusApiResponse : ApiResponse, IGetFlashApplOperationStatusApiResponse, IApiResponse, IOk<OperationStatus>, IDefault<ErrorResponse>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<GetFlashApplOperationStatusApiResponse> Logger { get; }
            /// <summary>
            /// The <see cref="GetFlashApplOperationStatusApiResponse"/> class constructor.
            /// </summary>
            public GetFlashApplOperationStatusApiResponse(ILogger<GetFlashApplOperationStatusApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Gets a value indicating whether this is a Ok response.
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the deserialized content if the response is Ok, otherwise null.
            /// </summary>
            public OperationStatus? Ok()
            {
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<OperationStatus>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Try to get the Ok response.
            /// </summary>
            public bool TryOk([NotNullWhen(true)] out OperationStatus? result)
            {
                result = null;

                try
                {
                    // A JSON null body on 200 yields false, the same as a deserialization failure.
                    result = Ok();
                }
                catch (Exception ex)
                {
                    OnDeserializationErrorDefaultImplementation(ex, System.Net.HttpStatusCode.OK);
                }

                return result != null;
            }

            /// <summary>
            /// Gets a value indicating whether the server could not process the request.
            /// </summary>
            public bool IsDefault => !IsOk;

            /// <summary>
            /// Returns the deserialized content if the response is Default, otherwise null.
            /// </summary>
            public ErrorResponse? Default()
            {
                if (!IsDefault)
                    return null;

                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Try to get the Default response.
            /// </summary>
            public bool TryDefault([NotNullWhen(true)] out ErrorResponse? result)
            {
                result = null;

                try
                {
                    result = Default();
                }
                catch (Exception ex)
                {
                    // The logged status is the enum's default value, not the status actually
                    // received.
                    OnDeserializationErrorDefaultImplementation(ex, default);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }
    }
}
